/*
 * Reads salary-advance records from the view_HRSalaryAdvance view in a schema chosen by the
 * caller, returning them either as raw DataTables or as view_HRSalaryAdvance objects. Every method
 * builds a SELECT statement by joining the schema, an optional column list and caller-supplied
 * condition text, then passes it with its parameters to the injected IDataContext, which is the
 * only state the class holds. The list and single-object methods copy each column into a new item
 * one by one and skip null and DBNull values. The "Limit" variants hand conversion to the ToList
 * and ToObject extensions instead, and can page results through GetDataRows. No call order is
 * needed beyond constructing with a context, because each method runs its own independent query.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Holds no per-query state, so one instance can serve repeated calls against different
    /// schemas.
    /// </summary>
    public class MVIewhrsalaryadvance : IVIewhrsalaryadvance
    {
        /// <summary>
        /// Assigned once in the constructor and read by every query method; nothing else here
        /// changes it.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// No null check is made, so a null context only fails later, with a NullReferenceException
        /// on the first query.
        /// </summary>
        public MVIewhrsalaryadvance(IDataContext dataContext)
        {
            _dataContext = dataContext;

        }
        /// <summary>
        /// Returns every row and every column of the view in the given schema, with no filter and
        /// no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is inserted unbracketed before the bracketed view name, so "dbo"
                // gives "SELECT * FROM dbo.[view_HRSalaryAdvance]". An empty object array is
                // passed because this query has no placeholders.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSalaryAdvance]", Array.Empty<object>());
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so this
                // try/catch has no effect on what reaches the caller. The same pattern repeats in
                // every method below.
                throw;
            }
        }

        /// <summary>
        /// Unlike the list and object methods, this query gives the view no alias. A condition
        /// written as "WHERE A.Inactive = 0" therefore cannot use the A prefix here and must name
        /// the columns directly.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after a space, so "WHERE Amount > 0" gives "SELECT *
                // FROM dbo.[view_HRSalaryAdvance] WHERE Amount > 0". An empty condition leaves a
                // trailing space and returns all rows.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSalaryAdvance] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole view and copies each row into a view_HRSalaryAdvance by column name,
        /// without going through the ToList extension.
        /// </summary>
        public List<view_HRSalaryAdvance> GetListObject(string schema)
        {
            try
            {
                // Uses SELECT *, so every column read by name below must exist in the view.
                // Otherwise the DataRow indexer throws ArgumentException for the missing column
                // name.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRSalaryAdvance]", Array.Empty<object>());
                List<view_HRSalaryAdvance> list = new List<view_HRSalaryAdvance>();
                view_HRSalaryAdvance item;
                // When the view returns no rows, the loop is skipped and an empty list is
                // returned, never null.
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh item is created for each row, so a column that is DBNull in one row
                    // keeps whatever value the new item was constructed with. It never inherits a
                    // value from the previous row.
                    item = new view_HRSalaryAdvance();
                    // Guid columns use a direct cast rather than Convert. This works only if the
                    // column's .NET type is already Guid; a string value would throw
                    // InvalidCastException.
                    if (dr["SalaryAdvanceId"] != null && dr["SalaryAdvanceId"] != DBNull.Value) { item.SalaryAdvanceId = (System.Guid)dr["SalaryAdvanceId"]; }
                    if (dr["FK_Employee"] != null && dr["FK_Employee"] != DBNull.Value) { item.FK_Employee = (System.Guid)dr["FK_Employee"]; }
                    // Convert.ToInt32 rounds non-integral numbers to the nearest even integer, so
                    // a decimal 2.5 becomes 2 and 3.5 becomes 4. Values outside the Int32 range
                    // throw OverflowException.
                    if (dr["Amount"] != null && dr["Amount"] != DBNull.Value) { item.Amount = Convert.ToInt32(dr["Amount"]); }
                    if (dr["Reason"] != null && dr["Reason"] != DBNull.Value) { item.Reason = Convert.ToString(dr["Reason"]); }
                    if (dr["FK_SalaryAdvStatus"] != null && dr["FK_SalaryAdvStatus"] != DBNull.Value) { item.FK_SalaryAdvStatus = Convert.ToInt32(dr["FK_SalaryAdvStatus"]); }
                    // This key is read as text although FK_Employee above is cast to Guid. If the
                    // column holds a Guid, Convert.ToString yields its hyphenated string form.
                    if (dr["FK_HeadEmployee"] != null && dr["FK_HeadEmployee"] != DBNull.Value) { item.FK_HeadEmployee = Convert.ToString(dr["FK_HeadEmployee"]); }
                    // Convert.ToDateTime accepts a DateTime directly, and tries to parse a string
                    // with the current culture.
                    if (dr["HeadApproveDate"] != null && dr["HeadApproveDate"] != DBNull.Value) { item.HeadApproveDate = Convert.ToDateTime(dr["HeadApproveDate"]); }
                    if (dr["HeadApproveAmount"] != null && dr["HeadApproveAmount"] != DBNull.Value) { item.HeadApproveAmount = Convert.ToInt32(dr["HeadApproveAmount"]); }
                    if (dr["HeadNote"] != null && dr["HeadNote"] != DBNull.Value) { item.HeadNote = Convert.ToString(dr["HeadNote"]); }
                    if (dr["FK_HumanResource"] != null && dr["FK_HumanResource"] != DBNull.Value) { item.FK_HumanResource = Convert.ToString(dr["FK_HumanResource"]); }
                    if (dr["HumanResourceDate"] != null && dr["HumanResourceDate"] != DBNull.Value) { item.HumanResourceDate = Convert.ToDateTime(dr["HumanResourceDate"]); }
                    if (dr["HumanResourceAmount"] != null && dr["HumanResourceAmount"] != DBNull.Value) { item.HumanResourceAmount = Convert.ToInt32(dr["HumanResourceAmount"]); }
                    if (dr["HumanResourceNote"] != null && dr["HumanResourceNote"] != DBNull.Value) { item.HumanResourceNote = Convert.ToString(dr["HumanResourceNote"]); }
                    if (dr["FK_Accountant"] != null && dr["FK_Accountant"] != DBNull.Value) { item.FK_Accountant = Convert.ToString(dr["FK_Accountant"]); }
                    if (dr["AccountantDate"] != null && dr["AccountantDate"] != DBNull.Value) { item.AccountantDate = Convert.ToDateTime(dr["AccountantDate"]); }
                    if (dr["AccountantAmount"] != null && dr["AccountantAmount"] != DBNull.Value) { item.AccountantAmount = Convert.ToInt32(dr["AccountantAmount"]); }
                    if (dr["AccountantNote"] != null && dr["AccountantNote"] != DBNull.Value) { item.AccountantNote = Convert.ToString(dr["AccountantNote"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    // Convert.ToBoolean maps a bit or any non-zero numeric value to true and zero
                    // to false. Strings must read "True" or "False", ignoring case.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value) { item.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]); }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value) { item.StatusName = Convert.ToString(dr["StatusName"]); }
                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value) { item.EmployeeName = Convert.ToString(dr["EmployeeName"]); }
                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value) { item.EmployeeCode = Convert.ToString(dr["EmployeeCode"]); }
                    if (dr["HeadEmployeeFullName"] != null && dr["HeadEmployeeFullName"] != DBNull.Value) { item.HeadEmployeeFullName = Convert.ToString(dr["HeadEmployeeFullName"]); }
                    if (dr["HumanResourceFullName"] != null && dr["HumanResourceFullName"] != DBNull.Value) { item.HumanResourceFullName = Convert.ToString(dr["HumanResourceFullName"]); }
                    if (dr["AccountantFullName"] != null && dr["AccountantFullName"] != DBNull.Value) { item.AccountantFullName = Convert.ToString(dr["AccountantFullName"]); }
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) { item.ShortName = Convert.ToString(dr["ShortName"]); }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) { item.DepartmentName = Convert.ToString(dr["DepartmentName"]); }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) { item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]); }
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) { item.BranchName = Convert.ToString(dr["BranchName"]); }
                    if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value) { item.TeamName = Convert.ToString(dr["TeamName"]); }
                    // The three organisational IDs are cast straight to Guid like SalaryAdvanceId,
                    // so the same type requirement applies.
                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value) { item.OrganizationID = (System.Guid)dr["OrganizationID"]; }
                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value) { item.DepartmentID = (System.Guid)dr["DepartmentID"]; }
                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value) { item.SubDepartmentID = (System.Guid)dr["SubDepartmentID"]; }

                    // Items are added in the order the DataTable returns rows, and this query has
                    // no ORDER BY.
                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The filtered version of the list loader. The view is aliased A here, so the condition
        /// may refer to columns as A.Column.
        /// </summary>
        public List<view_HRSalaryAdvance> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With schema "dbo" and condition "WHERE A.FK_Employee = @0", this produces
                // "SELECT A.* FROM dbo.[view_HRSalaryAdvance] A WHERE A.FK_Employee = @0". The
                // parameters array is forwarded unchanged to GetData.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRSalaryAdvance] A " + condition, parameters);
                List<view_HRSalaryAdvance> list = new List<view_HRSalaryAdvance>();
                view_HRSalaryAdvance item;
                // The per-column copy below matches the unfiltered loader exactly, so any column
                // added to the view must be mapped in both places and in GetObject.
                foreach (DataRow dr in dt.Rows)
                {
                    item = new view_HRSalaryAdvance();
                    if (dr["SalaryAdvanceId"] != null && dr["SalaryAdvanceId"] != DBNull.Value) { item.SalaryAdvanceId = (System.Guid)dr["SalaryAdvanceId"]; }
                    if (dr["FK_Employee"] != null && dr["FK_Employee"] != DBNull.Value) { item.FK_Employee = (System.Guid)dr["FK_Employee"]; }
                    if (dr["Amount"] != null && dr["Amount"] != DBNull.Value) { item.Amount = Convert.ToInt32(dr["Amount"]); }
                    if (dr["Reason"] != null && dr["Reason"] != DBNull.Value) { item.Reason = Convert.ToString(dr["Reason"]); }
                    if (dr["FK_SalaryAdvStatus"] != null && dr["FK_SalaryAdvStatus"] != DBNull.Value) { item.FK_SalaryAdvStatus = Convert.ToInt32(dr["FK_SalaryAdvStatus"]); }
                    if (dr["FK_HeadEmployee"] != null && dr["FK_HeadEmployee"] != DBNull.Value) { item.FK_HeadEmployee = Convert.ToString(dr["FK_HeadEmployee"]); }
                    if (dr["HeadApproveDate"] != null && dr["HeadApproveDate"] != DBNull.Value) { item.HeadApproveDate = Convert.ToDateTime(dr["HeadApproveDate"]); }
                    if (dr["HeadApproveAmount"] != null && dr["HeadApproveAmount"] != DBNull.Value) { item.HeadApproveAmount = Convert.ToInt32(dr["HeadApproveAmount"]); }
                    if (dr["HeadNote"] != null && dr["HeadNote"] != DBNull.Value) { item.HeadNote = Convert.ToString(dr["HeadNote"]); }
                    if (dr["FK_HumanResource"] != null && dr["FK_HumanResource"] != DBNull.Value) { item.FK_HumanResource = Convert.ToString(dr["FK_HumanResource"]); }
                    if (dr["HumanResourceDate"] != null && dr["HumanResourceDate"] != DBNull.Value) { item.HumanResourceDate = Convert.ToDateTime(dr["HumanResourceDate"]); }
                    if (dr["HumanResourceAmount"] != null && dr["HumanResourceAmount"] != DBNull.Value) { item.HumanResourceAmount = Convert.ToInt32(dr["HumanResourceAmount"]); }
                    if (dr["HumanResourceNote"] != null && dr["HumanResourceNote"] != DBNull.Value) { item.HumanResourceNote = Convert.ToString(dr["HumanResourceNote"]); }
                    if (dr["FK_Accountant"] != null && dr["FK_Accountant"] != DBNull.Value) { item.FK_Accountant = Convert.ToString(dr["FK_Accountant"]); }
                    if (dr["AccountantDate"] != null && dr["AccountantDate"] != DBNull.Value) { item.AccountantDate = Convert.ToDateTime(dr["AccountantDate"]); }
                    if (dr["AccountantAmount"] != null && dr["AccountantAmount"] != DBNull.Value) { item.AccountantAmount = Convert.ToInt32(dr["AccountantAmount"]); }
                    if (dr["AccountantNote"] != null && dr["AccountantNote"] != DBNull.Value) { item.AccountantNote = Convert.ToString(dr["AccountantNote"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value) { item.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]); }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value) { item.StatusName = Convert.ToString(dr["StatusName"]); }
                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value) { item.EmployeeName = Convert.ToString(dr["EmployeeName"]); }
                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value) { item.EmployeeCode = Convert.ToString(dr["EmployeeCode"]); }
                    if (dr["HeadEmployeeFullName"] != null && dr["HeadEmployeeFullName"] != DBNull.Value) { item.HeadEmployeeFullName = Convert.ToString(dr["HeadEmployeeFullName"]); }
                    if (dr["HumanResourceFullName"] != null && dr["HumanResourceFullName"] != DBNull.Value) { item.HumanResourceFullName = Convert.ToString(dr["HumanResourceFullName"]); }
                    if (dr["AccountantFullName"] != null && dr["AccountantFullName"] != DBNull.Value) { item.AccountantFullName = Convert.ToString(dr["AccountantFullName"]); }
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) { item.ShortName = Convert.ToString(dr["ShortName"]); }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) { item.DepartmentName = Convert.ToString(dr["DepartmentName"]); }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) { item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]); }
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) { item.BranchName = Convert.ToString(dr["BranchName"]); }
                    if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value) { item.TeamName = Convert.ToString(dr["TeamName"]); }
                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value) { item.OrganizationID = (System.Guid)dr["OrganizationID"]; }
                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value) { item.DepartmentID = (System.Guid)dr["DepartmentID"]; }
                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value) { item.SubDepartmentID = (System.Guid)dr["SubDepartmentID"]; }

                    // One item is appended per returned row, so the list size equals the number of
                    // rows the condition matched.
                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the caller's column list and optionally pages the result, then turns the
        /// table into items with the ToList extension rather than the per-column copy used above.
        /// The columns string is placed verbatim after SELECT, and the view is aliased A so that
        /// both it and the condition can use A.Column.
        /// </summary>
        public List<view_HRSalaryAdvance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // When take is zero or negative, skip is ignored and every matching row is
                // fetched. For example, take 0 with skip 20 still runs GetData over all rows,
                // while take 10 with skip 20 goes to GetDataRows.
                if (take <= 0 || ((take == 0) && (skip == 0)))
                {
                    // The unpaged path runs the same SELECT text as the paged path, just without
                    // row limits.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRSalaryAdvance] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, which is the reverse of this method's
                    // own parameter order. Swapping them at this call would change which page
                    // comes back.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRSalaryAdvance] A " + condition, skip, take, parameters);
                }
                // Transform
                List<view_HRSalaryAdvance> list = dt.ToList<view_HRSalaryAdvance>();
                // The list comes from dt.ToList, so which properties are filled depends on that
                // extension and on the columns the caller selected.
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as an item, or null when nothing matches. It never throws
        /// for an empty result.
        /// </summary>
        public view_HRSalaryAdvance GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same aliased SELECT A.* as the filtered list loader, so a condition
                // written for one works with the other.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRSalaryAdvance] A " + condition, parameters);
                view_HRSalaryAdvance item;
                // With no rows, the item is never created and the method falls through to return
                // null.
                if (dt.Rows.Count > 0)
                {
                    item = new view_HRSalaryAdvance();
                    // The loop only serves to reach the first row. Any further rows the condition
                    // matched are ignored because of the break below.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["SalaryAdvanceId"] != null && dr["SalaryAdvanceId"] != DBNull.Value) { item.SalaryAdvanceId = (System.Guid)dr["SalaryAdvanceId"]; }
                        if (dr["FK_Employee"] != null && dr["FK_Employee"] != DBNull.Value) { item.FK_Employee = (System.Guid)dr["FK_Employee"]; }
                        if (dr["Amount"] != null && dr["Amount"] != DBNull.Value) { item.Amount = Convert.ToInt32(dr["Amount"]); }
                        if (dr["Reason"] != null && dr["Reason"] != DBNull.Value) { item.Reason = Convert.ToString(dr["Reason"]); }
                        if (dr["FK_SalaryAdvStatus"] != null && dr["FK_SalaryAdvStatus"] != DBNull.Value) { item.FK_SalaryAdvStatus = Convert.ToInt32(dr["FK_SalaryAdvStatus"]); }
                        if (dr["FK_HeadEmployee"] != null && dr["FK_HeadEmployee"] != DBNull.Value) { item.FK_HeadEmployee = Convert.ToString(dr["FK_HeadEmployee"]); }
                        if (dr["HeadApproveDate"] != null && dr["HeadApproveDate"] != DBNull.Value) { item.HeadApproveDate = Convert.ToDateTime(dr["HeadApproveDate"]); }
                        if (dr["HeadApproveAmount"] != null && dr["HeadApproveAmount"] != DBNull.Value) { item.HeadApproveAmount = Convert.ToInt32(dr["HeadApproveAmount"]); }
                        if (dr["HeadNote"] != null && dr["HeadNote"] != DBNull.Value) { item.HeadNote = Convert.ToString(dr["HeadNote"]); }
                        if (dr["FK_HumanResource"] != null && dr["FK_HumanResource"] != DBNull.Value) { item.FK_HumanResource = Convert.ToString(dr["FK_HumanResource"]); }
                        if (dr["HumanResourceDate"] != null && dr["HumanResourceDate"] != DBNull.Value) { item.HumanResourceDate = Convert.ToDateTime(dr["HumanResourceDate"]); }
                        if (dr["HumanResourceAmount"] != null && dr["HumanResourceAmount"] != DBNull.Value) { item.HumanResourceAmount = Convert.ToInt32(dr["HumanResourceAmount"]); }
                        if (dr["HumanResourceNote"] != null && dr["HumanResourceNote"] != DBNull.Value) { item.HumanResourceNote = Convert.ToString(dr["HumanResourceNote"]); }
                        if (dr["FK_Accountant"] != null && dr["FK_Accountant"] != DBNull.Value) { item.FK_Accountant = Convert.ToString(dr["FK_Accountant"]); }
                        if (dr["AccountantDate"] != null && dr["AccountantDate"] != DBNull.Value) { item.AccountantDate = Convert.ToDateTime(dr["AccountantDate"]); }
                        if (dr["AccountantAmount"] != null && dr["AccountantAmount"] != DBNull.Value) { item.AccountantAmount = Convert.ToInt32(dr["AccountantAmount"]); }
                        if (dr["AccountantNote"] != null && dr["AccountantNote"] != DBNull.Value) { item.AccountantNote = Convert.ToString(dr["AccountantNote"]); }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(dr["CreateUser"]); }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                        if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value) { item.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]); }
                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value) { item.StatusName = Convert.ToString(dr["StatusName"]); }
                        if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value) { item.EmployeeName = Convert.ToString(dr["EmployeeName"]); }
                        if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value) { item.EmployeeCode = Convert.ToString(dr["EmployeeCode"]); }
                        if (dr["HeadEmployeeFullName"] != null && dr["HeadEmployeeFullName"] != DBNull.Value) { item.HeadEmployeeFullName = Convert.ToString(dr["HeadEmployeeFullName"]); }
                        if (dr["HumanResourceFullName"] != null && dr["HumanResourceFullName"] != DBNull.Value) { item.HumanResourceFullName = Convert.ToString(dr["HumanResourceFullName"]); }
                        if (dr["AccountantFullName"] != null && dr["AccountantFullName"] != DBNull.Value) { item.AccountantFullName = Convert.ToString(dr["AccountantFullName"]); }
                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) { item.ShortName = Convert.ToString(dr["ShortName"]); }
                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) { item.DepartmentName = Convert.ToString(dr["DepartmentName"]); }
                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) { item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]); }
                        if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) { item.BranchName = Convert.ToString(dr["BranchName"]); }
                        if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value) { item.TeamName = Convert.ToString(dr["TeamName"]); }
                        if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value) { item.OrganizationID = (System.Guid)dr["OrganizationID"]; }
                        if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value) { item.DepartmentID = (System.Guid)dr["DepartmentID"]; }
                        if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value) { item.SubDepartmentID = (System.Guid)dr["SubDepartmentID"]; }
                        // Stops after copying the first row, so if a condition matches three rows,
                        // only the first in DataTable order is returned.
                        break;
                    }
                    // Returned item has every non-null column of that first row copied in, with
                    // the same conversions as the list loaders.
                    return item;
                }
                // Reached only when the query returned zero rows, so callers must check for null
                // before using the result.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The single-item counterpart of GetListObjectLimit. It selects only the given columns
        /// under alias A and converts through the ToObject extension.
        /// </summary>
        public view_HRSalaryAdvance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // This uses plain GetData with no paging, so every row the condition matches is
                // fetched even though one object is returned.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRSalaryAdvance] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Which row ToObject reads and how it maps the selected columns is determined
                    // by that extension, not by this class.
                    view_HRSalaryAdvance item = dt.ToObject<view_HRSalaryAdvance>();
                    return item;
                }
                // An empty result returns null, matching GetObject, so both single-item methods
                // share the same not-found contract.
                return null;
            }
            catch
            {
                throw;
            }
        }

    }
}
