/*
 * Reads and writes rows of the HRLeaveJobObject table through an injected IDataContext, building
 * each SQL statement by putting the caller's schema name in front of the bracketed table name.
 * Most read methods map each DataRow into an HRLeaveJobObject column by column, skipping DBNull
 * values so those properties keep their defaults. The methods where the caller picks the columns
 * hand the DataTable to the ToList or ToObject extensions instead. Write methods pass values as
 * alternating parameter name and value arguments, and every date property goes through
 * ConvertDateString first. The bulk methods loop over the single-row methods, making one
 * ExecuteNonQuery call per item with no transaction opened around them, and the only shared state
 * is the data context given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Every method here ends with a bare throw in its catch block, which rethrows the exception
    /// unchanged with its original stack trace, so callers see the data context's own exceptions.
    /// </summary>
    public class MHRleavejobobject : IHRleavejobobject
    {
        /// <summary>
        /// Set once by the constructor and used by every query and command in the class; nothing
        /// here checks it for null, so a null context fails on the first call with a
        /// NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// This class opens no connection of its own; all SQL text and parameters are handed to the
        /// supplied context for execution.
        /// </summary>
        public MHRleavejobobject(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table as a raw DataTable with no filter; for schema "dbo" the
        /// statement becomes SELECT * FROM dbo.[HRLeaveJobObject].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobObject]");
            }
            catch 
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema,string condition,params object[] parameters)
        {
            try
            {
                // The parameters array is passed straight to GetData; the other calls in this
                // class give values as name then value, for example "@p", false.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobObject] " + condition, parameters);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row and builds a new HRLeaveJobObject per row by hand; an empty table yields
        /// an empty list, never null.
        /// </summary>
        public List<HRLeaveJobObject> GetListObject(string schema)
        {
            try
            {
                 DataTable _dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobObject]");
                 // Filled in result order, so the list keeps whatever row order the database
                 // returned.
                 List<HRLeaveJobObject> _HRLeaveJobObject_s = new List<HRLeaveJobObject>();

                // Each column is looked up by name, so the result must contain every column named
                // below, and the DataRow indexer throws if one is missing; SELECT * supplies them
                // as long as the table has them.
                foreach (DataRow _row in _dtb.Rows)
                {
                    HRLeaveJobObject _HRLeaveJobObject = new HRLeaveJobObject();
                    // A column is copied only when it holds a value; for DBNull the assignment is
                    // skipped and the property keeps whatever the HRLeaveJobObject constructor
                    // gave it.
                    if(_row["LeaveJobObjectID"] !=null && _row["LeaveJobObjectID"] != DBNull.Value)
                    {  _HRLeaveJobObject.LeaveJobObjectID= (Guid)_row["LeaveJobObjectID"];}
                    if(_row["ShortCode"] !=null && _row["ShortCode"] != DBNull.Value)
                    {  _HRLeaveJobObject.ShortCode= Convert.ToString(_row["ShortCode"]);}
                    if(_row["Reason"] !=null && _row["Reason"] != DBNull.Value)
                    {  _HRLeaveJobObject.Reason= Convert.ToString(_row["Reason"]);}
                    // The two ID columns use a direct (Guid) unbox rather than Convert, so the
                    // column must hold a System.Guid; a string or any other type throws
                    // InvalidCastException here.
                    if(_row["FK_LeaveJobRequestID"] !=null && _row["FK_LeaveJobRequestID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_LeaveJobRequestID= (Guid)_row["FK_LeaveJobRequestID"];}
                    // The (Guid?) cast unboxes a stored Guid into a nullable Guid; a DBNull in
                    // this column never reaches the cast because of the check.
                    if(_row["FK_EmployeeID"] !=null && _row["FK_EmployeeID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_EmployeeID= (Guid?)_row["FK_EmployeeID"];}
                    if(_row["FK_EmailEmployeeID"] !=null && _row["FK_EmailEmployeeID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_EmailEmployeeID= (Guid?)_row["FK_EmailEmployeeID"];}
                    if(_row["FK_SystemMachineID"] !=null && _row["FK_SystemMachineID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_SystemMachineID= (Guid?)_row["FK_SystemMachineID"];}
                    // The approver ID columns are read with Convert.ToString, so this mapping
                    // treats them as text, unlike the employee, email and machine keys above,
                    // which are Guids.
                    if(_row["FK_ITApproveID"] !=null && _row["FK_ITApproveID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_ITApproveID= Convert.ToString(_row["FK_ITApproveID"]);}
                    // Convert.ToDateTime returns a DateTime value as is and parses a string with
                    // the current culture, throwing FormatException if the text is not a date.
                    if(_row["ITApproveDate"] !=null && _row["ITApproveDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.ITApproveDate= Convert.ToDateTime(_row["ITApproveDate"]);}
                    if(_row["ITNote"] !=null && _row["ITNote"] != DBNull.Value)
                    {  _HRLeaveJobObject.ITNote= Convert.ToString(_row["ITNote"]);}
                    if(_row["FK_KTApproveID"] !=null && _row["FK_KTApproveID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_KTApproveID= Convert.ToString(_row["FK_KTApproveID"]);}
                    if(_row["KTApproveDate"] !=null && _row["KTApproveDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.KTApproveDate= Convert.ToDateTime(_row["KTApproveDate"]);}
                    if(_row["KTNote"] !=null && _row["KTNote"] != DBNull.Value)
                    {  _HRLeaveJobObject.KTNote= Convert.ToString(_row["KTNote"]);}
                    if(_row["FK_TPApproveID"] !=null && _row["FK_TPApproveID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_TPApproveID= Convert.ToString(_row["FK_TPApproveID"]);}
                    if(_row["TPApproveDate"] !=null && _row["TPApproveDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.TPApproveDate= Convert.ToDateTime(_row["TPApproveDate"]);}
                    if(_row["TPNote"] !=null && _row["TPNote"] != DBNull.Value)
                    {  _HRLeaveJobObject.TPNote= Convert.ToString(_row["TPNote"]);}
                    if(_row["FK_NSApproveID"] !=null && _row["FK_NSApproveID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_NSApproveID= Convert.ToString(_row["FK_NSApproveID"]);}
                    if(_row["NSApproveDate"] !=null && _row["NSApproveDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.NSApproveDate= Convert.ToDateTime(_row["NSApproveDate"]);}
                    // Convert.ToBoolean accepts a bool from a bit column, numbers where any
                    // nonzero value is true, or the strings "True" and "False".
                    if(_row["Inactive"] !=null && _row["Inactive"] != DBNull.Value)
                    {  _HRLeaveJobObject.Inactive= Convert.ToBoolean(_row["Inactive"]);}
                    if(_row["CreateUser"] !=null && _row["CreateUser"] != DBNull.Value)
                    {  _HRLeaveJobObject.CreateUser= Convert.ToString(_row["CreateUser"]);}
                    if(_row["CreateDate"] !=null && _row["CreateDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.CreateDate= Convert.ToDateTime(_row["CreateDate"]);}
                    if(_row["ModifyUser"] !=null && _row["ModifyUser"] != DBNull.Value)
                    {  _HRLeaveJobObject.ModifyUser= Convert.ToString(_row["ModifyUser"]);}
                    if(_row["ModifyDate"] !=null && _row["ModifyDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.ModifyDate= Convert.ToDateTime(_row["ModifyDate"]);}
                    if(_row["DayOff"] !=null && _row["DayOff"] != DBNull.Value)
                    {  _HRLeaveJobObject.DayOff= Convert.ToDateTime(_row["DayOff"]);}
                    // Convert.ToInt32 also accepts smaller integer types and numeric strings, and
                    // throws OverflowException for values outside the Int32 range.
                    if(_row["FK_ObjectStatusId"] !=null && _row["FK_ObjectStatusId"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_ObjectStatusId= Convert.ToInt32(_row["FK_ObjectStatusId"]);}
                    // The object is added even when every column was DBNull, so the list length
                    // always equals the row count.
                    _HRLeaveJobObject_s.Add(_HRLeaveJobObject);
                }

                // A conversion failure in any row throws before this point, so the caller gets
                // either the full list or an exception, never a partial list.
                return _HRLeaveJobObject_s;
            }
            catch
            {
                throw;
            }
        }

        public List<HRLeaveJobObject> GetListObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                 // The condition is appended right after the alias, so text starting with WHERE,
                 // JOIN or ORDER BY fits, and an empty string returns all rows.
                 DataTable _dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveJobObject] A " + condition,parameters);
                 List<HRLeaveJobObject> _HRLeaveJobObject_s = new List<HRLeaveJobObject>();

                // The per-column mapping below follows the same DBNull, unbox and Convert rules as
                // the unfiltered overload.
                foreach (DataRow _row in _dtb.Rows)
                {
                    HRLeaveJobObject _HRLeaveJobObject = new HRLeaveJobObject();
                    if(_row["LeaveJobObjectID"] !=null && _row["LeaveJobObjectID"] != DBNull.Value)
                    {  _HRLeaveJobObject.LeaveJobObjectID= (Guid)_row["LeaveJobObjectID"];}
                    if(_row["ShortCode"] !=null && _row["ShortCode"] != DBNull.Value)
                    {  _HRLeaveJobObject.ShortCode= Convert.ToString(_row["ShortCode"]);}
                    if(_row["Reason"] !=null && _row["Reason"] != DBNull.Value)
                    {  _HRLeaveJobObject.Reason= Convert.ToString(_row["Reason"]);}
                    if(_row["FK_LeaveJobRequestID"] !=null && _row["FK_LeaveJobRequestID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_LeaveJobRequestID= (Guid)_row["FK_LeaveJobRequestID"];}
                    if(_row["FK_EmployeeID"] !=null && _row["FK_EmployeeID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_EmployeeID= (Guid?)_row["FK_EmployeeID"];}
                    if(_row["FK_EmailEmployeeID"] !=null && _row["FK_EmailEmployeeID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_EmailEmployeeID= (Guid?)_row["FK_EmailEmployeeID"];}
                    if(_row["FK_SystemMachineID"] !=null && _row["FK_SystemMachineID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_SystemMachineID= (Guid?)_row["FK_SystemMachineID"];}
                    if(_row["FK_ITApproveID"] !=null && _row["FK_ITApproveID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_ITApproveID= Convert.ToString(_row["FK_ITApproveID"]);}
                    if(_row["ITApproveDate"] !=null && _row["ITApproveDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.ITApproveDate= Convert.ToDateTime(_row["ITApproveDate"]);}
                    if(_row["ITNote"] !=null && _row["ITNote"] != DBNull.Value)
                    {  _HRLeaveJobObject.ITNote= Convert.ToString(_row["ITNote"]);}
                    if(_row["FK_KTApproveID"] !=null && _row["FK_KTApproveID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_KTApproveID= Convert.ToString(_row["FK_KTApproveID"]);}
                    if(_row["KTApproveDate"] !=null && _row["KTApproveDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.KTApproveDate= Convert.ToDateTime(_row["KTApproveDate"]);}
                    if(_row["KTNote"] !=null && _row["KTNote"] != DBNull.Value)
                    {  _HRLeaveJobObject.KTNote= Convert.ToString(_row["KTNote"]);}
                    if(_row["FK_TPApproveID"] !=null && _row["FK_TPApproveID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_TPApproveID= Convert.ToString(_row["FK_TPApproveID"]);}
                    if(_row["TPApproveDate"] !=null && _row["TPApproveDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.TPApproveDate= Convert.ToDateTime(_row["TPApproveDate"]);}
                    if(_row["TPNote"] !=null && _row["TPNote"] != DBNull.Value)
                    {  _HRLeaveJobObject.TPNote= Convert.ToString(_row["TPNote"]);}
                    if(_row["FK_NSApproveID"] !=null && _row["FK_NSApproveID"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_NSApproveID= Convert.ToString(_row["FK_NSApproveID"]);}
                    if(_row["NSApproveDate"] !=null && _row["NSApproveDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.NSApproveDate= Convert.ToDateTime(_row["NSApproveDate"]);}
                    if(_row["Inactive"] !=null && _row["Inactive"] != DBNull.Value)
                    {  _HRLeaveJobObject.Inactive= Convert.ToBoolean(_row["Inactive"]);}
                    if(_row["CreateUser"] !=null && _row["CreateUser"] != DBNull.Value)
                    {  _HRLeaveJobObject.CreateUser= Convert.ToString(_row["CreateUser"]);}
                    if(_row["CreateDate"] !=null && _row["CreateDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.CreateDate= Convert.ToDateTime(_row["CreateDate"]);}
                    if(_row["ModifyUser"] !=null && _row["ModifyUser"] != DBNull.Value)
                    {  _HRLeaveJobObject.ModifyUser= Convert.ToString(_row["ModifyUser"]);}
                    if(_row["ModifyDate"] !=null && _row["ModifyDate"] != DBNull.Value)
                    {  _HRLeaveJobObject.ModifyDate= Convert.ToDateTime(_row["ModifyDate"]);}
                    if(_row["DayOff"] !=null && _row["DayOff"] != DBNull.Value)
                    {  _HRLeaveJobObject.DayOff= Convert.ToDateTime(_row["DayOff"]);}
                    if(_row["FK_ObjectStatusId"] !=null && _row["FK_ObjectStatusId"] != DBNull.Value)
                    {  _HRLeaveJobObject.FK_ObjectStatusId= Convert.ToInt32(_row["FK_ObjectStatusId"]);}
                    // One object per returned row, including rows whose columns were all DBNull.
                    _HRLeaveJobObject_s.Add(_HRLeaveJobObject);
                }

                return _HRLeaveJobObject_s;
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// Returns rows with a caller-chosen column list, for example "A.LeaveJobObjectID,
        /// A.Reason", optionally paged. Conversion is left to the ToList extension rather than the
        /// hand mapping above, so only the selected columns are in the table it receives.
        /// </summary>
        public List<HRLeaveJobObject> GetListObjectLimit(string schema,string columns,string condition,int take, int skip, params object[] parameters)
        {
            try
            {
                 DataTable _dtb;
                // Any take of zero or below selects the whole result and ignores skip, so take 0
                // with skip 10 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobObject] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, so a call with take 20 and skip 40
                    // passes 40 and then 20 in that order.
                    _dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobObject] A " + condition, skip, take, parameters);
                }

                return _dtb.ToList<HRLeaveJobObject>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one row by its key, which is bound as a real SQL parameter while only schema is
        /// spliced into the text; returns null when no row matches.
        /// </summary>
        public HRLeaveJobObject GetObject(string schema,Guid LeaveJobObjectID )
        {
            try
            {
                DataTable _dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobObject] where LeaveJobObjectID=@LeaveJobObjectID",  "@LeaveJobObjectID", LeaveJobObjectID);
                // Null is returned only for an empty result; a row whose columns are all DBNull
                // still gives a non-null object with default properties.
                if(_dtb.Rows.Count>0)
                {
                    HRLeaveJobObject _HRLeaveJobObject = new HRLeaveJobObject();
                    // The loop body runs once: the break after the mapping stops at the first row,
                    // so if the key matched several rows only the first returned is used.
                    foreach (DataRow _row in _dtb.Rows)
                    {
                        if(_row["LeaveJobObjectID"] !=null && _row["LeaveJobObjectID"] != DBNull.Value)
                        {  _HRLeaveJobObject.LeaveJobObjectID= (Guid)_row["LeaveJobObjectID"];}
                        if(_row["ShortCode"] !=null && _row["ShortCode"] != DBNull.Value)
                        {  _HRLeaveJobObject.ShortCode= Convert.ToString(_row["ShortCode"]);}
                        if(_row["Reason"] !=null && _row["Reason"] != DBNull.Value)
                        {  _HRLeaveJobObject.Reason= Convert.ToString(_row["Reason"]);}
                        if(_row["FK_LeaveJobRequestID"] !=null && _row["FK_LeaveJobRequestID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_LeaveJobRequestID= (Guid)_row["FK_LeaveJobRequestID"];}
                        if(_row["FK_EmployeeID"] !=null && _row["FK_EmployeeID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_EmployeeID= (Guid?)_row["FK_EmployeeID"];}
                        if(_row["FK_EmailEmployeeID"] !=null && _row["FK_EmailEmployeeID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_EmailEmployeeID= (Guid?)_row["FK_EmailEmployeeID"];}
                        if(_row["FK_SystemMachineID"] !=null && _row["FK_SystemMachineID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_SystemMachineID= (Guid?)_row["FK_SystemMachineID"];}
                        if(_row["FK_ITApproveID"] !=null && _row["FK_ITApproveID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_ITApproveID= Convert.ToString(_row["FK_ITApproveID"]);}
                        if(_row["ITApproveDate"] !=null && _row["ITApproveDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.ITApproveDate= Convert.ToDateTime(_row["ITApproveDate"]);}
                        if(_row["ITNote"] !=null && _row["ITNote"] != DBNull.Value)
                        {  _HRLeaveJobObject.ITNote= Convert.ToString(_row["ITNote"]);}
                        if(_row["FK_KTApproveID"] !=null && _row["FK_KTApproveID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_KTApproveID= Convert.ToString(_row["FK_KTApproveID"]);}
                        if(_row["KTApproveDate"] !=null && _row["KTApproveDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.KTApproveDate= Convert.ToDateTime(_row["KTApproveDate"]);}
                        if(_row["KTNote"] !=null && _row["KTNote"] != DBNull.Value)
                        {  _HRLeaveJobObject.KTNote= Convert.ToString(_row["KTNote"]);}
                        if(_row["FK_TPApproveID"] !=null && _row["FK_TPApproveID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_TPApproveID= Convert.ToString(_row["FK_TPApproveID"]);}
                        if(_row["TPApproveDate"] !=null && _row["TPApproveDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.TPApproveDate= Convert.ToDateTime(_row["TPApproveDate"]);}
                        if(_row["TPNote"] !=null && _row["TPNote"] != DBNull.Value)
                        {  _HRLeaveJobObject.TPNote= Convert.ToString(_row["TPNote"]);}
                        if(_row["FK_NSApproveID"] !=null && _row["FK_NSApproveID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_NSApproveID= Convert.ToString(_row["FK_NSApproveID"]);}
                        if(_row["NSApproveDate"] !=null && _row["NSApproveDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.NSApproveDate= Convert.ToDateTime(_row["NSApproveDate"]);}
                        if(_row["Inactive"] !=null && _row["Inactive"] != DBNull.Value)
                        {  _HRLeaveJobObject.Inactive= Convert.ToBoolean(_row["Inactive"]);}
                        if(_row["CreateUser"] !=null && _row["CreateUser"] != DBNull.Value)
                        {  _HRLeaveJobObject.CreateUser= Convert.ToString(_row["CreateUser"]);}
                        if(_row["CreateDate"] !=null && _row["CreateDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.CreateDate= Convert.ToDateTime(_row["CreateDate"]);}
                        if(_row["ModifyUser"] !=null && _row["ModifyUser"] != DBNull.Value)
                        {  _HRLeaveJobObject.ModifyUser= Convert.ToString(_row["ModifyUser"]);}
                        if(_row["ModifyDate"] !=null && _row["ModifyDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.ModifyDate= Convert.ToDateTime(_row["ModifyDate"]);}
                        if(_row["DayOff"] !=null && _row["DayOff"] != DBNull.Value)
                        {  _HRLeaveJobObject.DayOff= Convert.ToDateTime(_row["DayOff"]);}
                        if(_row["FK_ObjectStatusId"] !=null && _row["FK_ObjectStatusId"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_ObjectStatusId= Convert.ToInt32(_row["FK_ObjectStatusId"]);}
                        // Leaves the loop after the first row; without it, later rows would
                        // overwrite the same object and it would end up holding the last row's
                        // values.
                        break;
                    }
                    // Returned only when at least one row came back, as checked above.
                    return _HRLeaveJobObject;
                }
                // Reached only when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matching a caller-supplied clause, or null when nothing matches;
        /// without an ORDER BY in condition, which row comes first is up to the database.
        /// </summary>
        public HRLeaveJobObject GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliased as A like the filtered list overload, so the condition can use A.Column
                // and joins.
                DataTable _dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveJobObject] A " + condition, parameters);
                if(_dtb.Rows.Count>0)
                {
                    HRLeaveJobObject _HRLeaveJobObject = new HRLeaveJobObject();
                    foreach (DataRow _row in _dtb.Rows)
                    {
                        if(_row["LeaveJobObjectID"] !=null && _row["LeaveJobObjectID"] != DBNull.Value)
                        {  _HRLeaveJobObject.LeaveJobObjectID= (Guid)_row["LeaveJobObjectID"];}
                        if(_row["ShortCode"] !=null && _row["ShortCode"] != DBNull.Value)
                        {  _HRLeaveJobObject.ShortCode= Convert.ToString(_row["ShortCode"]);}
                        if(_row["Reason"] !=null && _row["Reason"] != DBNull.Value)
                        {  _HRLeaveJobObject.Reason= Convert.ToString(_row["Reason"]);}
                        if(_row["FK_LeaveJobRequestID"] !=null && _row["FK_LeaveJobRequestID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_LeaveJobRequestID= (Guid)_row["FK_LeaveJobRequestID"];}
                        if(_row["FK_EmployeeID"] !=null && _row["FK_EmployeeID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_EmployeeID= (Guid?)_row["FK_EmployeeID"];}
                        if(_row["FK_EmailEmployeeID"] !=null && _row["FK_EmailEmployeeID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_EmailEmployeeID= (Guid?)_row["FK_EmailEmployeeID"];}
                        if(_row["FK_SystemMachineID"] !=null && _row["FK_SystemMachineID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_SystemMachineID= (Guid?)_row["FK_SystemMachineID"];}
                        if(_row["FK_ITApproveID"] !=null && _row["FK_ITApproveID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_ITApproveID= Convert.ToString(_row["FK_ITApproveID"]);}
                        if(_row["ITApproveDate"] !=null && _row["ITApproveDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.ITApproveDate= Convert.ToDateTime(_row["ITApproveDate"]);}
                        if(_row["ITNote"] !=null && _row["ITNote"] != DBNull.Value)
                        {  _HRLeaveJobObject.ITNote= Convert.ToString(_row["ITNote"]);}
                        if(_row["FK_KTApproveID"] !=null && _row["FK_KTApproveID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_KTApproveID= Convert.ToString(_row["FK_KTApproveID"]);}
                        if(_row["KTApproveDate"] !=null && _row["KTApproveDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.KTApproveDate= Convert.ToDateTime(_row["KTApproveDate"]);}
                        if(_row["KTNote"] !=null && _row["KTNote"] != DBNull.Value)
                        {  _HRLeaveJobObject.KTNote= Convert.ToString(_row["KTNote"]);}
                        if(_row["FK_TPApproveID"] !=null && _row["FK_TPApproveID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_TPApproveID= Convert.ToString(_row["FK_TPApproveID"]);}
                        if(_row["TPApproveDate"] !=null && _row["TPApproveDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.TPApproveDate= Convert.ToDateTime(_row["TPApproveDate"]);}
                        if(_row["TPNote"] !=null && _row["TPNote"] != DBNull.Value)
                        {  _HRLeaveJobObject.TPNote= Convert.ToString(_row["TPNote"]);}
                        if(_row["FK_NSApproveID"] !=null && _row["FK_NSApproveID"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_NSApproveID= Convert.ToString(_row["FK_NSApproveID"]);}
                        if(_row["NSApproveDate"] !=null && _row["NSApproveDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.NSApproveDate= Convert.ToDateTime(_row["NSApproveDate"]);}
                        if(_row["Inactive"] !=null && _row["Inactive"] != DBNull.Value)
                        {  _HRLeaveJobObject.Inactive= Convert.ToBoolean(_row["Inactive"]);}
                        if(_row["CreateUser"] !=null && _row["CreateUser"] != DBNull.Value)
                        {  _HRLeaveJobObject.CreateUser= Convert.ToString(_row["CreateUser"]);}
                        if(_row["CreateDate"] !=null && _row["CreateDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.CreateDate= Convert.ToDateTime(_row["CreateDate"]);}
                        if(_row["ModifyUser"] !=null && _row["ModifyUser"] != DBNull.Value)
                        {  _HRLeaveJobObject.ModifyUser= Convert.ToString(_row["ModifyUser"]);}
                        if(_row["ModifyDate"] !=null && _row["ModifyDate"] != DBNull.Value)
                        {  _HRLeaveJobObject.ModifyDate= Convert.ToDateTime(_row["ModifyDate"]);}
                        if(_row["DayOff"] !=null && _row["DayOff"] != DBNull.Value)
                        {  _HRLeaveJobObject.DayOff= Convert.ToDateTime(_row["DayOff"]);}
                        if(_row["FK_ObjectStatusId"] !=null && _row["FK_ObjectStatusId"] != DBNull.Value)
                        {  _HRLeaveJobObject.FK_ObjectStatusId= Convert.ToInt32(_row["FK_ObjectStatusId"]);}
                        // Same first-row rule as the keyed lookup; any further matching rows are
                        // read from the database but ignored.
                        break;
                    }
                    return _HRLeaveJobObject;
                }
                // Reached only for an empty result.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row counterpart of GetListObjectLimit: the caller picks the columns, the ToObject
        /// extension builds the result from the table, and null comes back when there are no rows.
        /// </summary>
        public HRLeaveJobObject GetObjectLimit(string schema,string columns,string condition, params object[] parameters)
        {
            try
            {
                DataTable _dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobObject] A " + condition, parameters);
                // ToObject is only called on a table with at least one row.
                if (_dtb.Rows.Count > 0)
                {
                   return _dtb.ToObject<HRLeaveJobObject>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row with every column taken from the object, the key LeaveJobObjectID
        /// included, so the caller must set the key before calling. It returns true whenever
        /// ExecuteNonQuery finishes without throwing, and the affected count is not examined.
        /// </summary>
        public bool InsertOnSubmit(string schema,HRLeaveJobObject _HRLeaveJobObject )
        {
            try
            {
                // Values go as name then value pairs in column order. The seven date properties
                // pass through ConvertDateString, while strings, Guids, the bool and the int go as
                // they are. Adding a column means adding it to the column list, the VALUES list
                // and a matching name and value pair.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRLeaveJobObject](LeaveJobObjectID, ShortCode, Reason, FK_LeaveJobRequestID, FK_EmployeeID, FK_EmailEmployeeID, FK_SystemMachineID, FK_ITApproveID, ITApproveDate, ITNote, FK_KTApproveID, KTApproveDate, KTNote, FK_TPApproveID, TPApproveDate, TPNote, FK_NSApproveID, NSApproveDate, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, DayOff, FK_ObjectStatusId) VALUES(@LeaveJobObjectID, @ShortCode, @Reason, @FK_LeaveJobRequestID, @FK_EmployeeID, @FK_EmailEmployeeID, @FK_SystemMachineID, @FK_ITApproveID, @ITApproveDate, @ITNote, @FK_KTApproveID, @KTApproveDate, @KTNote, @FK_TPApproveID, @TPApproveDate, @TPNote, @FK_NSApproveID, @NSApproveDate, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @DayOff, @FK_ObjectStatusId)",  
				"@LeaveJobObjectID", _HRLeaveJobObject.LeaveJobObjectID,
				"@ShortCode", _HRLeaveJobObject.ShortCode,
				"@Reason", _HRLeaveJobObject.Reason,
				"@FK_LeaveJobRequestID", _HRLeaveJobObject.FK_LeaveJobRequestID,
				"@FK_EmployeeID", _HRLeaveJobObject.FK_EmployeeID,
				"@FK_EmailEmployeeID", _HRLeaveJobObject.FK_EmailEmployeeID,
				"@FK_SystemMachineID", _HRLeaveJobObject.FK_SystemMachineID,
				"@FK_ITApproveID", _HRLeaveJobObject.FK_ITApproveID,
				"@ITApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.ITApproveDate),
				"@ITNote", _HRLeaveJobObject.ITNote,
				"@FK_KTApproveID", _HRLeaveJobObject.FK_KTApproveID,
				"@KTApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.KTApproveDate),
				"@KTNote", _HRLeaveJobObject.KTNote,
				"@FK_TPApproveID", _HRLeaveJobObject.FK_TPApproveID,
				"@TPApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.TPApproveDate),
				"@TPNote", _HRLeaveJobObject.TPNote,
				"@FK_NSApproveID", _HRLeaveJobObject.FK_NSApproveID,
				"@NSApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.NSApproveDate),
				"@Inactive", _HRLeaveJobObject.Inactive,
				"@CreateUser", _HRLeaveJobObject.CreateUser,
				"@CreateDate",_dataContext.ConvertDateString(_HRLeaveJobObject.CreateDate),
				"@ModifyUser", _HRLeaveJobObject.ModifyUser,
				"@ModifyDate",_dataContext.ConvertDateString(_HRLeaveJobObject.ModifyDate),
				"@DayOff",_dataContext.ConvertDateString(_HRLeaveJobObject.DayOff),
				"@FK_ObjectStatusId", _HRLeaveJobObject.FK_ObjectStatusId);
                // The count from ExecuteNonQuery is discarded, so true only means no exception was
                // raised.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one at a time in list order. An exception from any insert stops the loop,
        /// so later items are not inserted, and this method does nothing to undo the earlier ones.
        /// A null list throws before anything is written.
        /// </summary>
        public void InsertAllSubmit(string schema,List<HRLeaveJobObject> _HRLeaveJobObjects)
        {
            foreach (var _HRLeaveJobObject in _HRLeaveJobObjects)
            {
                // Each call is its own ExecuteNonQuery, so a list of 50 items means 50 separate
                // statements.
                InsertOnSubmit(schema, _HRLeaveJobObject);
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose LeaveJobObjectID matches the object's and
        /// returns the affected row count, which is 0 when no row has that key. All columns are
        /// overwritten, so properties left at their defaults on the object, such as CreateUser or
        /// CreateDate, are written too; load the full row first when changing only part of it.
        /// </summary>
        public int Update(string schema,HRLeaveJobObject _HRLeaveJobObject )
        {
            try
            {
                // LeaveJobObjectID is left out of the SET list and appears only in the WHERE
                // clause, so this overload can never change a row's key.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveJobObject] SET ShortCode=@ShortCode, Reason=@Reason, FK_LeaveJobRequestID=@FK_LeaveJobRequestID, FK_EmployeeID=@FK_EmployeeID, FK_EmailEmployeeID=@FK_EmailEmployeeID, FK_SystemMachineID=@FK_SystemMachineID, FK_ITApproveID=@FK_ITApproveID, ITApproveDate=@ITApproveDate, ITNote=@ITNote, FK_KTApproveID=@FK_KTApproveID, KTApproveDate=@KTApproveDate, KTNote=@KTNote, FK_TPApproveID=@FK_TPApproveID, TPApproveDate=@TPApproveDate, TPNote=@TPNote, FK_NSApproveID=@FK_NSApproveID, NSApproveDate=@NSApproveDate, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, DayOff=@DayOff, FK_ObjectStatusId=@FK_ObjectStatusId WHERE LeaveJobObjectID=@LeaveJobObjectID",  
				"@ShortCode", _HRLeaveJobObject.ShortCode,
				"@Reason", _HRLeaveJobObject.Reason,
				"@FK_LeaveJobRequestID", _HRLeaveJobObject.FK_LeaveJobRequestID,
				"@FK_EmployeeID", _HRLeaveJobObject.FK_EmployeeID,
				"@FK_EmailEmployeeID", _HRLeaveJobObject.FK_EmailEmployeeID,
				"@FK_SystemMachineID", _HRLeaveJobObject.FK_SystemMachineID,
				"@FK_ITApproveID", _HRLeaveJobObject.FK_ITApproveID,
				"@ITApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.ITApproveDate),
				"@ITNote", _HRLeaveJobObject.ITNote,
				"@FK_KTApproveID", _HRLeaveJobObject.FK_KTApproveID,
				"@KTApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.KTApproveDate),
				"@KTNote", _HRLeaveJobObject.KTNote,
				"@FK_TPApproveID", _HRLeaveJobObject.FK_TPApproveID,
				"@TPApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.TPApproveDate),
				"@TPNote", _HRLeaveJobObject.TPNote,
				"@FK_NSApproveID", _HRLeaveJobObject.FK_NSApproveID,
				"@NSApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.NSApproveDate),
				"@Inactive", _HRLeaveJobObject.Inactive,
				"@CreateUser", _HRLeaveJobObject.CreateUser,
				"@CreateDate",_dataContext.ConvertDateString(_HRLeaveJobObject.CreateDate),
				"@ModifyUser", _HRLeaveJobObject.ModifyUser,
				"@ModifyDate",_dataContext.ConvertDateString(_HRLeaveJobObject.ModifyDate),
				"@DayOff",_dataContext.ConvertDateString(_HRLeaveJobObject.DayOff),
				"@FK_ObjectStatusId", _HRLeaveJobObject.FK_ObjectStatusId,
				"@LeaveJobObjectID",  _HRLeaveJobObject.LeaveJobObjectID);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Updates each item by its key in list order. The affected counts are discarded, so items
        /// with no matching row are passed over silently. An exception stops the loop, and the
        /// earlier updates are left in place by this method.
        /// </summary>
        public void UpdateAllSubmit(string schema,List<HRLeaveJobObject> _HRLeaveJobObjects)
        {
            foreach (var _HRLeaveJobObject in _HRLeaveJobObjects)
            {
                // Uses the keyed overload, since no condition is passed.
                Update(schema, _HRLeaveJobObject);
            }
        }

        public int Update(string schema,HRLeaveJobObject _HRLeaveJobObject ,string condition)
        {
            try
            {
                // No alias is defined in this statement, so condition must use bare column names,
                // unlike the A. prefix accepted by the filtered reads.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveJobObject] SET LeaveJobObjectID=@LeaveJobObjectID, ShortCode=@ShortCode, Reason=@Reason, FK_LeaveJobRequestID=@FK_LeaveJobRequestID, FK_EmployeeID=@FK_EmployeeID, FK_EmailEmployeeID=@FK_EmailEmployeeID, FK_SystemMachineID=@FK_SystemMachineID, FK_ITApproveID=@FK_ITApproveID, ITApproveDate=@ITApproveDate, ITNote=@ITNote, FK_KTApproveID=@FK_KTApproveID, KTApproveDate=@KTApproveDate, KTNote=@KTNote, FK_TPApproveID=@FK_TPApproveID, TPApproveDate=@TPApproveDate, TPNote=@TPNote, FK_NSApproveID=@FK_NSApproveID, NSApproveDate=@NSApproveDate, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, DayOff=@DayOff, FK_ObjectStatusId=@FK_ObjectStatusId " + condition ,  
				"@LeaveJobObjectID", _HRLeaveJobObject.LeaveJobObjectID,
				"@ShortCode", _HRLeaveJobObject.ShortCode,
				"@Reason", _HRLeaveJobObject.Reason,
				"@FK_LeaveJobRequestID", _HRLeaveJobObject.FK_LeaveJobRequestID,
				"@FK_EmployeeID", _HRLeaveJobObject.FK_EmployeeID,
				"@FK_EmailEmployeeID", _HRLeaveJobObject.FK_EmailEmployeeID,
				"@FK_SystemMachineID", _HRLeaveJobObject.FK_SystemMachineID,
				"@FK_ITApproveID", _HRLeaveJobObject.FK_ITApproveID,
				"@ITApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.ITApproveDate),
				"@ITNote", _HRLeaveJobObject.ITNote,
				"@FK_KTApproveID", _HRLeaveJobObject.FK_KTApproveID,
				"@KTApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.KTApproveDate),
				"@KTNote", _HRLeaveJobObject.KTNote,
				"@FK_TPApproveID", _HRLeaveJobObject.FK_TPApproveID,
				"@TPApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.TPApproveDate),
				"@TPNote", _HRLeaveJobObject.TPNote,
				"@FK_NSApproveID", _HRLeaveJobObject.FK_NSApproveID,
				"@NSApproveDate",_dataContext.ConvertDateString(_HRLeaveJobObject.NSApproveDate),
				"@Inactive", _HRLeaveJobObject.Inactive,
				"@CreateUser", _HRLeaveJobObject.CreateUser,
				"@CreateDate",_dataContext.ConvertDateString(_HRLeaveJobObject.CreateDate),
				"@ModifyUser", _HRLeaveJobObject.ModifyUser,
				"@ModifyDate",_dataContext.ConvertDateString(_HRLeaveJobObject.ModifyDate),
				"@DayOff",_dataContext.ConvertDateString(_HRLeaveJobObject.DayOff),
				"@FK_ObjectStatusId", _HRLeaveJobObject.FK_ObjectStatusId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key through a bound parameter and returns the number of rows removed, 0 when
        /// the key is not present.
        /// </summary>
        public int DeleteOnSubmit(string schema,Guid LeaveJobObjectID)
        {
            try
            {
                   return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobObject] WHERE LeaveJobObjectID=@LeaveJobObjectID",  "@LeaveJobObjectID", LeaveJobObjectID);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Same delete, keyed by the object's LeaveJobObjectID; no other property is read, so the
		/// rest of the object can be left unset.
		/// </summary>
		public int DeleteOnSubmit(string schema,HRLeaveJobObject _HRLeaveJobObject)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobObject] WHERE LeaveJobObjectID=@LeaveJobObjectID",  "@LeaveJobObjectID", _HRLeaveJobObject.LeaveJobObjectID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes whatever rows the clause selects and returns the count. With an empty condition
        /// the statement removes every row in the table. No alias is defined, so the clause uses
        /// bare column names.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobObject] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each item goes to the object overload, so deletion is by key. An item whose key is not
        /// in the table removes nothing and is passed over. An exception stops the loop, and the
        /// earlier deletions are left in place by this method.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<HRLeaveJobObject> _HRLeaveJobObjects)
        {
            foreach (var _HRLeaveJobObject in _HRLeaveJobObjects)
            {
                // The row count returned for each item is discarded here.
                DeleteOnSubmit(schema, _HRLeaveJobObject);
            }
        }
    }
}
