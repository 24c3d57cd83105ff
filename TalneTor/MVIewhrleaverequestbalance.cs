/*
 * Reads rows of the view_HRLeaveRequestBalance view from a schema named by the caller, through the
 * injected IDataContext. It returns them as raw DataTables or as view_HRLeaveRequestBalance
 * objects. Every method builds its SELECT by joining the schema, the bracketed view name and any
 * caller-supplied condition or column list as text, then passes that with the parameters to
 * GetData, or to GetDataRows for paged reads. The full-row readers copy each column by hand and
 * skip DBNull values, while the Limit variants leave the mapping to the ToList and ToObject
 * extensions. The only state is the data context given to the constructor, so the methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;


namespace TalneTor
{
    /// <summary>
    /// Read-only implementation of IVIewhrleaverequestbalance; no method depends on another having
    /// run first.
    /// </summary>
    public   class MVIewhrleaverequestbalance : IVIewhrleaverequestbalance
    {
        /// <summary>
        /// Set once in the constructor and used by every query; this class never replaces or
        /// disposes it.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewhrleaverequestbalance(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region Function
        /// <summary>
        /// The schema text is placed as is before the bracketed view name, so for schema dbo the
        /// query is SELECT * FROM dbo.[view_HRLeaveRequestBalance], with every row and column.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveRequestBalance]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the data context's failure unchanged; every method in this class ends the
                // same way.
                throw;
            }
        }
        /// <summary>
        /// condition is appended after one space with no table alias, so it must be a complete
        /// clause, such as a WHERE or ORDER BY, written against unqualified column names;
        /// parameters go straight through to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveRequestBalance] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and builds one new object per DataRow, in the order the query
        /// returns them; an empty view gives an empty list, not null.
        /// </summary>
        public List<view_HRLeaveRequestBalance> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveRequestBalance]");
                
                List<view_HRLeaveRequestBalance> list = new List<view_HRLeaveRequestBalance>();
                foreach (DataRow row in dt.Rows)
                {
                    view_HRLeaveRequestBalance obj = new view_HRLeaveRequestBalance();
                    // Columns are read by name, so a result lacking any of these columns makes the
                    // DataRow indexer throw; a DBNull value skips the assignment and the property
                    // keeps its initial value.
                    if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                    {
                        // Guid columns use a direct cast rather than Convert, so a value of any
                        // other type in the column throws InvalidCastException instead of being
                        // converted.
                        obj.Id = (Guid)row["Id"];
                    }
                    if (row["RefId"] != null && row["RefId"] != System.DBNull.Value)
                    {
                        obj.RefId = (Guid)row["RefId"];
                    }
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != System.DBNull.Value)
                    {
                        obj.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
                    }
                    if (row["LeaveDay"] != null && row["LeaveDay"] != System.DBNull.Value)
                    {
                        // Convert.ToDecimal accepts any numeric column type, so LeaveDay,
                        // BeforeDay and AfterDay may come back as int, float or decimal without
                        // changes here.
                        obj.LeaveDay = Convert.ToDecimal(row["LeaveDay"]);
                    }
                    if (row["BeforeDay"] != null && row["BeforeDay"] != System.DBNull.Value)
                    {
                        obj.BeforeDay = Convert.ToDecimal(row["BeforeDay"]);
                    }
                    if (row["AfterDay"] != null && row["AfterDay"] != System.DBNull.Value)
                    {
                        obj.AfterDay = Convert.ToDecimal(row["AfterDay"]);
                    }
                    if (row["IsPay"] != null && row["IsPay"] != System.DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bit column directly and maps numeric values
                        // with zero as false and anything else as true.
                        obj.IsPay = Convert.ToBoolean(row["IsPay"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        // Convert.ToDateTime also accepts a date string, parsed with the current
                        // culture, if the view returns one.
                        obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["Note"] != null && row["Note"] != System.DBNull.Value)
                    {
                        obj.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != System.DBNull.Value)
                    {
                        obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["OrganizationID"] != null && row["OrganizationID"] != System.DBNull.Value)
                    {
                        obj.OrganizationID = (Guid)row["OrganizationID"];
                    }
                    if (row["DepartmentID"] != null && row["DepartmentID"] != System.DBNull.Value)
                    {
                        obj.DepartmentID = (Guid)row["DepartmentID"];
                    }
                    if (row["FK_SubDepartmentID"] != null && row["FK_SubDepartmentID"] != System.DBNull.Value)
                    {
                        obj.FK_SubDepartmentID = (Guid)row["FK_SubDepartmentID"];
                    }
                    if (row["BranchId"] != null && row["BranchId"] != System.DBNull.Value)
                    {
                        // BranchId is converted rather than cast, so smallint or bigint columns
                        // still map, but a value outside the int range throws OverflowException.
                        obj.BranchId =Convert.ToInt32 (row["BranchId"]);
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != System.DBNull.Value)
                    {
                        obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != System.DBNull.Value)
                    {
                        obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != System.DBNull.Value)
                    {
                        obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["CompanyShortName"] != null && row["CompanyShortName"] != System.DBNull.Value)
                    {
                        obj.CompanyShortName = Convert.ToString(row["CompanyShortName"]);
                    }
                    if (row["BranchName"] != null && row["BranchName"] != System.DBNull.Value)
                    {
                        obj.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if (row["Reason"] != null && row["Reason"] != System.DBNull.Value)
                    {
                        obj.Reason = Convert.ToString(row["Reason"]);
                    }
                    if (row["FK_LeaveTypeID"] != null && row["FK_LeaveTypeID"] != System.DBNull.Value)
                    {
                        obj.FK_LeaveTypeID = (Guid)row["FK_LeaveTypeID"];
                    }
                    if (row["LeaveTypeName"] != null && row["LeaveTypeName"] != System.DBNull.Value)
                    {
                        obj.LeaveTypeName = Convert.ToString(row["LeaveTypeName"]);
                    }
                 
                    list.Add(obj);
                }
                  
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the unfiltered overload, but the view is aliased A so condition can add
        /// joins or qualify columns as A.Column; selecting A.* keeps the result to the view's own
        /// columns, which the by-name reads below rely on.
        /// </summary>
        public List<view_HRLeaveRequestBalance> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveRequestBalance] A " + condition, parameters);
                List<view_HRLeaveRequestBalance> list = new List<view_HRLeaveRequestBalance>();
                foreach (DataRow row in dt.Rows)
                {
                    view_HRLeaveRequestBalance obj = new view_HRLeaveRequestBalance();
                    if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                    {
                        obj.Id = (Guid)row["Id"];
                    }
                    if (row["RefId"] != null && row["RefId"] != System.DBNull.Value)
                    {
                        obj.RefId = (Guid)row["RefId"];
                    }
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != System.DBNull.Value)
                    {
                        obj.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
                    }
                    if (row["LeaveDay"] != null && row["LeaveDay"] != System.DBNull.Value)
                    {
                        obj.LeaveDay = Convert.ToDecimal(row["LeaveDay"]);
                    }
                    if (row["BeforeDay"] != null && row["BeforeDay"] != System.DBNull.Value)
                    {
                        obj.BeforeDay = Convert.ToDecimal(row["BeforeDay"]);
                    }
                    if (row["AfterDay"] != null && row["AfterDay"] != System.DBNull.Value)
                    {
                        obj.AfterDay = Convert.ToDecimal(row["AfterDay"]);
                    }
                    if (row["IsPay"] != null && row["IsPay"] != System.DBNull.Value)
                    {
                        obj.IsPay = Convert.ToBoolean(row["IsPay"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["Note"] != null && row["Note"] != System.DBNull.Value)
                    {
                        obj.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != System.DBNull.Value)
                    {
                        obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["OrganizationID"] != null && row["OrganizationID"] != System.DBNull.Value)
                    {
                        obj.OrganizationID = (Guid)row["OrganizationID"];
                    }
                    if (row["DepartmentID"] != null && row["DepartmentID"] != System.DBNull.Value)
                    {
                        obj.DepartmentID = (Guid)row["DepartmentID"];
                    }
                    if (row["FK_SubDepartmentID"] != null && row["FK_SubDepartmentID"] != System.DBNull.Value)
                    {
                        obj.FK_SubDepartmentID = (Guid)row["FK_SubDepartmentID"];
                    }
                    if (row["BranchId"] != null && row["BranchId"] != System.DBNull.Value)
                    {
                        obj.BranchId = Convert.ToInt32(row["BranchId"]);
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != System.DBNull.Value)
                    {
                        obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != System.DBNull.Value)
                    {
                        obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != System.DBNull.Value)
                    {
                        obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["CompanyShortName"] != null && row["CompanyShortName"] != System.DBNull.Value)
                    {
                        obj.CompanyShortName = Convert.ToString(row["CompanyShortName"]);
                    }
                    if (row["BranchName"] != null && row["BranchName"] != System.DBNull.Value)
                    {
                        obj.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if (row["Reason"] != null && row["Reason"] != System.DBNull.Value)
                    {
                        obj.Reason = Convert.ToString(row["Reason"]);
                    }
                    if (row["FK_LeaveTypeID"] != null && row["FK_LeaveTypeID"] != System.DBNull.Value)
                    {
                        obj.FK_LeaveTypeID = (Guid)row["FK_LeaveTypeID"];
                    }
                    if (row["LeaveTypeName"] != null && row["LeaveTypeName"] != System.DBNull.Value)
                    {
                        obj.LeaveTypeName = Convert.ToString(row["LeaveTypeName"]);
                    }
                     
                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns rows with a caller-chosen column list, inserted verbatim after SELECT so it may
        /// use the A alias; mapping is left to the ToList extension instead of the by-name code
        /// above.
        /// </summary>
        public List<view_HRLeaveRequestBalance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below fetches every row and ignores skip, so take 0 with
                // skip 10 still returns the whole filtered result; only a positive take reaches
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveRequestBalance] A " + condition, parameters);// gets all rows.    
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order: take 20 and skip 40 become GetDataRows(sql, 40, 20,
                    // parameters).
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveRequestBalance] A " + condition, skip, take, parameters);
                }
                return dt.ToList<view_HRLeaveRequestBalance>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row of the filtered result as an object, or null when nothing matches;
        /// further rows are ignored, so with several matches the result depends on the order the
        /// query returns.
        /// </summary>
        public view_HRLeaveRequestBalance GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveRequestBalance] A " + condition, parameters);
                // The empty check comes first so that no match gives null rather than an object
                // with every property at its default.
                if (dt.Rows.Count > 0)
                {
                    view_HRLeaveRequestBalance obj = new view_HRLeaveRequestBalance();
                    // The loop runs at most once because of the break below; it only serves to
                    // reach the first row.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                        {
                            obj.Id = (Guid)row["Id"];
                        }
                        if (row["RefId"] != null && row["RefId"] != System.DBNull.Value)
                        {
                            obj.RefId = (Guid)row["RefId"];
                        }
                        if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != System.DBNull.Value)
                        {
                            obj.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
                        }
                        if (row["LeaveDay"] != null && row["LeaveDay"] != System.DBNull.Value)
                        {
                            obj.LeaveDay = Convert.ToDecimal(row["LeaveDay"]);
                        }
                        if (row["BeforeDay"] != null && row["BeforeDay"] != System.DBNull.Value)
                        {
                            obj.BeforeDay = Convert.ToDecimal(row["BeforeDay"]);
                        }
                        if (row["AfterDay"] != null && row["AfterDay"] != System.DBNull.Value)
                        {
                            obj.AfterDay = Convert.ToDecimal(row["AfterDay"]);
                        }
                        if (row["IsPay"] != null && row["IsPay"] != System.DBNull.Value)
                        {
                            obj.IsPay = Convert.ToBoolean(row["IsPay"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                        {
                            obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["Note"] != null && row["Note"] != System.DBNull.Value)
                        {
                            obj.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["EmployeeName"] != null && row["EmployeeName"] != System.DBNull.Value)
                        {
                            obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                        }
                        if (row["OrganizationID"] != null && row["OrganizationID"] != System.DBNull.Value)
                        {
                            obj.OrganizationID = (Guid)row["OrganizationID"];
                        }
                        if (row["DepartmentID"] != null && row["DepartmentID"] != System.DBNull.Value)
                        {
                            obj.DepartmentID = (Guid)row["DepartmentID"];
                        }
                        if (row["FK_SubDepartmentID"] != null && row["FK_SubDepartmentID"] != System.DBNull.Value)
                        {
                            obj.FK_SubDepartmentID = (Guid)row["FK_SubDepartmentID"];
                        }
                        if (row["BranchId"] != null && row["BranchId"] != System.DBNull.Value)
                        {
                            obj.BranchId = Convert.ToInt32(row["BranchId"]);
                        }
                        if (row["EmployeeCode"] != null && row["EmployeeCode"] != System.DBNull.Value)
                        {
                            obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                        }
                        if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != System.DBNull.Value)
                        {
                            obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                        }
                        if (row["DepartmentName"] != null && row["DepartmentName"] != System.DBNull.Value)
                        {
                            obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
                        }
                        if (row["CompanyShortName"] != null && row["CompanyShortName"] != System.DBNull.Value)
                        {
                            obj.CompanyShortName = Convert.ToString(row["CompanyShortName"]);
                        }
                        if (row["BranchName"] != null && row["BranchName"] != System.DBNull.Value)
                        {
                            obj.BranchName = Convert.ToString(row["BranchName"]);
                        }
                        if (row["Reason"] != null && row["Reason"] != System.DBNull.Value)
                        {
                            obj.Reason = Convert.ToString(row["Reason"]);
                        }
                        if (row["FK_LeaveTypeID"] != null && row["FK_LeaveTypeID"] != System.DBNull.Value)
                        {
                            obj.FK_LeaveTypeID = (Guid)row["FK_LeaveTypeID"];
                        }
                        if (row["LeaveTypeName"] != null && row["LeaveTypeName"] != System.DBNull.Value)
                        {
                            obj.LeaveTypeName = Convert.ToString(row["LeaveTypeName"]);
                        }
                        // Leaves after the first row, so later rows cannot overwrite the fields
                        // already set.
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object counterpart of GetListObjectLimit: selects the given columns with alias A,
        /// returns null for an empty result and otherwise whatever the ToObject extension builds
        /// from the table.
        /// </summary>
        public view_HRLeaveRequestBalance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveRequestBalance] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_HRLeaveRequestBalance>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
