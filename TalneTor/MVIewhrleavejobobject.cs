/*
 * Reads rows of the view_HRLeaveJobObject view from a caller-named schema and returns them as a
 * raw DataTable, as a list of view_HRLeaveJobObject objects or as a single object. Every method
 * builds one SELECT string from the schema name, the bracketed view name and any caller text. It
 * passes that string, with optional parameters, to the injected IDataContext, which is the only
 * state the class holds. GetListObject and GetObject copy each named column into the object by
 * hand and skip DBNull cells. The Limit variants let the caller choose the column list and leave
 * row-to-object conversion to the ToList and ToObject extensions. Each call runs its own query, so
 * calls may come in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewhrleavejobobject over one IDataContext. It keeps no cache, so each method
    /// runs a fresh query and sees the view as it stands at that moment.
    /// </summary>
    public class MVIewhrleavejobobject : IVIewhrleavejobobject
    {
        /// <summary>
        /// Assigned once by the constructor and used by every method. Nothing here reassigns it, so
        /// all queries of one instance go through the same context.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given, with no null check. A null context is not caught here
        /// and only shows up as a NullReferenceException when the first query method dereferences
        /// _dataContext.
        /// </summary>
        public MVIewhrleavejobobject(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and every column of the view, with no filter and no ordering. The
        /// schema text is placed in front of the view name as is, so "dbo" gives SELECT * FROM
        /// dbo.[view_HRLeaveJobObject]. It is neither bracketed nor checked before use.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // Like every method in this class, this try/catch rethrows with a bare throw. The
            // caller gets the original exception from the data context with its stack trace
            // intact, and nothing is logged or wrapped.
            try
            {
                // No parameters are passed, so GetData receives only the SQL text. The table goes
                // back to the caller as the context produced it, so column names and types are
                // whatever the view and the context yield.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveJobObject]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like the unfiltered overload but appends caller text after the view name. Unlike
        /// the other filtered methods, this query gives the view no alias A. A condition written
        /// for those methods, such as one naming A.FK_EmployeeID, will not resolve here, so columns
        /// must be referenced by bare name.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A single space separates the view name from condition, so condition must start
                // with its own clause keyword such as WHERE or ORDER BY. In C#, a null condition
                // concatenates as an empty string. parameters is forwarded to GetData unchanged,
                // and the context decides how its values bind to placeholders in condition.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveJobObject] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and turns each row into a view_HRLeaveJobObject with explicit,
        /// column-by-column code. Every column the loop names must exist in the result, because the
        /// DataRow string indexer throws ArgumentException for an unknown column. SELECT * meets
        /// that requirement only while the view still exposes all of these columns.
        /// </summary>
        public List<view_HRLeaveJobObject> GetListObject(string schema)
        {
            try
            {
                // Uses the same SQL as the unfiltered GetDataTable, but the table is consumed here
                // and not returned.
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveJobObject]");
                // The list is created before the loop, so an empty result yields an empty list
                // rather than null. Callers can iterate the return value without a null check.
                List<view_HRLeaveJobObject> listObject = new List<view_HRLeaveJobObject>();
                // Rows are visited in the order the DataTable holds them. The SQL has no ORDER BY,
                // so that order is whatever the database returned and should not be relied on.
                foreach (DataRow nRow in dt.Rows)
                {
                    // A new object is created for each row. A column found to be NULL is simply
                    // not assigned, so that property keeps whatever value a new
                    // view_HRLeaveJobObject starts with.
                    view_HRLeaveJobObject tmp = new view_HRLeaveJobObject();
                    // Every block follows the same pattern: fetch the cell by name, skip it when
                    // it equals DBNull.Value (how a SQL NULL appears in a DataRow), otherwise
                    // convert it and assign it. The same sequence of blocks is repeated in the
                    // filtered GetListObject and in GetObject, so a column that is added, removed
                    // or retyped has to be changed in all three places.
                    if (nRow["LeaveJobObjectID"] != null && nRow["LeaveJobObjectID"] != DBNull.Value)
                    {
                        // Guid columns are unboxed with a direct cast rather than through Convert,
                        // so the cell must already hold a System.Guid. If the view returned this
                        // column as text or binary, the cast would throw InvalidCastException and
                        // abort the whole call.
                        tmp.LeaveJobObjectID = ((Guid)nRow["LeaveJobObjectID"]);
                    }
                    if (nRow["ShortCode"] != null && nRow["ShortCode"] != DBNull.Value)
                    {
                        // Convert.ToString turns any non-null cell into its string form, so text
                        // properties also accept numeric or date cells without failing. For
                        // example, a cell holding 42 becomes "42".
                        tmp.ShortCode = Convert.ToString(nRow["ShortCode"]);
                    }
                    if (nRow["Reason"] != null && nRow["Reason"] != DBNull.Value)
                    {
                        tmp.Reason = Convert.ToString(nRow["Reason"]);
                    }
                    // FK_LeaveJobRequestID, FK_EmployeeID, FK_EmailEmployeeID and
                    // FK_SystemMachineID use the same strict Guid cast as LeaveJobObjectID, with
                    // the same InvalidCastException if the view's column type changes.
                    if (nRow["FK_LeaveJobRequestID"] != null && nRow["FK_LeaveJobRequestID"] != DBNull.Value)
                    {
                        tmp.FK_LeaveJobRequestID = ((Guid)nRow["FK_LeaveJobRequestID"]);
                    }
                    if (nRow["FK_EmployeeID"] != null && nRow["FK_EmployeeID"] != DBNull.Value)
                    {
                        tmp.FK_EmployeeID = ((Guid)nRow["FK_EmployeeID"]);
                    }
                    if (nRow["FK_EmailEmployeeID"] != null && nRow["FK_EmailEmployeeID"] != DBNull.Value)
                    {
                        tmp.FK_EmailEmployeeID = ((Guid)nRow["FK_EmailEmployeeID"]);
                    }
                    if (nRow["FK_SystemMachineID"] != null && nRow["FK_SystemMachineID"] != DBNull.Value)
                    {
                        tmp.FK_SystemMachineID = ((Guid)nRow["FK_SystemMachineID"]);
                    }
                    if (nRow["FK_ITApproveID"] != null && nRow["FK_ITApproveID"] != DBNull.Value)
                    {
                        // The four approver ID columns (FK_ITApproveID, FK_KTApproveID,
                        // FK_TPApproveID, FK_NSApproveID) are read as strings, unlike the
                        // Guid-typed FK_ columns above. Whatever type the view gives them
                        // therefore ends up as its text form.
                        tmp.FK_ITApproveID = Convert.ToString(nRow["FK_ITApproveID"]);
                    }
                    if (nRow["ITApproveDate"] != null && nRow["ITApproveDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime takes a DateTime cell directly but parses a string
                        // cell with the current culture. If the view ever delivered a date as
                        // text, the same value could be read differently under different thread
                        // cultures, or throw FormatException.
                        tmp.ITApproveDate = Convert.ToDateTime(nRow["ITApproveDate"]);
                    }
                    if (nRow["ITNote"] != null && nRow["ITNote"] != DBNull.Value)
                    {
                        tmp.ITNote = Convert.ToString(nRow["ITNote"]);
                    }
                    if (nRow["FK_KTApproveID"] != null && nRow["FK_KTApproveID"] != DBNull.Value)
                    {
                        tmp.FK_KTApproveID = Convert.ToString(nRow["FK_KTApproveID"]);
                    }
                    if (nRow["KTApproveDate"] != null && nRow["KTApproveDate"] != DBNull.Value)
                    {
                        tmp.KTApproveDate = Convert.ToDateTime(nRow["KTApproveDate"]);
                    }
                    if (nRow["KTNote"] != null && nRow["KTNote"] != DBNull.Value)
                    {
                        tmp.KTNote = Convert.ToString(nRow["KTNote"]);
                    }
                    if (nRow["FK_TPApproveID"] != null && nRow["FK_TPApproveID"] != DBNull.Value)
                    {
                        tmp.FK_TPApproveID = Convert.ToString(nRow["FK_TPApproveID"]);
                    }
                    if (nRow["TPApproveDate"] != null && nRow["TPApproveDate"] != DBNull.Value)
                    {
                        tmp.TPApproveDate = Convert.ToDateTime(nRow["TPApproveDate"]);
                    }
                    if (nRow["TPNote"] != null && nRow["TPNote"] != DBNull.Value)
                    {
                        tmp.TPNote = Convert.ToString(nRow["TPNote"]);
                    }
                    if (nRow["FK_NSApproveID"] != null && nRow["FK_NSApproveID"] != DBNull.Value)
                    {
                        tmp.FK_NSApproveID = Convert.ToString(nRow["FK_NSApproveID"]);
                    }
                    if (nRow["NSApproveDate"] != null && nRow["NSApproveDate"] != DBNull.Value)
                    {
                        tmp.NSApproveDate = Convert.ToDateTime(nRow["NSApproveDate"]);
                    }
                    if (nRow["Inactive"] != null && nRow["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit cell to true or false, and any non-zero
                        // numeric cell to true. A string cell must read "True" or "False" (any
                        // letter case), otherwise FormatException is thrown.
                        tmp.Inactive = Convert.ToBoolean(nRow["Inactive"]);
                    }
                    if (nRow["CreateUser"] != null && nRow["CreateUser"] != DBNull.Value)
                    {
                        tmp.CreateUser = Convert.ToString(nRow["CreateUser"]);
                    }
                    if (nRow["CreateDate"] != null && nRow["CreateDate"] != DBNull.Value)
                    {
                        tmp.CreateDate = Convert.ToDateTime(nRow["CreateDate"]);
                    }
                    if (nRow["ModifyUser"] != null && nRow["ModifyUser"] != DBNull.Value)
                    {
                        tmp.ModifyUser = Convert.ToString(nRow["ModifyUser"]);
                    }
                    if (nRow["ModifyDate"] != null && nRow["ModifyDate"] != DBNull.Value)
                    {
                        tmp.ModifyDate = Convert.ToDateTime(nRow["ModifyDate"]);
                    }
                    // DayOff is converted the same way as the approval dates, so the culture rule
                    // above applies to it as well.
                    if (nRow["DayOff"] != null && nRow["DayOff"] != DBNull.Value)
                    {
                        tmp.DayOff = Convert.ToDateTime(nRow["DayOff"]);
                    }
                    if (nRow["FK_ObjectStatusId"] != null && nRow["FK_ObjectStatusId"] != DBNull.Value)
                    {
                        // Integer properties go through Convert.ToInt32, which also accepts other
                        // numeric types. A decimal cell is rounded to the nearest even integer
                        // (3.5 gives 4, 2.5 gives 2), and a value outside the Int32 range throws
                        // OverflowException.
                        tmp.FK_ObjectStatusId = Convert.ToInt32(nRow["FK_ObjectStatusId"]);
                    }
                    // The *FullName columns are copied as plain text alongside the user and
                    // approver ID columns read above, so both the ID and the name are available on
                    // the object without another query.
                    if (nRow["CreateFullName"] != null && nRow["CreateFullName"] != DBNull.Value)
                    {
                        tmp.CreateFullName = Convert.ToString(nRow["CreateFullName"]);
                    }
                    if (nRow["ModifyFullName"] != null && nRow["ModifyFullName"] != DBNull.Value)
                    {
                        tmp.ModifyFullName = Convert.ToString(nRow["ModifyFullName"]);
                    }
                    if (nRow["LeaveRequestName"] != null && nRow["LeaveRequestName"] != DBNull.Value)
                    {
                        tmp.LeaveRequestName = Convert.ToString(nRow["LeaveRequestName"]);
                    }
                    if (nRow["ITFullName"] != null && nRow["ITFullName"] != DBNull.Value)
                    {
                        tmp.ITFullName = Convert.ToString(nRow["ITFullName"]);
                    }
                    if (nRow["KTFullName"] != null && nRow["KTFullName"] != DBNull.Value)
                    {
                        tmp.KTFullName = Convert.ToString(nRow["KTFullName"]);
                    }
                    if (nRow["NSFullName"] != null && nRow["NSFullName"] != DBNull.Value)
                    {
                        tmp.NSFullName = Convert.ToString(nRow["NSFullName"]);
                    }
                    if (nRow["TPFullName"] != null && nRow["TPFullName"] != DBNull.Value)
                    {
                        tmp.TPFullName = Convert.ToString(nRow["TPFullName"]);
                    }
                    if (nRow["CCCode"] != null && nRow["CCCode"] != DBNull.Value)
                    {
                        tmp.CCCode = Convert.ToInt32(nRow["CCCode"]);
                    }
                    if (nRow["EmployeeCode"] != null && nRow["EmployeeCode"] != DBNull.Value)
                    {
                        tmp.EmployeeCode = Convert.ToString(nRow["EmployeeCode"]);
                    }
                    if (nRow["EmployeeName"] != null && nRow["EmployeeName"] != DBNull.Value)
                    {
                        tmp.EmployeeName = Convert.ToString(nRow["EmployeeName"]);
                    }
                    if (nRow["CCCD"] != null && nRow["CCCD"] != DBNull.Value)
                    {
                        tmp.CCCD = Convert.ToString(nRow["CCCD"]);
                    }
                    if (nRow["CCCDNote"] != null && nRow["CCCDNote"] != DBNull.Value)
                    {
                        tmp.CCCDNote = Convert.ToString(nRow["CCCDNote"]);
                    }
                    if (nRow["CCCDDate"] != null && nRow["CCCDDate"] != DBNull.Value)
                    {
                        tmp.CCCDDate = Convert.ToDateTime(nRow["CCCDDate"]);
                    }
                    if (nRow["Address"] != null && nRow["Address"] != DBNull.Value)
                    {
                        tmp.Address = Convert.ToString(nRow["Address"]);
                    }
                    if (nRow["PositionName"] != null && nRow["PositionName"] != DBNull.Value)
                    {
                        tmp.PositionName = Convert.ToString(nRow["PositionName"]);
                    }
                    if (nRow["EmployeeTypeName"] != null && nRow["EmployeeTypeName"] != DBNull.Value)
                    {
                        tmp.EmployeeTypeName = Convert.ToString(nRow["EmployeeTypeName"]);
                    }
                    if (nRow["Phone"] != null && nRow["Phone"] != DBNull.Value)
                    {
                        tmp.Phone = Convert.ToString(nRow["Phone"]);
                    }
                    if (nRow["DateOfBirth"] != null && nRow["DateOfBirth"] != DBNull.Value)
                    {
                        tmp.DateOfBirth = Convert.ToDateTime(nRow["DateOfBirth"]);
                    }
                    // OrganizationID, DepartmentID, SubDepartmentID and TeamId are Guid casts,
                    // while BranchId below goes through Convert.ToInt32. A change to either column
                    // type in the view needs the matching change here and in the two copies of
                    // this block.
                    if (nRow["OrganizationID"] != null && nRow["OrganizationID"] != DBNull.Value)
                    {
                        tmp.OrganizationID = ((Guid)nRow["OrganizationID"]);
                    }
                    if (nRow["ShortName"] != null && nRow["ShortName"] != DBNull.Value)
                    {
                        tmp.ShortName = Convert.ToString(nRow["ShortName"]);
                    }
                    if (nRow["BranchId"] != null && nRow["BranchId"] != DBNull.Value)
                    {
                        tmp.BranchId = Convert.ToInt32(nRow["BranchId"]);
                    }
                    if (nRow["BranchName"] != null && nRow["BranchName"] != DBNull.Value)
                    {
                        tmp.BranchName = Convert.ToString(nRow["BranchName"]);
                    }
                    if (nRow["DepartmentID"] != null && nRow["DepartmentID"] != DBNull.Value)
                    {
                        tmp.DepartmentID = ((Guid)nRow["DepartmentID"]);
                    }
                    if (nRow["DepartmentName"] != null && nRow["DepartmentName"] != DBNull.Value)
                    {
                        tmp.DepartmentName = Convert.ToString(nRow["DepartmentName"]);
                    }
                    if (nRow["SubDepartmentID"] != null && nRow["SubDepartmentID"] != DBNull.Value)
                    {
                        tmp.SubDepartmentID = ((Guid)nRow["SubDepartmentID"]);
                    }
                    if (nRow["SubDepartmentName"] != null && nRow["SubDepartmentName"] != DBNull.Value)
                    {
                        tmp.SubDepartmentName = Convert.ToString(nRow["SubDepartmentName"]);
                    }
                    if (nRow["TeamId"] != null && nRow["TeamId"] != DBNull.Value)
                    {
                        tmp.TeamId = ((Guid)nRow["TeamId"]);
                    }
                    if (nRow["TeamName"] != null && nRow["TeamName"] != DBNull.Value)
                    {
                        tmp.TeamName = Convert.ToString(nRow["TeamName"]);
                    }
                    if (nRow["StatusName"] != null && nRow["StatusName"] != DBNull.Value)
                    {
                        tmp.StatusName = Convert.ToString(nRow["StatusName"]);
                    }
                    if (nRow["Color"] != null && nRow["Color"] != DBNull.Value)
                    {
                        tmp.Color = Convert.ToString(nRow["Color"]);
                    }
                    if (nRow["UserId"] != null && nRow["UserId"] != DBNull.Value)
                    {
                        tmp.UserId = Convert.ToString(nRow["UserId"]);
                    }
                    if (nRow["MailCount"] != null && nRow["MailCount"] != DBNull.Value)
                    {
                        // MailCount, Simuser and Asscetuser are read like the other Int32 columns.
                        // A NULL cell leaves the property untouched rather than writing any value
                        // into it.
                        tmp.MailCount = Convert.ToInt32(nRow["MailCount"]);
                    }
                    if (nRow["Simuser"] != null && nRow["Simuser"] != DBNull.Value)
                    {
                        tmp.Simuser = Convert.ToInt32(nRow["Simuser"]);
                    }
                    if (nRow["Asscetuser"] != null && nRow["Asscetuser"] != DBNull.Value)
                    {
                        tmp.Asscetuser = Convert.ToInt32(nRow["Asscetuser"]);
                    }
                    // Each row produces exactly one object, so the list count equals
                    // dt.Rows.Count. Duplicate rows in the view become separate objects with equal
                    // values.
                    listObject.Add(tmp);
                }
                return listObject;
            }
            catch
            {
                // Failures inside the mapping loop also pass through here unchanged, for example
                // an InvalidCastException from a Guid cast or an ArgumentException from a missing
                // column. One bad row aborts the whole call, and no partial list is returned.
                throw;
            }
        }

        /// <summary>
        /// Filtered version of GetListObject. The view is aliased A and only A.* is selected, so
        /// condition may add JOIN clauses for filtering without extra columns reaching the mapping
        /// loop. A join that matches several rows per view row still repeats that view row in the
        /// list.
        /// </summary>
        public List<view_HRLeaveJobObject> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition follows the alias after one space, and parameters go to GetData
                // unchanged. For example, schema "dbo" with condition "WHERE A.Inactive = 0" gives
                // SELECT A.* FROM dbo.[view_HRLeaveJobObject] A WHERE A.Inactive = 0.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveJobObject] A " + condition, parameters);
                List<view_HRLeaveJobObject> listObject = new List<view_HRLeaveJobObject>();
                // The loop body below matches the unfiltered GetListObject column for column, with
                // the same NULL skipping and the same conversions.
                foreach (DataRow nRow in dt.Rows)
                {
                    view_HRLeaveJobObject tmp = new view_HRLeaveJobObject();
                    if (nRow["LeaveJobObjectID"] != null && nRow["LeaveJobObjectID"] != DBNull.Value)
                    {
                        tmp.LeaveJobObjectID = ((Guid)nRow["LeaveJobObjectID"]);
                    }
                    if (nRow["ShortCode"] != null && nRow["ShortCode"] != DBNull.Value)
                    {
                        tmp.ShortCode = Convert.ToString(nRow["ShortCode"]);
                    }
                    if (nRow["Reason"] != null && nRow["Reason"] != DBNull.Value)
                    {
                        tmp.Reason = Convert.ToString(nRow["Reason"]);
                    }
                    if (nRow["FK_LeaveJobRequestID"] != null && nRow["FK_LeaveJobRequestID"] != DBNull.Value)
                    {
                        tmp.FK_LeaveJobRequestID = ((Guid)nRow["FK_LeaveJobRequestID"]);
                    }
                    if (nRow["FK_EmployeeID"] != null && nRow["FK_EmployeeID"] != DBNull.Value)
                    {
                        tmp.FK_EmployeeID = ((Guid)nRow["FK_EmployeeID"]);
                    }
                    if (nRow["FK_EmailEmployeeID"] != null && nRow["FK_EmailEmployeeID"] != DBNull.Value)
                    {
                        tmp.FK_EmailEmployeeID = ((Guid)nRow["FK_EmailEmployeeID"]);
                    }
                    if (nRow["FK_SystemMachineID"] != null && nRow["FK_SystemMachineID"] != DBNull.Value)
                    {
                        tmp.FK_SystemMachineID = ((Guid)nRow["FK_SystemMachineID"]);
                    }
                    if (nRow["FK_ITApproveID"] != null && nRow["FK_ITApproveID"] != DBNull.Value)
                    {
                        tmp.FK_ITApproveID = Convert.ToString(nRow["FK_ITApproveID"]);
                    }
                    if (nRow["ITApproveDate"] != null && nRow["ITApproveDate"] != DBNull.Value)
                    {
                        tmp.ITApproveDate = Convert.ToDateTime(nRow["ITApproveDate"]);
                    }
                    if (nRow["ITNote"] != null && nRow["ITNote"] != DBNull.Value)
                    {
                        tmp.ITNote = Convert.ToString(nRow["ITNote"]);
                    }
                    if (nRow["FK_KTApproveID"] != null && nRow["FK_KTApproveID"] != DBNull.Value)
                    {
                        tmp.FK_KTApproveID = Convert.ToString(nRow["FK_KTApproveID"]);
                    }
                    if (nRow["KTApproveDate"] != null && nRow["KTApproveDate"] != DBNull.Value)
                    {
                        tmp.KTApproveDate = Convert.ToDateTime(nRow["KTApproveDate"]);
                    }
                    if (nRow["KTNote"] != null && nRow["KTNote"] != DBNull.Value)
                    {
                        tmp.KTNote = Convert.ToString(nRow["KTNote"]);
                    }
                    if (nRow["FK_TPApproveID"] != null && nRow["FK_TPApproveID"] != DBNull.Value)
                    {
                        tmp.FK_TPApproveID = Convert.ToString(nRow["FK_TPApproveID"]);
                    }
                    if (nRow["TPApproveDate"] != null && nRow["TPApproveDate"] != DBNull.Value)
                    {
                        tmp.TPApproveDate = Convert.ToDateTime(nRow["TPApproveDate"]);
                    }
                    if (nRow["TPNote"] != null && nRow["TPNote"] != DBNull.Value)
                    {
                        tmp.TPNote = Convert.ToString(nRow["TPNote"]);
                    }
                    if (nRow["FK_NSApproveID"] != null && nRow["FK_NSApproveID"] != DBNull.Value)
                    {
                        tmp.FK_NSApproveID = Convert.ToString(nRow["FK_NSApproveID"]);
                    }
                    if (nRow["NSApproveDate"] != null && nRow["NSApproveDate"] != DBNull.Value)
                    {
                        tmp.NSApproveDate = Convert.ToDateTime(nRow["NSApproveDate"]);
                    }
                    // Inactive is only copied onto the object and is not used as a filter.
                    // Inactive rows are returned too unless condition excludes them.
                    if (nRow["Inactive"] != null && nRow["Inactive"] != DBNull.Value)
                    {
                        tmp.Inactive = Convert.ToBoolean(nRow["Inactive"]);
                    }
                    if (nRow["CreateUser"] != null && nRow["CreateUser"] != DBNull.Value)
                    {
                        tmp.CreateUser = Convert.ToString(nRow["CreateUser"]);
                    }
                    if (nRow["CreateDate"] != null && nRow["CreateDate"] != DBNull.Value)
                    {
                        tmp.CreateDate = Convert.ToDateTime(nRow["CreateDate"]);
                    }
                    if (nRow["ModifyUser"] != null && nRow["ModifyUser"] != DBNull.Value)
                    {
                        tmp.ModifyUser = Convert.ToString(nRow["ModifyUser"]);
                    }
                    if (nRow["ModifyDate"] != null && nRow["ModifyDate"] != DBNull.Value)
                    {
                        tmp.ModifyDate = Convert.ToDateTime(nRow["ModifyDate"]);
                    }
                    if (nRow["DayOff"] != null && nRow["DayOff"] != DBNull.Value)
                    {
                        tmp.DayOff = Convert.ToDateTime(nRow["DayOff"]);
                    }
                    if (nRow["FK_ObjectStatusId"] != null && nRow["FK_ObjectStatusId"] != DBNull.Value)
                    {
                        tmp.FK_ObjectStatusId = Convert.ToInt32(nRow["FK_ObjectStatusId"]);
                    }
                    if (nRow["CreateFullName"] != null && nRow["CreateFullName"] != DBNull.Value)
                    {
                        tmp.CreateFullName = Convert.ToString(nRow["CreateFullName"]);
                    }
                    if (nRow["ModifyFullName"] != null && nRow["ModifyFullName"] != DBNull.Value)
                    {
                        tmp.ModifyFullName = Convert.ToString(nRow["ModifyFullName"]);
                    }
                    if (nRow["LeaveRequestName"] != null && nRow["LeaveRequestName"] != DBNull.Value)
                    {
                        tmp.LeaveRequestName = Convert.ToString(nRow["LeaveRequestName"]);
                    }
                    if (nRow["ITFullName"] != null && nRow["ITFullName"] != DBNull.Value)
                    {
                        tmp.ITFullName = Convert.ToString(nRow["ITFullName"]);
                    }
                    if (nRow["KTFullName"] != null && nRow["KTFullName"] != DBNull.Value)
                    {
                        tmp.KTFullName = Convert.ToString(nRow["KTFullName"]);
                    }
                    if (nRow["NSFullName"] != null && nRow["NSFullName"] != DBNull.Value)
                    {
                        tmp.NSFullName = Convert.ToString(nRow["NSFullName"]);
                    }
                    if (nRow["TPFullName"] != null && nRow["TPFullName"] != DBNull.Value)
                    {
                        tmp.TPFullName = Convert.ToString(nRow["TPFullName"]);
                    }
                    if (nRow["CCCode"] != null && nRow["CCCode"] != DBNull.Value)
                    {
                        tmp.CCCode = Convert.ToInt32(nRow["CCCode"]);
                    }
                    if (nRow["EmployeeCode"] != null && nRow["EmployeeCode"] != DBNull.Value)
                    {
                        tmp.EmployeeCode = Convert.ToString(nRow["EmployeeCode"]);
                    }
                    if (nRow["EmployeeName"] != null && nRow["EmployeeName"] != DBNull.Value)
                    {
                        tmp.EmployeeName = Convert.ToString(nRow["EmployeeName"]);
                    }
                    if (nRow["CCCD"] != null && nRow["CCCD"] != DBNull.Value)
                    {
                        tmp.CCCD = Convert.ToString(nRow["CCCD"]);
                    }
                    if (nRow["CCCDNote"] != null && nRow["CCCDNote"] != DBNull.Value)
                    {
                        tmp.CCCDNote = Convert.ToString(nRow["CCCDNote"]);
                    }
                    if (nRow["CCCDDate"] != null && nRow["CCCDDate"] != DBNull.Value)
                    {
                        tmp.CCCDDate = Convert.ToDateTime(nRow["CCCDDate"]);
                    }
                    if (nRow["Address"] != null && nRow["Address"] != DBNull.Value)
                    {
                        tmp.Address = Convert.ToString(nRow["Address"]);
                    }
                    if (nRow["PositionName"] != null && nRow["PositionName"] != DBNull.Value)
                    {
                        tmp.PositionName = Convert.ToString(nRow["PositionName"]);
                    }
                    if (nRow["EmployeeTypeName"] != null && nRow["EmployeeTypeName"] != DBNull.Value)
                    {
                        tmp.EmployeeTypeName = Convert.ToString(nRow["EmployeeTypeName"]);
                    }
                    if (nRow["Phone"] != null && nRow["Phone"] != DBNull.Value)
                    {
                        tmp.Phone = Convert.ToString(nRow["Phone"]);
                    }
                    if (nRow["DateOfBirth"] != null && nRow["DateOfBirth"] != DBNull.Value)
                    {
                        tmp.DateOfBirth = Convert.ToDateTime(nRow["DateOfBirth"]);
                    }
                    if (nRow["OrganizationID"] != null && nRow["OrganizationID"] != DBNull.Value)
                    {
                        tmp.OrganizationID = ((Guid)nRow["OrganizationID"]);
                    }
                    if (nRow["ShortName"] != null && nRow["ShortName"] != DBNull.Value)
                    {
                        tmp.ShortName = Convert.ToString(nRow["ShortName"]);
                    }
                    if (nRow["BranchId"] != null && nRow["BranchId"] != DBNull.Value)
                    {
                        tmp.BranchId = Convert.ToInt32(nRow["BranchId"]);
                    }
                    if (nRow["BranchName"] != null && nRow["BranchName"] != DBNull.Value)
                    {
                        tmp.BranchName = Convert.ToString(nRow["BranchName"]);
                    }
                    if (nRow["DepartmentID"] != null && nRow["DepartmentID"] != DBNull.Value)
                    {
                        tmp.DepartmentID = ((Guid)nRow["DepartmentID"]);
                    }
                    if (nRow["DepartmentName"] != null && nRow["DepartmentName"] != DBNull.Value)
                    {
                        tmp.DepartmentName = Convert.ToString(nRow["DepartmentName"]);
                    }
                    if (nRow["SubDepartmentID"] != null && nRow["SubDepartmentID"] != DBNull.Value)
                    {
                        tmp.SubDepartmentID = ((Guid)nRow["SubDepartmentID"]);
                    }
                    if (nRow["SubDepartmentName"] != null && nRow["SubDepartmentName"] != DBNull.Value)
                    {
                        tmp.SubDepartmentName = Convert.ToString(nRow["SubDepartmentName"]);
                    }
                    if (nRow["TeamId"] != null && nRow["TeamId"] != DBNull.Value)
                    {
                        tmp.TeamId = ((Guid)nRow["TeamId"]);
                    }
                    if (nRow["TeamName"] != null && nRow["TeamName"] != DBNull.Value)
                    {
                        tmp.TeamName = Convert.ToString(nRow["TeamName"]);
                    }
                    if (nRow["StatusName"] != null && nRow["StatusName"] != DBNull.Value)
                    {
                        tmp.StatusName = Convert.ToString(nRow["StatusName"]);
                    }
                    if (nRow["Color"] != null && nRow["Color"] != DBNull.Value)
                    {
                        tmp.Color = Convert.ToString(nRow["Color"]);
                    }
                    if (nRow["UserId"] != null && nRow["UserId"] != DBNull.Value)
                    {
                        tmp.UserId = Convert.ToString(nRow["UserId"]);
                    }
                    if (nRow["MailCount"] != null && nRow["MailCount"] != DBNull.Value)
                    {
                        tmp.MailCount = Convert.ToInt32(nRow["MailCount"]);
                    }
                    if (nRow["Simuser"] != null && nRow["Simuser"] != DBNull.Value)
                    {
                        tmp.Simuser = Convert.ToInt32(nRow["Simuser"]);
                    }
                    if (nRow["Asscetuser"] != null && nRow["Asscetuser"] != DBNull.Value)
                    {
                        tmp.Asscetuser = Convert.ToInt32(nRow["Asscetuser"]);
                    }
                    listObject.Add(tmp);
                }
                // When condition matches nothing, the result is an empty list, not null.
                return listObject;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns objects built from a caller-chosen column list, optionally paged. columns is
        /// inserted verbatim between SELECT and FROM, so it can be "A.*" or a list such as
        /// "A.LeaveJobObjectID, A.EmployeeName". Columns left out of that list are not read by this
        /// query, so the matching properties get no value from it.
        /// </summary>
        public List<view_HRLeaveJobObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging is used only when take is positive. When take is zero or negative, the
                // full result is read and skip is ignored. For example, take 0 with skip 20
                // returns every matching row, while take 10 with skip 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // Unpaged path, with the same query shape as the filtered methods except that
                    // the caller's column list replaces A.*.
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveJobObject] A " + condition, parameters);
                }
                else
                {
                    // Paged path: skip and take are handed to GetDataRows in that order after the
                    // SQL, and the context decides how the window is applied. A stable ORDER BY in
                    // condition is what makes consecutive pages line up, because SQL gives no row
                    // order otherwise.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveJobObject] A " + condition, skip, take, parameters);
                }
                // Turning the table into objects is left to the ToList<view_HRLeaveJobObject>
                // extension on DataTable rather than the column-by-column code in GetListObject.
                // NULL and type handling here is therefore whatever that extension does.
                return dt.ToList<view_HRLeaveJobObject>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as a view_HRLeaveJobObject, or null when nothing matches,
        /// so callers must check for null. When several rows match, only the first is used and the
        /// rest are ignored, so condition should single out one row or order the rows.
        /// </summary>
        public view_HRLeaveJobObject GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same SELECT A.* query as the filtered GetListObject, so the same alias and join
                // rules apply. The whole matching result is fetched even though at most one row is
                // mapped.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveJobObject] A " + condition, parameters);
                // The row count decides between returning a mapped object and returning null, and
                // an empty table never reaches the loop.
                if (dt.Rows.Count>0)
                {
                    // The object is created once, outside the loop, and filled from a single row.
                    view_HRLeaveJobObject tmp = new view_HRLeaveJobObject();
                    // The foreach only serves to reach the first row, and the break at the end of
                    // its body stops it after one pass. For example, three matching rows return an
                    // object holding only the first row's values.
                    foreach (DataRow nRow in dt.Rows)
                    {
                        // This is the third copy of the mapping block from GetListObject, with
                        // identical NULL checks and conversions.
                        if (nRow["LeaveJobObjectID"] != null && nRow["LeaveJobObjectID"] != DBNull.Value)
                        {
                            tmp.LeaveJobObjectID = ((Guid)nRow["LeaveJobObjectID"]);
                        }
                        if (nRow["ShortCode"] != null && nRow["ShortCode"] != DBNull.Value)
                        {
                            tmp.ShortCode = Convert.ToString(nRow["ShortCode"]);
                        }
                        if (nRow["Reason"] != null && nRow["Reason"] != DBNull.Value)
                        {
                            tmp.Reason = Convert.ToString(nRow["Reason"]);
                        }
                        if (nRow["FK_LeaveJobRequestID"] != null && nRow["FK_LeaveJobRequestID"] != DBNull.Value)
                        {
                            tmp.FK_LeaveJobRequestID = ((Guid)nRow["FK_LeaveJobRequestID"]);
                        }
                        if (nRow["FK_EmployeeID"] != null && nRow["FK_EmployeeID"] != DBNull.Value)
                        {
                            tmp.FK_EmployeeID = ((Guid)nRow["FK_EmployeeID"]);
                        }
                        if (nRow["FK_EmailEmployeeID"] != null && nRow["FK_EmailEmployeeID"] != DBNull.Value)
                        {
                            tmp.FK_EmailEmployeeID = ((Guid)nRow["FK_EmailEmployeeID"]);
                        }
                        if (nRow["FK_SystemMachineID"] != null && nRow["FK_SystemMachineID"] != DBNull.Value)
                        {
                            tmp.FK_SystemMachineID = ((Guid)nRow["FK_SystemMachineID"]);
                        }
                        if (nRow["FK_ITApproveID"] != null && nRow["FK_ITApproveID"] != DBNull.Value)
                        {
                            tmp.FK_ITApproveID = Convert.ToString(nRow["FK_ITApproveID"]);
                        }
                        if (nRow["ITApproveDate"] != null && nRow["ITApproveDate"] != DBNull.Value)
                        {
                            tmp.ITApproveDate = Convert.ToDateTime(nRow["ITApproveDate"]);
                        }
                        if (nRow["ITNote"] != null && nRow["ITNote"] != DBNull.Value)
                        {
                            tmp.ITNote = Convert.ToString(nRow["ITNote"]);
                        }
                        if (nRow["FK_KTApproveID"] != null && nRow["FK_KTApproveID"] != DBNull.Value)
                        {
                            tmp.FK_KTApproveID = Convert.ToString(nRow["FK_KTApproveID"]);
                        }
                        if (nRow["KTApproveDate"] != null && nRow["KTApproveDate"] != DBNull.Value)
                        {
                            tmp.KTApproveDate = Convert.ToDateTime(nRow["KTApproveDate"]);
                        }
                        if (nRow["KTNote"] != null && nRow["KTNote"] != DBNull.Value)
                        {
                            tmp.KTNote = Convert.ToString(nRow["KTNote"]);
                        }
                        if (nRow["FK_TPApproveID"] != null && nRow["FK_TPApproveID"] != DBNull.Value)
                        {
                            tmp.FK_TPApproveID = Convert.ToString(nRow["FK_TPApproveID"]);
                        }
                        if (nRow["TPApproveDate"] != null && nRow["TPApproveDate"] != DBNull.Value)
                        {
                            tmp.TPApproveDate = Convert.ToDateTime(nRow["TPApproveDate"]);
                        }
                        if (nRow["TPNote"] != null && nRow["TPNote"] != DBNull.Value)
                        {
                            tmp.TPNote = Convert.ToString(nRow["TPNote"]);
                        }
                        if (nRow["FK_NSApproveID"] != null && nRow["FK_NSApproveID"] != DBNull.Value)
                        {
                            tmp.FK_NSApproveID = Convert.ToString(nRow["FK_NSApproveID"]);
                        }
                        if (nRow["NSApproveDate"] != null && nRow["NSApproveDate"] != DBNull.Value)
                        {
                            tmp.NSApproveDate = Convert.ToDateTime(nRow["NSApproveDate"]);
                        }
                        if (nRow["Inactive"] != null && nRow["Inactive"] != DBNull.Value)
                        {
                            tmp.Inactive = Convert.ToBoolean(nRow["Inactive"]);
                        }
                        if (nRow["CreateUser"] != null && nRow["CreateUser"] != DBNull.Value)
                        {
                            tmp.CreateUser = Convert.ToString(nRow["CreateUser"]);
                        }
                        if (nRow["CreateDate"] != null && nRow["CreateDate"] != DBNull.Value)
                        {
                            tmp.CreateDate = Convert.ToDateTime(nRow["CreateDate"]);
                        }
                        if (nRow["ModifyUser"] != null && nRow["ModifyUser"] != DBNull.Value)
                        {
                            tmp.ModifyUser = Convert.ToString(nRow["ModifyUser"]);
                        }
                        if (nRow["ModifyDate"] != null && nRow["ModifyDate"] != DBNull.Value)
                        {
                            tmp.ModifyDate = Convert.ToDateTime(nRow["ModifyDate"]);
                        }
                        if (nRow["DayOff"] != null && nRow["DayOff"] != DBNull.Value)
                        {
                            tmp.DayOff = Convert.ToDateTime(nRow["DayOff"]);
                        }
                        if (nRow["FK_ObjectStatusId"] != null && nRow["FK_ObjectStatusId"] != DBNull.Value)
                        {
                            tmp.FK_ObjectStatusId = Convert.ToInt32(nRow["FK_ObjectStatusId"]);
                        }
                        if (nRow["CreateFullName"] != null && nRow["CreateFullName"] != DBNull.Value)
                        {
                            tmp.CreateFullName = Convert.ToString(nRow["CreateFullName"]);
                        }
                        if (nRow["ModifyFullName"] != null && nRow["ModifyFullName"] != DBNull.Value)
                        {
                            tmp.ModifyFullName = Convert.ToString(nRow["ModifyFullName"]);
                        }
                        if (nRow["LeaveRequestName"] != null && nRow["LeaveRequestName"] != DBNull.Value)
                        {
                            tmp.LeaveRequestName = Convert.ToString(nRow["LeaveRequestName"]);
                        }
                        if (nRow["ITFullName"] != null && nRow["ITFullName"] != DBNull.Value)
                        {
                            tmp.ITFullName = Convert.ToString(nRow["ITFullName"]);
                        }
                        if (nRow["KTFullName"] != null && nRow["KTFullName"] != DBNull.Value)
                        {
                            tmp.KTFullName = Convert.ToString(nRow["KTFullName"]);
                        }
                        if (nRow["NSFullName"] != null && nRow["NSFullName"] != DBNull.Value)
                        {
                            tmp.NSFullName = Convert.ToString(nRow["NSFullName"]);
                        }
                        if (nRow["TPFullName"] != null && nRow["TPFullName"] != DBNull.Value)
                        {
                            tmp.TPFullName = Convert.ToString(nRow["TPFullName"]);
                        }
                        if (nRow["CCCode"] != null && nRow["CCCode"] != DBNull.Value)
                        {
                            tmp.CCCode = Convert.ToInt32(nRow["CCCode"]);
                        }
                        if (nRow["EmployeeCode"] != null && nRow["EmployeeCode"] != DBNull.Value)
                        {
                            tmp.EmployeeCode = Convert.ToString(nRow["EmployeeCode"]);
                        }
                        if (nRow["EmployeeName"] != null && nRow["EmployeeName"] != DBNull.Value)
                        {
                            tmp.EmployeeName = Convert.ToString(nRow["EmployeeName"]);
                        }
                        if (nRow["CCCD"] != null && nRow["CCCD"] != DBNull.Value)
                        {
                            tmp.CCCD = Convert.ToString(nRow["CCCD"]);
                        }
                        if (nRow["CCCDNote"] != null && nRow["CCCDNote"] != DBNull.Value)
                        {
                            tmp.CCCDNote = Convert.ToString(nRow["CCCDNote"]);
                        }
                        if (nRow["CCCDDate"] != null && nRow["CCCDDate"] != DBNull.Value)
                        {
                            tmp.CCCDDate = Convert.ToDateTime(nRow["CCCDDate"]);
                        }
                        if (nRow["Address"] != null && nRow["Address"] != DBNull.Value)
                        {
                            tmp.Address = Convert.ToString(nRow["Address"]);
                        }
                        if (nRow["PositionName"] != null && nRow["PositionName"] != DBNull.Value)
                        {
                            tmp.PositionName = Convert.ToString(nRow["PositionName"]);
                        }
                        if (nRow["EmployeeTypeName"] != null && nRow["EmployeeTypeName"] != DBNull.Value)
                        {
                            tmp.EmployeeTypeName = Convert.ToString(nRow["EmployeeTypeName"]);
                        }
                        if (nRow["Phone"] != null && nRow["Phone"] != DBNull.Value)
                        {
                            tmp.Phone = Convert.ToString(nRow["Phone"]);
                        }
                        if (nRow["DateOfBirth"] != null && nRow["DateOfBirth"] != DBNull.Value)
                        {
                            tmp.DateOfBirth = Convert.ToDateTime(nRow["DateOfBirth"]);
                        }
                        if (nRow["OrganizationID"] != null && nRow["OrganizationID"] != DBNull.Value)
                        {
                            tmp.OrganizationID = ((Guid)nRow["OrganizationID"]);
                        }
                        if (nRow["ShortName"] != null && nRow["ShortName"] != DBNull.Value)
                        {
                            tmp.ShortName = Convert.ToString(nRow["ShortName"]);
                        }
                        if (nRow["BranchId"] != null && nRow["BranchId"] != DBNull.Value)
                        {
                            tmp.BranchId = Convert.ToInt32(nRow["BranchId"]);
                        }
                        if (nRow["BranchName"] != null && nRow["BranchName"] != DBNull.Value)
                        {
                            tmp.BranchName = Convert.ToString(nRow["BranchName"]);
                        }
                        if (nRow["DepartmentID"] != null && nRow["DepartmentID"] != DBNull.Value)
                        {
                            tmp.DepartmentID = ((Guid)nRow["DepartmentID"]);
                        }
                        if (nRow["DepartmentName"] != null && nRow["DepartmentName"] != DBNull.Value)
                        {
                            tmp.DepartmentName = Convert.ToString(nRow["DepartmentName"]);
                        }
                        if (nRow["SubDepartmentID"] != null && nRow["SubDepartmentID"] != DBNull.Value)
                        {
                            tmp.SubDepartmentID = ((Guid)nRow["SubDepartmentID"]);
                        }
                        if (nRow["SubDepartmentName"] != null && nRow["SubDepartmentName"] != DBNull.Value)
                        {
                            tmp.SubDepartmentName = Convert.ToString(nRow["SubDepartmentName"]);
                        }
                        if (nRow["TeamId"] != null && nRow["TeamId"] != DBNull.Value)
                        {
                            tmp.TeamId = ((Guid)nRow["TeamId"]);
                        }
                        if (nRow["TeamName"] != null && nRow["TeamName"] != DBNull.Value)
                        {
                            tmp.TeamName = Convert.ToString(nRow["TeamName"]);
                        }
                        if (nRow["StatusName"] != null && nRow["StatusName"] != DBNull.Value)
                        {
                            tmp.StatusName = Convert.ToString(nRow["StatusName"]);
                        }
                        if (nRow["Color"] != null && nRow["Color"] != DBNull.Value)
                        {
                            tmp.Color = Convert.ToString(nRow["Color"]);
                        }
                        if (nRow["UserId"] != null && nRow["UserId"] != DBNull.Value)
                        {
                            tmp.UserId = Convert.ToString(nRow["UserId"]);
                        }
                        if (nRow["MailCount"] != null && nRow["MailCount"] != DBNull.Value)
                        {
                            tmp.MailCount = Convert.ToInt32(nRow["MailCount"]);
                        }
                        if (nRow["Simuser"] != null && nRow["Simuser"] != DBNull.Value)
                        {
                            tmp.Simuser = Convert.ToInt32(nRow["Simuser"]);
                        }
                        if (nRow["Asscetuser"] != null && nRow["Asscetuser"] != DBNull.Value)
                        {
                            tmp.Asscetuser = Convert.ToInt32(nRow["Asscetuser"]);
                        }
                        // Leaves after the first row. Without this break, each later row would
                        // overwrite the properties it has non-NULL values for, and the result
                        // would mix values from several rows.
                        break;
                    }
                    // Reached after the single pass, so the returned object holds values from one
                    // row only.
                    return tmp;
                }
                // No matching row gives null, not an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object counterpart of GetListObjectLimit: the caller picks the columns, nothing
        /// is paged, and conversion is left to the ToObject extension. Properties whose columns are
        /// not listed get no value from this query.
        /// </summary>
        public view_HRLeaveJobObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The whole matching result is fetched. Which row ToObject takes when several
                // match is decided by that extension, so condition should narrow the result to one
                // row.
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveJobObject] A " + condition, parameters);
                // Null is returned instead of calling ToObject on an empty table, which keeps the
                // same null contract as GetObject.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_HRLeaveJobObject>();
                }
                return null;
            }
            catch
            {
                // As in every other method here, failures from the context or from ToObject reach
                // the caller unchanged.
                throw;
            }
        }
    }
}
