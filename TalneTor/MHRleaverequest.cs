/*
 * Reads and writes rows of the HRLeaveRequest table through an injected IDataContext, which runs
 * the SQL and returns DataTables or affected-row counts. The schema is passed in on every call.
 * Readers build SELECT text by joining the schema, an optional column list and a condition written
 * by the caller. They then return the raw DataTable, copy each row column by column into
 * HRLeaveRequest objects, or leave that copying to the ToList and ToObject DataTable extensions in
 * the limited variants. Writers bind every field as a named parameter and send the five date
 * fields through the context's ConvertDateString. The batch methods call the single-row methods
 * once per item, in list order.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System;
using TalneTor;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so one instance can work on any schema; each call
    /// names its own.
    /// </summary>
    public class MHRleaverequest : IHRleaverequest
    {
        /// <summary>
        /// Set once in the constructor and used by every method; no method here replaces or
        /// disposes it.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the context without a null check, so a null argument only shows up as a
        /// NullReferenceException on the first query.
        /// </summary>
        public MHRleaverequest(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region IHRleaverequest Members

        /// <summary>
        /// Returns every row and column of the table without conversion; schema is placed verbatim
        /// before ".[HRLeaveRequest]", so "dbo" gives SELECT * FROM dbo.[HRLeaveRequest].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + @".[HRLeaveRequest]");
            }
            catch
            {
                // A bare throw passes the original exception and its stack trace on to the caller;
                // the same pattern recurs in most methods here.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + @".[HRLeaveRequest] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and copies each row into a new HRLeaveRequest; an empty table
        /// gives an empty list, not null.
        /// </summary>
        public List<HRLeaveRequest> GetListObject(string schema)
        {
            try
            {
                // SELECT * brings back every column read below. The DataRow indexer throws
                // ArgumentException for a column name missing from the result, so the query and
                // the column names in the copy block must stay in step.
                DataTable _data = _dataContext.GetData(@"SELECT * FROM " + schema + @".[HRLeaveRequest]");
                List<HRLeaveRequest> _returnList = new List<HRLeaveRequest>();

                // One object per row, in the row order of the DataTable; with no ORDER BY in this
                // query, that order is whatever the database returns.
                foreach (DataRow _row in _data.Rows)
                {
                    // A fresh object per row, so any field whose column is DBNull keeps whatever
                    // initial value HRLeaveRequest gives it.
                    HRLeaveRequest _returnObj = new HRLeaveRequest();

                    // Each column is copied only when it is not DBNull, so a NULL LeaveRequestID
                    // leaves the property untouched instead of failing on the cast.
                    if (_row["LeaveRequestID"] != null && _row["LeaveRequestID"] != System.DBNull.Value)
                    { _returnObj.LeaveRequestID = (System.Guid)_row["LeaveRequestID"]; }
                    // The three Guid columns are unboxed with a direct cast, so they must come
                    // back as Guid values; a string holding a Guid would throw
                    // InvalidCastException.
                    if (_row["FK_EmployeeID"] != null && _row["FK_EmployeeID"] != System.DBNull.Value)
                    { _returnObj.FK_EmployeeID = (System.Guid)_row["FK_EmployeeID"]; }
                    if (_row["FK_LeaveTypeID"] != null && _row["FK_LeaveTypeID"] != System.DBNull.Value)
                    { _returnObj.FK_LeaveTypeID = (System.Guid)_row["FK_LeaveTypeID"]; }
                    // Dates, flags, numbers and strings go through Convert, which accepts
                    // compatible stored types. An int 1 in HaftDate becomes true, but a Status
                    // stored as a long 3000000000 throws OverflowException in Convert.ToInt32.
                    if (_row["StartDate"] != null && _row["StartDate"] != System.DBNull.Value)
                    { _returnObj.StartDate = Convert.ToDateTime(_row["StartDate"]); }
                    if (_row["EndDate"] != null && _row["EndDate"] != System.DBNull.Value)
                    { _returnObj.EndDate = Convert.ToDateTime(_row["EndDate"]); }
                    if (_row["HaftDate"] != null && _row["HaftDate"] != System.DBNull.Value)
                    { _returnObj.HaftDate = Convert.ToBoolean(_row["HaftDate"]); }
                    if (_row["Reason"] != null && _row["Reason"] != System.DBNull.Value)
                    { _returnObj.Reason = Convert.ToString(_row["Reason"]); }
                    if (_row["Status"] != null && _row["Status"] != System.DBNull.Value)
                    { _returnObj.Status = Convert.ToInt32(_row["Status"]); }
                    if (_row["ApprovedBy"] != null && _row["ApprovedBy"] != System.DBNull.Value)
                    { _returnObj.ApprovedBy = Convert.ToString(_row["ApprovedBy"]); }
                    if (_row["CreatedDate"] != null && _row["CreatedDate"] != System.DBNull.Value)
                    { _returnObj.CreatedDate = Convert.ToDateTime(_row["CreatedDate"]); }
                    if (_row["ApproveNote"] != null && _row["ApproveNote"] != System.DBNull.Value)
                    { _returnObj.ApproveNote = Convert.ToString(_row["ApproveNote"]); }
                    if (_row["CreateUser"] != null && _row["CreateUser"] != System.DBNull.Value)
                    { _returnObj.CreateUser = Convert.ToString(_row["CreateUser"]); }
                    if (_row["LastModifyDate"] != null && _row["LastModifyDate"] != System.DBNull.Value)
                    { _returnObj.LastModifyDate = Convert.ToDateTime(_row["LastModifyDate"]); }
                    if (_row["LastModifyUser"] != null && _row["LastModifyUser"] != System.DBNull.Value)
                    { _returnObj.LastModifyUser = Convert.ToString(_row["LastModifyUser"]); }
                    if (_row["Inactive"] != null && _row["Inactive"] != System.DBNull.Value)
                    { _returnObj.Inactive = Convert.ToBoolean(_row["Inactive"]); }
                    // RowVersion is cast straight to byte[] and keeps the stored bytes; it is read
                    // here but appears in none of the INSERT or UPDATE column lists in this class.
                    if (_row["RowVersion"] != null && _row["RowVersion"] != System.DBNull.Value)
                    { _returnObj.RowVersion = (byte[])_row["RowVersion"]; }
                    // The two trip type keys are read as Int32, unlike the Guid foreign keys
                    // above.
                    if (_row["FK_HRBusinessTripMasterType"] != null && _row["FK_HRBusinessTripMasterType"] != System.DBNull.Value)
                    { _returnObj.FK_HRBusinessTripMasterType = Convert.ToInt32(_row["FK_HRBusinessTripMasterType"]); }
                    if (_row["FK_HRBusinessTripType"] != null && _row["FK_HRBusinessTripType"] != System.DBNull.Value)
                    { _returnObj.FK_HRBusinessTripType = Convert.ToInt32(_row["FK_HRBusinessTripType"]); }
                    if (_row["Location"] != null && _row["Location"] != System.DBNull.Value)
                    { _returnObj.Location = Convert.ToString(_row["Location"]); }
                    if (_row["Vehicle"] != null && _row["Vehicle"] != System.DBNull.Value)
                    { _returnObj.Vehicle = Convert.ToString(_row["Vehicle"]); }
                    if (_row["Bring"] != null && _row["Bring"] != System.DBNull.Value)
                    { _returnObj.Bring = Convert.ToString(_row["Bring"]); }
                    if (_row["ApproveOrDenyBy"] != null && _row["ApproveOrDenyBy"] != System.DBNull.Value)
                    { _returnObj.ApproveOrDenyBy = Convert.ToString(_row["ApproveOrDenyBy"]); }
                    if (_row["ApprovedOrDenyDate"] != null && _row["ApprovedOrDenyDate"] != System.DBNull.Value)
                    { _returnObj.ApprovedOrDenyDate = Convert.ToDateTime(_row["ApprovedOrDenyDate"]); }
                    // Every row is kept, so a result holding the same request twice yields two
                    // equal objects.
                    _returnList.Add(_returnObj);
                }
                // Returned only after all rows have been copied; a conversion failure on any row
                // throws and no partial list comes back.
                return _returnList;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same copying as the unfiltered overload, but the table is aliased A and only
        /// A.* is selected. The condition may therefore qualify columns as A.Status or join other
        /// tables without their columns reaching the copy below.
        /// </summary>
        public List<HRLeaveRequest> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the alias directly: "WHERE A.Inactive=0 ORDER BY
                // A.StartDate" gives ...[HRLeaveRequest] A WHERE A.Inactive=0 ORDER BY
                // A.StartDate.
                DataTable _data = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[HRLeaveRequest] A " + condition, parameters);
                List<HRLeaveRequest> _returnList = new List<HRLeaveRequest>();

                foreach (DataRow _row in _data.Rows)
                {
                    HRLeaveRequest _returnObj = new HRLeaveRequest();

                    // This field-by-field copy matches the block in GetListObject(schema) and the
                    // two in GetObject; a new column has to be added to all four.
                    if (_row["LeaveRequestID"] != null && _row["LeaveRequestID"] != System.DBNull.Value)
                    { _returnObj.LeaveRequestID = (System.Guid)_row["LeaveRequestID"]; }
                    if (_row["FK_EmployeeID"] != null && _row["FK_EmployeeID"] != System.DBNull.Value)
                    { _returnObj.FK_EmployeeID = (System.Guid)_row["FK_EmployeeID"]; }
                    if (_row["FK_LeaveTypeID"] != null && _row["FK_LeaveTypeID"] != System.DBNull.Value)
                    { _returnObj.FK_LeaveTypeID = (System.Guid)_row["FK_LeaveTypeID"]; }
                    if (_row["StartDate"] != null && _row["StartDate"] != System.DBNull.Value)
                    { _returnObj.StartDate = Convert.ToDateTime(_row["StartDate"]); }
                    if (_row["EndDate"] != null && _row["EndDate"] != System.DBNull.Value)
                    { _returnObj.EndDate = Convert.ToDateTime(_row["EndDate"]); }
                    if (_row["HaftDate"] != null && _row["HaftDate"] != System.DBNull.Value)
                    { _returnObj.HaftDate = Convert.ToBoolean(_row["HaftDate"]); }
                    if (_row["Reason"] != null && _row["Reason"] != System.DBNull.Value)
                    { _returnObj.Reason = Convert.ToString(_row["Reason"]); }
                    if (_row["Status"] != null && _row["Status"] != System.DBNull.Value)
                    { _returnObj.Status = Convert.ToInt32(_row["Status"]); }
                    if (_row["ApprovedBy"] != null && _row["ApprovedBy"] != System.DBNull.Value)
                    { _returnObj.ApprovedBy = Convert.ToString(_row["ApprovedBy"]); }
                    if (_row["CreatedDate"] != null && _row["CreatedDate"] != System.DBNull.Value)
                    { _returnObj.CreatedDate = Convert.ToDateTime(_row["CreatedDate"]); }
                    if (_row["ApproveNote"] != null && _row["ApproveNote"] != System.DBNull.Value)
                    { _returnObj.ApproveNote = Convert.ToString(_row["ApproveNote"]); }
                    if (_row["CreateUser"] != null && _row["CreateUser"] != System.DBNull.Value)
                    { _returnObj.CreateUser = Convert.ToString(_row["CreateUser"]); }
                    if (_row["LastModifyDate"] != null && _row["LastModifyDate"] != System.DBNull.Value)
                    { _returnObj.LastModifyDate = Convert.ToDateTime(_row["LastModifyDate"]); }
                    if (_row["LastModifyUser"] != null && _row["LastModifyUser"] != System.DBNull.Value)
                    { _returnObj.LastModifyUser = Convert.ToString(_row["LastModifyUser"]); }
                    if (_row["Inactive"] != null && _row["Inactive"] != System.DBNull.Value)
                    { _returnObj.Inactive = Convert.ToBoolean(_row["Inactive"]); }
                    if (_row["RowVersion"] != null && _row["RowVersion"] != System.DBNull.Value)
                    { _returnObj.RowVersion = (byte[])_row["RowVersion"]; }
                    if (_row["FK_HRBusinessTripMasterType"] != null && _row["FK_HRBusinessTripMasterType"] != System.DBNull.Value)
                    { _returnObj.FK_HRBusinessTripMasterType = Convert.ToInt32(_row["FK_HRBusinessTripMasterType"]); }
                    if (_row["FK_HRBusinessTripType"] != null && _row["FK_HRBusinessTripType"] != System.DBNull.Value)
                    { _returnObj.FK_HRBusinessTripType = Convert.ToInt32(_row["FK_HRBusinessTripType"]); }
                    if (_row["Location"] != null && _row["Location"] != System.DBNull.Value)
                    { _returnObj.Location = Convert.ToString(_row["Location"]); }
                    if (_row["Vehicle"] != null && _row["Vehicle"] != System.DBNull.Value)
                    { _returnObj.Vehicle = Convert.ToString(_row["Vehicle"]); }
                    if (_row["Bring"] != null && _row["Bring"] != System.DBNull.Value)
                    { _returnObj.Bring = Convert.ToString(_row["Bring"]); }
                    if (_row["ApproveOrDenyBy"] != null && _row["ApproveOrDenyBy"] != System.DBNull.Value)
                    { _returnObj.ApproveOrDenyBy = Convert.ToString(_row["ApproveOrDenyBy"]); }
                    if (_row["ApprovedOrDenyDate"] != null && _row["ApprovedOrDenyDate"] != System.DBNull.Value)
                    { _returnObj.ApprovedOrDenyDate = Convert.ToDateTime(_row["ApprovedOrDenyDate"]); }
                    // A join that repeats a request's row yields a separate object for each
                    // repetition.
                    _returnList.Add(_returnObj);
                }
                return _returnList;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the given columns, with the table aliased A, and lets the ToList extension
        /// build the objects. How fields missing from the column list end up is decided by that
        /// extension; "A.*" selects every column of the table.
        /// </summary>
        public List<HRLeaveRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _data;
                // Paging applies only when take is positive. With take=0 and skip=20 the whole
                // result is read and skip is ignored. With take=10 and skip=20, skip 20 and take
                // 10 are handed to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // No paging, so every row the condition matches is read.
                    _data = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[HRLeaveRequest] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order.
                    _data = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[HRLeaveRequest] A " + condition, skip, take, parameters);
                }
                // Conversion here is done by the ToList extension rather than by the DBNull checks
                // used in the other readers.
                return _data.ToList<HRLeaveRequest>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one request by key with a bound parameter; returns null when no row matches.
        /// </summary>
        public HRLeaveRequest GetObject(string schema, System.Guid LeaveRequestID)
        {
            try
            {
                // The key goes in as the name "@LeaveRequestID" followed by its value, matching
                // the placeholder in the WHERE clause.
                DataTable _data = _dataContext.GetData(@"SELECT * FROM " + schema + @".[HRLeaveRequest] where LeaveRequestID=@LeaveRequestID", "@LeaveRequestID", LeaveRequestID);
                // Checked before creating the object, so an empty result gives null rather than an
                // empty HRLeaveRequest.
                if (_data.Rows.Count > 0)
                {
                    HRLeaveRequest _returnObj = new HRLeaveRequest();
                    // The loop is used only to reach the first row; the break after the copy stops
                    // it there.
                    foreach (DataRow _row in _data.Rows)
                    {

                        // Same DBNull-aware copy as the list readers.
                        if (_row["LeaveRequestID"] != null && _row["LeaveRequestID"] != System.DBNull.Value)
                        { _returnObj.LeaveRequestID = (System.Guid)_row["LeaveRequestID"]; }
                        if (_row["FK_EmployeeID"] != null && _row["FK_EmployeeID"] != System.DBNull.Value)
                        { _returnObj.FK_EmployeeID = (System.Guid)_row["FK_EmployeeID"]; }
                        if (_row["FK_LeaveTypeID"] != null && _row["FK_LeaveTypeID"] != System.DBNull.Value)
                        { _returnObj.FK_LeaveTypeID = (System.Guid)_row["FK_LeaveTypeID"]; }
                        if (_row["StartDate"] != null && _row["StartDate"] != System.DBNull.Value)
                        { _returnObj.StartDate = Convert.ToDateTime(_row["StartDate"]); }
                        if (_row["EndDate"] != null && _row["EndDate"] != System.DBNull.Value)
                        { _returnObj.EndDate = Convert.ToDateTime(_row["EndDate"]); }
                        if (_row["HaftDate"] != null && _row["HaftDate"] != System.DBNull.Value)
                        { _returnObj.HaftDate = Convert.ToBoolean(_row["HaftDate"]); }
                        if (_row["Reason"] != null && _row["Reason"] != System.DBNull.Value)
                        { _returnObj.Reason = Convert.ToString(_row["Reason"]); }
                        if (_row["Status"] != null && _row["Status"] != System.DBNull.Value)
                        { _returnObj.Status = Convert.ToInt32(_row["Status"]); }
                        if (_row["ApprovedBy"] != null && _row["ApprovedBy"] != System.DBNull.Value)
                        { _returnObj.ApprovedBy = Convert.ToString(_row["ApprovedBy"]); }
                        if (_row["CreatedDate"] != null && _row["CreatedDate"] != System.DBNull.Value)
                        { _returnObj.CreatedDate = Convert.ToDateTime(_row["CreatedDate"]); }
                        if (_row["ApproveNote"] != null && _row["ApproveNote"] != System.DBNull.Value)
                        { _returnObj.ApproveNote = Convert.ToString(_row["ApproveNote"]); }
                        if (_row["CreateUser"] != null && _row["CreateUser"] != System.DBNull.Value)
                        { _returnObj.CreateUser = Convert.ToString(_row["CreateUser"]); }
                        if (_row["LastModifyDate"] != null && _row["LastModifyDate"] != System.DBNull.Value)
                        { _returnObj.LastModifyDate = Convert.ToDateTime(_row["LastModifyDate"]); }
                        if (_row["LastModifyUser"] != null && _row["LastModifyUser"] != System.DBNull.Value)
                        { _returnObj.LastModifyUser = Convert.ToString(_row["LastModifyUser"]); }
                        if (_row["Inactive"] != null && _row["Inactive"] != System.DBNull.Value)
                        { _returnObj.Inactive = Convert.ToBoolean(_row["Inactive"]); }
                        if (_row["RowVersion"] != null && _row["RowVersion"] != System.DBNull.Value)
                        { _returnObj.RowVersion = (byte[])_row["RowVersion"]; }
                        if (_row["FK_HRBusinessTripMasterType"] != null && _row["FK_HRBusinessTripMasterType"] != System.DBNull.Value)
                        { _returnObj.FK_HRBusinessTripMasterType = Convert.ToInt32(_row["FK_HRBusinessTripMasterType"]); }
                        if (_row["FK_HRBusinessTripType"] != null && _row["FK_HRBusinessTripType"] != System.DBNull.Value)
                        { _returnObj.FK_HRBusinessTripType = Convert.ToInt32(_row["FK_HRBusinessTripType"]); }
                        if (_row["Location"] != null && _row["Location"] != System.DBNull.Value)
                        { _returnObj.Location = Convert.ToString(_row["Location"]); }
                        if (_row["Vehicle"] != null && _row["Vehicle"] != System.DBNull.Value)
                        { _returnObj.Vehicle = Convert.ToString(_row["Vehicle"]); }
                        if (_row["Bring"] != null && _row["Bring"] != System.DBNull.Value)
                        { _returnObj.Bring = Convert.ToString(_row["Bring"]); }
                        if (_row["ApproveOrDenyBy"] != null && _row["ApproveOrDenyBy"] != System.DBNull.Value)
                        { _returnObj.ApproveOrDenyBy = Convert.ToString(_row["ApproveOrDenyBy"]); }
                        if (_row["ApprovedOrDenyDate"] != null && _row["ApprovedOrDenyDate"] != System.DBNull.Value)
                        { _returnObj.ApprovedOrDenyDate = Convert.ToDateTime(_row["ApprovedOrDenyDate"]); }
                        // Stops after the first row, so any further rows in the result are
                        // ignored.
                        break;
                    }
                    // Returned even when some columns were DBNull; those properties keep their
                    // initial values.
                    return _returnObj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public HRLeaveRequest GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _data = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[HRLeaveRequest] A " + condition, parameters);
                if (_data.Rows.Count > 0)
                {
                    HRLeaveRequest _returnObj = new HRLeaveRequest();
                    foreach (DataRow _row in _data.Rows)
                    {

                        // Copy block kept identical to the other three in this class.
                        if (_row["LeaveRequestID"] != null && _row["LeaveRequestID"] != System.DBNull.Value)
                        { _returnObj.LeaveRequestID = (System.Guid)_row["LeaveRequestID"]; }
                        if (_row["FK_EmployeeID"] != null && _row["FK_EmployeeID"] != System.DBNull.Value)
                        { _returnObj.FK_EmployeeID = (System.Guid)_row["FK_EmployeeID"]; }
                        if (_row["FK_LeaveTypeID"] != null && _row["FK_LeaveTypeID"] != System.DBNull.Value)
                        { _returnObj.FK_LeaveTypeID = (System.Guid)_row["FK_LeaveTypeID"]; }
                        if (_row["StartDate"] != null && _row["StartDate"] != System.DBNull.Value)
                        { _returnObj.StartDate = Convert.ToDateTime(_row["StartDate"]); }
                        if (_row["EndDate"] != null && _row["EndDate"] != System.DBNull.Value)
                        { _returnObj.EndDate = Convert.ToDateTime(_row["EndDate"]); }
                        if (_row["HaftDate"] != null && _row["HaftDate"] != System.DBNull.Value)
                        { _returnObj.HaftDate = Convert.ToBoolean(_row["HaftDate"]); }
                        if (_row["Reason"] != null && _row["Reason"] != System.DBNull.Value)
                        { _returnObj.Reason = Convert.ToString(_row["Reason"]); }
                        if (_row["Status"] != null && _row["Status"] != System.DBNull.Value)
                        { _returnObj.Status = Convert.ToInt32(_row["Status"]); }
                        if (_row["ApprovedBy"] != null && _row["ApprovedBy"] != System.DBNull.Value)
                        { _returnObj.ApprovedBy = Convert.ToString(_row["ApprovedBy"]); }
                        if (_row["CreatedDate"] != null && _row["CreatedDate"] != System.DBNull.Value)
                        { _returnObj.CreatedDate = Convert.ToDateTime(_row["CreatedDate"]); }
                        if (_row["ApproveNote"] != null && _row["ApproveNote"] != System.DBNull.Value)
                        { _returnObj.ApproveNote = Convert.ToString(_row["ApproveNote"]); }
                        if (_row["CreateUser"] != null && _row["CreateUser"] != System.DBNull.Value)
                        { _returnObj.CreateUser = Convert.ToString(_row["CreateUser"]); }
                        if (_row["LastModifyDate"] != null && _row["LastModifyDate"] != System.DBNull.Value)
                        { _returnObj.LastModifyDate = Convert.ToDateTime(_row["LastModifyDate"]); }
                        if (_row["LastModifyUser"] != null && _row["LastModifyUser"] != System.DBNull.Value)
                        { _returnObj.LastModifyUser = Convert.ToString(_row["LastModifyUser"]); }
                        if (_row["Inactive"] != null && _row["Inactive"] != System.DBNull.Value)
                        { _returnObj.Inactive = Convert.ToBoolean(_row["Inactive"]); }
                        if (_row["RowVersion"] != null && _row["RowVersion"] != System.DBNull.Value)
                        { _returnObj.RowVersion = (byte[])_row["RowVersion"]; }
                        if (_row["FK_HRBusinessTripMasterType"] != null && _row["FK_HRBusinessTripMasterType"] != System.DBNull.Value)
                        { _returnObj.FK_HRBusinessTripMasterType = Convert.ToInt32(_row["FK_HRBusinessTripMasterType"]); }
                        if (_row["FK_HRBusinessTripType"] != null && _row["FK_HRBusinessTripType"] != System.DBNull.Value)
                        { _returnObj.FK_HRBusinessTripType = Convert.ToInt32(_row["FK_HRBusinessTripType"]); }
                        if (_row["Location"] != null && _row["Location"] != System.DBNull.Value)
                        { _returnObj.Location = Convert.ToString(_row["Location"]); }
                        if (_row["Vehicle"] != null && _row["Vehicle"] != System.DBNull.Value)
                        { _returnObj.Vehicle = Convert.ToString(_row["Vehicle"]); }
                        if (_row["Bring"] != null && _row["Bring"] != System.DBNull.Value)
                        { _returnObj.Bring = Convert.ToString(_row["Bring"]); }
                        if (_row["ApproveOrDenyBy"] != null && _row["ApproveOrDenyBy"] != System.DBNull.Value)
                        { _returnObj.ApproveOrDenyBy = Convert.ToString(_row["ApproveOrDenyBy"]); }
                        if (_row["ApprovedOrDenyDate"] != null && _row["ApprovedOrDenyDate"] != System.DBNull.Value)
                        { _returnObj.ApprovedOrDenyDate = Convert.ToDateTime(_row["ApprovedOrDenyDate"]); }
                        // Only the first row of the result is copied.
                        break;
                    }
                    return _returnObj;
                }
                // No row matched the condition.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like GetObject with a condition, but selects only the given columns and builds the
        /// object through the ToObject extension.
        /// </summary>
        public HRLeaveRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _data = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[HRLeaveRequest] A " + condition, parameters);
                // The guard means ToObject is called only on a table with at least one row; an
                // empty result gives null.
                if (_data.Rows.Count > 0)
                {
                    return _data.ToObject<HRLeaveRequest>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one request, binding all 22 listed columns as parameters. LeaveRequestID comes
        /// from the object, so the caller must assign the Guid before calling.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRLeaveRequest _HRLeaveRequest)
        {
            try
            {
                // The five DateTime fields (StartDate, EndDate, CreatedDate, LastModifyDate,
                // ApprovedOrDenyDate) pass through ConvertDateString before binding; every other
                // value is bound as the object holds it.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[HRLeaveRequest](LeaveRequestID, FK_EmployeeID, FK_LeaveTypeID, StartDate, EndDate, HaftDate, Reason, Status, ApprovedBy, CreatedDate, ApproveNote, CreateUser, LastModifyDate, LastModifyUser, Inactive, FK_HRBusinessTripMasterType, FK_HRBusinessTripType, Location, Vehicle, Bring, ApproveOrDenyBy, ApprovedOrDenyDate) VALUES(@LeaveRequestID, @FK_EmployeeID, @FK_LeaveTypeID, @StartDate, @EndDate, @HaftDate, @Reason, @Status, @ApprovedBy, @CreatedDate, @ApproveNote, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @FK_HRBusinessTripMasterType, @FK_HRBusinessTripType, @Location, @Vehicle, @Bring, @ApproveOrDenyBy, @ApprovedOrDenyDate)", "@LeaveRequestID", _HRLeaveRequest.LeaveRequestID, "@FK_EmployeeID", _HRLeaveRequest.FK_EmployeeID, "@FK_LeaveTypeID", _HRLeaveRequest.FK_LeaveTypeID, "@StartDate", _dataContext.ConvertDateString(_HRLeaveRequest.StartDate), "@EndDate", _dataContext.ConvertDateString(_HRLeaveRequest.EndDate), "@HaftDate", _HRLeaveRequest.HaftDate, "@Reason", _HRLeaveRequest.Reason, "@Status", _HRLeaveRequest.Status, "@ApprovedBy", _HRLeaveRequest.ApprovedBy, "@CreatedDate", _dataContext.ConvertDateString(_HRLeaveRequest.CreatedDate), "@ApproveNote", _HRLeaveRequest.ApproveNote, "@CreateUser", _HRLeaveRequest.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLeaveRequest.LastModifyDate), "@LastModifyUser", _HRLeaveRequest.LastModifyUser, "@Inactive", _HRLeaveRequest.Inactive, "@FK_HRBusinessTripMasterType", _HRLeaveRequest.FK_HRBusinessTripMasterType, "@FK_HRBusinessTripType", _HRLeaveRequest.FK_HRBusinessTripType, "@Location", _HRLeaveRequest.Location, "@Vehicle", _HRLeaveRequest.Vehicle, "@Bring", _HRLeaveRequest.Bring, "@ApproveOrDenyBy", _HRLeaveRequest.ApproveOrDenyBy, "@ApprovedOrDenyDate", _dataContext.ConvertDateString(_HRLeaveRequest.ApprovedOrDenyDate));
                // Reached only when ExecuteNonQuery returns, whatever count it gave; a failure is
                // rethrown, so this method either returns true or throws.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts in list order, one statement per item. This loop opens no transaction and
        /// catches nothing, so an exception stops it at the failing item and later items are not
        /// attempted. An empty list does nothing; a null list throws NullReferenceException from
        /// foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRLeaveRequest> _HRLeaveRequests)
        {
            foreach (HRLeaveRequest obj in _HRLeaveRequests)
            {
                // The true that InsertOnSubmit returns carries no information, so it is not
                // checked.
                InsertOnSubmit(schema, obj);
            }
        }

        /// <summary>
        /// Inserts one request and returns the affected row count.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HRLeaveRequest _HRLeaveRequest)
        {
            // Same INSERT text and parameters as InsertOnSubmit, so a column change has to be made
            // in both.
            try
            {
                int affected = _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[HRLeaveRequest](LeaveRequestID, FK_EmployeeID, FK_LeaveTypeID, StartDate, EndDate, HaftDate, Reason, Status, ApprovedBy, CreatedDate, ApproveNote, CreateUser, LastModifyDate, LastModifyUser, Inactive, FK_HRBusinessTripMasterType, FK_HRBusinessTripType, Location, Vehicle, Bring, ApproveOrDenyBy, ApprovedOrDenyDate) VALUES(@LeaveRequestID, @FK_EmployeeID, @FK_LeaveTypeID, @StartDate, @EndDate, @HaftDate, @Reason, @Status, @ApprovedBy, @CreatedDate, @ApproveNote, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @FK_HRBusinessTripMasterType, @FK_HRBusinessTripType, @Location, @Vehicle, @Bring, @ApproveOrDenyBy, @ApprovedOrDenyDate)", "@LeaveRequestID", _HRLeaveRequest.LeaveRequestID, "@FK_EmployeeID", _HRLeaveRequest.FK_EmployeeID, "@FK_LeaveTypeID", _HRLeaveRequest.FK_LeaveTypeID, "@StartDate", _dataContext.ConvertDateString(_HRLeaveRequest.StartDate), "@EndDate", _dataContext.ConvertDateString(_HRLeaveRequest.EndDate), "@HaftDate", _HRLeaveRequest.HaftDate, "@Reason", _HRLeaveRequest.Reason, "@Status", _HRLeaveRequest.Status, "@ApprovedBy", _HRLeaveRequest.ApprovedBy, "@CreatedDate", _dataContext.ConvertDateString(_HRLeaveRequest.CreatedDate), "@ApproveNote", _HRLeaveRequest.ApproveNote, "@CreateUser", _HRLeaveRequest.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLeaveRequest.LastModifyDate), "@LastModifyUser", _HRLeaveRequest.LastModifyUser, "@Inactive", _HRLeaveRequest.Inactive, "@FK_HRBusinessTripMasterType", _HRLeaveRequest.FK_HRBusinessTripMasterType, "@FK_HRBusinessTripType", _HRLeaveRequest.FK_HRBusinessTripType, "@Location", _HRLeaveRequest.Location, "@Vehicle", _HRLeaveRequest.Vehicle, "@Bring", _HRLeaveRequest.Bring, "@ApproveOrDenyBy", _HRLeaveRequest.ApproveOrDenyBy, "@ApprovedOrDenyDate", _dataContext.ConvertDateString(_HRLeaveRequest.ApprovedOrDenyDate));
                // The table's key is a Guid, so the affected row count is returned.
                return affected;
            }
            catch
            {
                // Unlike the other methods, any exception ends here as -1, a value no row count
                // can take; the exception itself is not passed on.
                return -1;
            }
        }

        /// <summary>
        /// Updates every column except the key, matching rows on LeaveRequestID, and returns the
        /// count from the context's ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, HRLeaveRequest _HRLeaveRequest)
        {
            try
            {
                // LeaveRequestID is bound last and used only in the WHERE clause, so this overload
                // cannot change a request's key.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[HRLeaveRequest] SET FK_EmployeeID=@FK_EmployeeID, FK_LeaveTypeID=@FK_LeaveTypeID, StartDate=@StartDate, EndDate=@EndDate, HaftDate=@HaftDate, Reason=@Reason, Status=@Status, ApprovedBy=@ApprovedBy, CreatedDate=@CreatedDate, ApproveNote=@ApproveNote, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, FK_HRBusinessTripMasterType=@FK_HRBusinessTripMasterType, FK_HRBusinessTripType=@FK_HRBusinessTripType, Location=@Location, Vehicle=@Vehicle, Bring=@Bring, ApproveOrDenyBy=@ApproveOrDenyBy, ApprovedOrDenyDate=@ApprovedOrDenyDate WHERE LeaveRequestID=@LeaveRequestID", "@FK_EmployeeID", _HRLeaveRequest.FK_EmployeeID, "@FK_LeaveTypeID", _HRLeaveRequest.FK_LeaveTypeID, "@StartDate", _dataContext.ConvertDateString(_HRLeaveRequest.StartDate), "@EndDate", _dataContext.ConvertDateString(_HRLeaveRequest.EndDate), "@HaftDate", _HRLeaveRequest.HaftDate, "@Reason", _HRLeaveRequest.Reason, "@Status", _HRLeaveRequest.Status, "@ApprovedBy", _HRLeaveRequest.ApprovedBy, "@CreatedDate", _dataContext.ConvertDateString(_HRLeaveRequest.CreatedDate), "@ApproveNote", _HRLeaveRequest.ApproveNote, "@CreateUser", _HRLeaveRequest.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLeaveRequest.LastModifyDate), "@LastModifyUser", _HRLeaveRequest.LastModifyUser, "@Inactive", _HRLeaveRequest.Inactive, "@FK_HRBusinessTripMasterType", _HRLeaveRequest.FK_HRBusinessTripMasterType, "@FK_HRBusinessTripType", _HRLeaveRequest.FK_HRBusinessTripType, "@Location", _HRLeaveRequest.Location, "@Vehicle", _HRLeaveRequest.Vehicle, "@Bring", _HRLeaveRequest.Bring, "@ApproveOrDenyBy", _HRLeaveRequest.ApproveOrDenyBy, "@ApprovedOrDenyDate", _dataContext.ConvertDateString(_HRLeaveRequest.ApprovedOrDenyDate), "@LeaveRequestID", _HRLeaveRequest.LeaveRequestID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates in list order and discards each count, so the caller cannot tell from this
        /// method how many rows changed; an exception stops the loop at the failing item.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRLeaveRequest> _HRLeaveRequests)
        {
            foreach (HRLeaveRequest obj in _HRLeaveRequests)
            {
                // Each call matches on that object's own LeaveRequestID.
                Update(schema, obj);
            }
        }

        /// <summary>
        /// Writes all 22 columns, key included, to every row the condition selects, so every
        /// matched row gets the same LeaveRequestID. The condition follows the SET list directly
        /// with no alias. With an empty condition the UPDATE has no WHERE and applies to every row
        /// in the table.
        /// </summary>
        public int Update(string schema, HRLeaveRequest _HRLeaveRequest, string condition)
        {
            try
            {
                // Only the object's own fields are bound, so the condition can use those names, as
                // in "WHERE LeaveRequestID=@LeaveRequestID", or literals, but has no way to pass
                // extra parameters.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[HRLeaveRequest] SET LeaveRequestID=@LeaveRequestID, FK_EmployeeID=@FK_EmployeeID, FK_LeaveTypeID=@FK_LeaveTypeID, StartDate=@StartDate, EndDate=@EndDate, HaftDate=@HaftDate, Reason=@Reason, Status=@Status, ApprovedBy=@ApprovedBy, CreatedDate=@CreatedDate, ApproveNote=@ApproveNote, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, FK_HRBusinessTripMasterType=@FK_HRBusinessTripMasterType, FK_HRBusinessTripType=@FK_HRBusinessTripType, Location=@Location, Vehicle=@Vehicle, Bring=@Bring, ApproveOrDenyBy=@ApproveOrDenyBy, ApprovedOrDenyDate=@ApprovedOrDenyDate " + condition, "@LeaveRequestID", _HRLeaveRequest.LeaveRequestID, "@FK_EmployeeID", _HRLeaveRequest.FK_EmployeeID, "@FK_LeaveTypeID", _HRLeaveRequest.FK_LeaveTypeID, "@StartDate", _dataContext.ConvertDateString(_HRLeaveRequest.StartDate), "@EndDate", _dataContext.ConvertDateString(_HRLeaveRequest.EndDate), "@HaftDate", _HRLeaveRequest.HaftDate, "@Reason", _HRLeaveRequest.Reason, "@Status", _HRLeaveRequest.Status, "@ApprovedBy", _HRLeaveRequest.ApprovedBy, "@CreatedDate", _dataContext.ConvertDateString(_HRLeaveRequest.CreatedDate), "@ApproveNote", _HRLeaveRequest.ApproveNote, "@CreateUser", _HRLeaveRequest.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLeaveRequest.LastModifyDate), "@LastModifyUser", _HRLeaveRequest.LastModifyUser, "@Inactive", _HRLeaveRequest.Inactive, "@FK_HRBusinessTripMasterType", _HRLeaveRequest.FK_HRBusinessTripMasterType, "@FK_HRBusinessTripType", _HRLeaveRequest.FK_HRBusinessTripType, "@Location", _HRLeaveRequest.Location, "@Vehicle", _HRLeaveRequest.Vehicle, "@Bring", _HRLeaveRequest.Bring, "@ApproveOrDenyBy", _HRLeaveRequest.ApproveOrDenyBy, "@ApprovedOrDenyDate", _dataContext.ConvertDateString(_HRLeaveRequest.ApprovedOrDenyDate));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key alone and returns the context's affected-row count.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid LeaveRequestID)
        {
            try
            {
                // The key is bound as a name and value pair, as in GetObject.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[HRLeaveRequest] WHERE LeaveRequestID=@LeaveRequestID", "@LeaveRequestID", LeaveRequestID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same statement as the Guid overload, taking the key from the object; every other field
        /// of the object is ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRLeaveRequest _HRLeaveRequest)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[HRLeaveRequest] WHERE LeaveRequestID=@LeaveRequestID", "@LeaveRequestID", _HRLeaveRequest.LeaveRequestID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the table name with no alias. An empty condition leaves
        /// a DELETE without WHERE, which removes every row of the table in that schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Parameters are passed through unchanged, as alternating names and values for
                // placeholders in the condition.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[HRLeaveRequest] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes in list order by each object's key and discards the counts; an exception stops
        /// the loop at the failing item, and a null list throws from foreach.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRLeaveRequest> _HRLeaveRequests)
        {
            foreach (HRLeaveRequest obj in _HRLeaveRequests)
            {
                // Calls the object overload, so only LeaveRequestID of each item matters.
                DeleteOnSubmit(schema, obj);
            }
        }

        #endregion
    }
}
