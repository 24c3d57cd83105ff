/*
 * Reads rows of the view_ITAssetAssignment view from a caller-named schema and returns them as a
 * DataTable, a list of view_ITAssetAssignment objects, or a single object. Every method builds a
 * SELECT from the schema, the bracketed view name and an optional caller-supplied SQL tail, then
 * passes it and any parameters to the injected IDataContext. The two GetListObject overloads and
 * GetObject copy nineteen named columns by hand and skip NULLs. The Limit methods let the caller
 * choose the columns and leave the mapping to the DataTable ToList and ToObject extension calls.
 * Every catch block rethrows, so errors from the data context or from casts reach the caller
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Holds no state of its own besides the data context, so every call builds and runs a fresh
    /// query.
    /// </summary>
    public class MVIewitassetassignment : IVIewitassetassignment
    {
        /// <summary>
        /// Shared by every query method and set only by the constructor.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given, with no null check. A null context fails only when a
        /// query method first calls it, with a NullReferenceException.
        /// </summary>
        public MVIewitassetassignment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// The schema is inserted verbatim before the view name. For example, "dbo" gives "SELECT *
        /// FROM dbo.[view_ITAssetAssignment]". The table comes back as the data context builds it,
        /// with every column of the view.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetAssignment]");
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so this
                // try/catch adds no handling of its own.
                throw;
            }
        }
        /// <summary>
        /// The condition is raw SQL appended after a single space, so it must start with a clause
        /// keyword such as WHERE or ORDER BY. This query has no alias A, so unlike the other
        /// conditional methods the condition cannot refer to A. An empty condition runs the same
        /// query as the one-argument overload.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetAssignment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<view_ITAssetAssignment> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetAssignment]");
                // Starts empty, so an empty result set returns an empty list, never null.
                var issueList = new List<view_ITAssetAssignment>();
                view_ITAssetAssignment obj;
                foreach (DataRow r in dt.Rows)
                {
                    // A new object per row keeps the rows from sharing property values.
                    obj = new view_ITAssetAssignment();

                    // A column holding a database NULL is skipped, so the property keeps whatever
                    // default view_ITAssetAssignment gives it. Looking up a column name the view
                    // does not return throws an ArgumentException from DataRow.
                    if (r["AssignmentId"] != null && r["AssignmentId"] != DBNull.Value)
                        obj.AssignmentId = (Guid)r["AssignmentId"];
                    if (r["FK_AssetId"] != null && r["FK_AssetId"] != DBNull.Value)
                        obj.FK_AssetId = (Guid)r["FK_AssetId"];
                    if (r["FK_EmployeeId"] != null && r["FK_EmployeeId"] != DBNull.Value)
                        obj.FK_EmployeeId = (Guid)r["FK_EmployeeId"];
                    if (r["AssignedDate"] != null && r["AssignedDate"] != DBNull.Value)
                        obj.AssignedDate = Convert.ToDateTime(r["AssignedDate"]);
                    if (r["ReturnedDate"] != null && r["ReturnedDate"] != DBNull.Value)
                        obj.ReturnedDate = Convert.ToDateTime(r["ReturnedDate"]);
                    if (r["AssignedUser"] != null && r["AssignedUser"] != DBNull.Value)
                        obj.AssignedUser = Convert.ToString(r["AssignedUser"]);
                    if (r["ReturnUser"] != null && r["ReturnUser"] != DBNull.Value)
                        obj.ReturnUser = Convert.ToString(r["ReturnUser"]);
                    if (r["FK_AssetAssigStatus"] != null && r["FK_AssetAssigStatus"] != DBNull.Value)
                        obj.FK_AssetAssigStatus = Convert.ToInt32(r["FK_AssetAssigStatus"]);
                    if (r["InventoryItemName"] != null && r["InventoryItemName"] != DBNull.Value)
                        obj.InventoryItemName = Convert.ToString(r["InventoryItemName"]);
                    if (r["EmployeeName"] != null && r["EmployeeName"] != DBNull.Value)
                        obj.EmployeeName = Convert.ToString(r["EmployeeName"]);
                    if (r["AssignedFullName"] != null && r["AssignedFullName"] != DBNull.Value)
                        obj.AssignedFullName = Convert.ToString(r["AssignedFullName"]);
                    if (r["ReturnFullName"] != null && r["ReturnFullName"] != DBNull.Value)
                        obj.ReturnFullName = Convert.ToString(r["ReturnFullName"]);
                    if (r["StatusName"] != null && r["StatusName"] != DBNull.Value)
                        obj.StatusName = Convert.ToString(r["StatusName"]);
                    if (r["StatusColor"] != null && r["StatusColor"] != DBNull.Value)
                        obj.StatusColor = Convert.ToString(r["StatusColor"]);
                    if (r["AssetCode"] != null && r["AssetCode"] != DBNull.Value)
                        obj.AssetCode = Convert.ToString(r["AssetCode"]);
                    if (r["ShortName"] != null && r["ShortName"] != DBNull.Value)
                        obj.ShortName = Convert.ToString(r["ShortName"]);
                    if (r["BranchName"] != null && r["BranchName"] != DBNull.Value)
                        obj.BranchName = Convert.ToString(r["BranchName"]);
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                        obj.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    if (r["SubDepartmentName"] != null && r["SubDepartmentName"] != DBNull.Value)
                        obj.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
                    // The list keeps the row order of the table. This query has no ORDER BY, so
                    // that order is whatever the database returns.
                    issueList.Add(obj);
                }
                return issueList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// This overload selects through the alias A, so the condition can name columns such as
        /// A.StatusName. Its mapping repeats the one above and the one in GetObject, so adding or
        /// renaming a column means changing all three.
        /// </summary>
        public List<view_ITAssetAssignment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters are passed through to the data context untouched, alongside the
                // concatenated SQL text.
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetAssignment] A " + condition, parameters);
                var issueList = new List<view_ITAssetAssignment>();
                view_ITAssetAssignment obj;
                foreach (DataRow r in dt.Rows)
                {
                    obj = new view_ITAssetAssignment();

                    if (r["AssignmentId"] != null && r["AssignmentId"] != DBNull.Value)
                        obj.AssignmentId = (Guid)r["AssignmentId"];
                    if (r["FK_AssetId"] != null && r["FK_AssetId"] != DBNull.Value)
                        obj.FK_AssetId = (Guid)r["FK_AssetId"];
                    if (r["FK_EmployeeId"] != null && r["FK_EmployeeId"] != DBNull.Value)
                        obj.FK_EmployeeId = (Guid)r["FK_EmployeeId"];
                    if (r["AssignedDate"] != null && r["AssignedDate"] != DBNull.Value)
                        obj.AssignedDate = Convert.ToDateTime(r["AssignedDate"]);
                    if (r["ReturnedDate"] != null && r["ReturnedDate"] != DBNull.Value)
                        obj.ReturnedDate = Convert.ToDateTime(r["ReturnedDate"]);
                    if (r["AssignedUser"] != null && r["AssignedUser"] != DBNull.Value)
                        obj.AssignedUser = Convert.ToString(r["AssignedUser"]);
                    if (r["ReturnUser"] != null && r["ReturnUser"] != DBNull.Value)
                        obj.ReturnUser = Convert.ToString(r["ReturnUser"]);
                    if (r["FK_AssetAssigStatus"] != null && r["FK_AssetAssigStatus"] != DBNull.Value)
                        obj.FK_AssetAssigStatus = Convert.ToInt32(r["FK_AssetAssigStatus"]);
                    if (r["InventoryItemName"] != null && r["InventoryItemName"] != DBNull.Value)
                        obj.InventoryItemName = Convert.ToString(r["InventoryItemName"]);
                    if (r["EmployeeName"] != null && r["EmployeeName"] != DBNull.Value)
                        obj.EmployeeName = Convert.ToString(r["EmployeeName"]);
                    if (r["AssignedFullName"] != null && r["AssignedFullName"] != DBNull.Value)
                        obj.AssignedFullName = Convert.ToString(r["AssignedFullName"]);
                    if (r["ReturnFullName"] != null && r["ReturnFullName"] != DBNull.Value)
                        obj.ReturnFullName = Convert.ToString(r["ReturnFullName"]);
                    if (r["StatusName"] != null && r["StatusName"] != DBNull.Value)
                        obj.StatusName = Convert.ToString(r["StatusName"]);
                    if (r["StatusColor"] != null && r["StatusColor"] != DBNull.Value)
                        obj.StatusColor = Convert.ToString(r["StatusColor"]);
                    if (r["AssetCode"] != null && r["AssetCode"] != DBNull.Value)
                        obj.AssetCode = Convert.ToString(r["AssetCode"]);
                    if (r["ShortName"] != null && r["ShortName"] != DBNull.Value)
                        obj.ShortName = Convert.ToString(r["ShortName"]);
                    if (r["BranchName"] != null && r["BranchName"] != DBNull.Value)
                        obj.BranchName = Convert.ToString(r["BranchName"]);
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                        obj.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    if (r["SubDepartmentName"] != null && r["SubDepartmentName"] != DBNull.Value)
                        obj.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
                    issueList.Add(obj);
                }
                return issueList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The columns argument is a raw select list, for example "A.AssetCode, A.StatusName". What
        /// happens to properties whose columns are not selected is up to the ToList extension.
        /// </summary>
        public List<view_ITAssetAssignment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less returns the full result and ignores skip. The second
                // clause can only be true when the first already is. For example, take 0 with skip
                // 20 returns every row, while take 10 with skip 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetAssignment] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_ITAssetAssignment] A " + condition, skip, take, parameters);
                }
                // Converts the rows with the ToList extension instead of the hand-written mapping
                // used above.
                return dt.ToList<view_ITAssetAssignment>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when the query matches no rows. Otherwise it returns an object built from
        /// the first row only.
        /// </summary>
        public view_ITAssetAssignment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetAssignment] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    var obj = new view_ITAssetAssignment();

                    // The break at the end of the body means only the first row is mapped, and
                    // later rows are ignored. Which row comes first depends on an ORDER BY inside
                    // the condition.
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["AssignmentId"] != null && r["AssignmentId"] != DBNull.Value)
                            obj.AssignmentId = (Guid)r["AssignmentId"];
                        if (r["FK_AssetId"] != null && r["FK_AssetId"] != DBNull.Value)
                            obj.FK_AssetId = (Guid)r["FK_AssetId"];
                        if (r["FK_EmployeeId"] != null && r["FK_EmployeeId"] != DBNull.Value)
                            obj.FK_EmployeeId = (Guid)r["FK_EmployeeId"];
                        if (r["AssignedDate"] != null && r["AssignedDate"] != DBNull.Value)
                            obj.AssignedDate = Convert.ToDateTime(r["AssignedDate"]);
                        if (r["ReturnedDate"] != null && r["ReturnedDate"] != DBNull.Value)
                            obj.ReturnedDate = Convert.ToDateTime(r["ReturnedDate"]);
                        if (r["AssignedUser"] != null && r["AssignedUser"] != DBNull.Value)
                            obj.AssignedUser = Convert.ToString(r["AssignedUser"]);
                        if (r["ReturnUser"] != null && r["ReturnUser"] != DBNull.Value)
                            obj.ReturnUser = Convert.ToString(r["ReturnUser"]);
                        if (r["FK_AssetAssigStatus"] != null && r["FK_AssetAssigStatus"] != DBNull.Value)
                            obj.FK_AssetAssigStatus = Convert.ToInt32(r["FK_AssetAssigStatus"]);
                        if (r["InventoryItemName"] != null && r["InventoryItemName"] != DBNull.Value)
                            obj.InventoryItemName = Convert.ToString(r["InventoryItemName"]);
                        if (r["EmployeeName"] != null && r["EmployeeName"] != DBNull.Value)
                            obj.EmployeeName = Convert.ToString(r["EmployeeName"]);
                        if (r["AssignedFullName"] != null && r["AssignedFullName"] != DBNull.Value)
                            obj.AssignedFullName = Convert.ToString(r["AssignedFullName"]);
                        if (r["ReturnFullName"] != null && r["ReturnFullName"] != DBNull.Value)
                            obj.ReturnFullName = Convert.ToString(r["ReturnFullName"]);
                        if (r["StatusName"] != null && r["StatusName"] != DBNull.Value)
                            obj.StatusName = Convert.ToString(r["StatusName"]);
                        if (r["StatusColor"] != null && r["StatusColor"] != DBNull.Value)
                            obj.StatusColor = Convert.ToString(r["StatusColor"]);
                        if (r["AssetCode"] != null && r["AssetCode"] != DBNull.Value)
                            obj.AssetCode = Convert.ToString(r["AssetCode"]);
                        if (r["ShortName"] != null && r["ShortName"] != DBNull.Value)
                            obj.ShortName = Convert.ToString(r["ShortName"]);
                        if (r["BranchName"] != null && r["BranchName"] != DBNull.Value)
                            obj.BranchName = Convert.ToString(r["BranchName"]);
                        if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                            obj.DepartmentName = Convert.ToString(r["DepartmentName"]);
                        if (r["SubDepartmentName"] != null && r["SubDepartmentName"] != DBNull.Value)
                            obj.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
                        break;
                    }
                    // Properties whose columns were NULL in that row keep their defaults, as in
                    // the list methods.
                    return obj;
                }
                // Callers must check for null here, unlike the list methods, which return an empty
                // list.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Follows the same null-on-empty contract as GetObject, but maps only the caller-chosen
        /// columns, and the conversion is done by the ToObject extension.
        /// </summary>
        public view_ITAssetAssignment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetAssignment] A " + condition, parameters);
                // The row count is checked before ToObject is called, so an empty table gives null
                // instead of reaching the extension.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_ITAssetAssignment>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
