/*
 * Reads rows of the view_OFFileTypeDenySubDepAccount view, in a caller-chosen schema, through the
 * injected IDataContext. Results are returned as DataTables, lists of
 * ElleDor.view_OFFileTypeDenySubDepAccount, or a single such object. Each method concatenates the
 * schema, an optional column list and a condition fragment into a SELECT. It then calls GetData,
 * or GetDataRows when take is positive. The hand-written mappers copy twelve columns, casting the
 * identifier columns DenyId and FK_SubDepartment to Guid and reading the rest as strings. The data
 * context is the only state, and exceptions from it propagate unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MVIewoffiletypedenysubdepaccount : IVIewoffiletypedenysubdepaccount
    {
        /// <summary>
        /// Assigned only in the constructor and shared by every query. It is never null-checked, so
        /// a null context fails on first use.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewoffiletypedenysubdepaccount(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Basic

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema goes into the SQL text as given, so it must already be a valid schema
                // name.
                string sql = "SELECT * FROM " + schema + ".[view_OFFileTypeDenySubDepAccount]";
                return this._dataContext.GetData(sql);
            }
            catch
            {
                // A bare throw keeps the original exception and stack trace, so wrapping the query
                // in try/catch changes nothing for callers.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is given to the view here, so the condition must use unqualified column
                // names. The parameters go to GetData alongside it.
                string sql = "SELECT * FROM " + schema + ".[view_OFFileTypeDenySubDepAccount] " + condition;
                return this._dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_OFFileTypeDenySubDepAccount> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_OFFileTypeDenySubDepAccount]";
                DataTable dt = this._dataContext.GetData(sql);
                List<ElleDor.view_OFFileTypeDenySubDepAccount> list = new List<ElleDor.view_OFFileTypeDenySubDepAccount>();
                // Each row becomes a new item in result order. The DataRow indexer throws
                // ArgumentException if any of the twelve named columns is missing, so the view
                // must return all of them.
                foreach (DataRow dr in dt.Rows)
                {
                    ElleDor.view_OFFileTypeDenySubDepAccount item = new ElleDor.view_OFFileTypeDenySubDepAccount();
                    // DenyId is unboxed straight to Guid rather than converted. A stored value of
                    // any other type, including a string form of a Guid, throws
                    // InvalidCastException.
                    if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) item.DenyId = (System.Guid)dr["DenyId"];
                    // FK_SecureType and FK_Account are read through Convert.ToString, so a
                    // non-string stored type is turned into its text form instead of failing.
                    if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) item.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                    // FK_SubDepartment follows the same direct Guid unboxing as DenyId, so it has
                    // the same type requirement.
                    if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) item.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
                    if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) item.FK_Account = Convert.ToString(dr["FK_Account"]);
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value) item.TypeName = Convert.ToString(dr["TypeName"]);
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) item.TextColor = Convert.ToString(dr["TextColor"]);
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) item.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) item.BranchName = Convert.ToString(dr["BranchName"]);
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) item.ShortName = Convert.ToString(dr["ShortName"]);
                    if (dr["FullName"] != null && dr["FullName"] != DBNull.Value) item.FullName = Convert.ToString(dr["FullName"]);
                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value) item.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                    list.Add(item);
                }
                // A query that matches nothing returns an empty list, not null.
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_OFFileTypeDenySubDepAccount> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is aliased as A, so the condition may qualify columns, for example
                // A.FK_Account in a WHERE clause.
                string sql = "SELECT A.* FROM " + schema + ".[view_OFFileTypeDenySubDepAccount] A " + condition;
                DataTable dt = this._dataContext.GetData(sql, parameters);
                List<ElleDor.view_OFFileTypeDenySubDepAccount> list = new List<ElleDor.view_OFFileTypeDenySubDepAccount>();
                foreach (DataRow dr in dt.Rows)
                {
                    ElleDor.view_OFFileTypeDenySubDepAccount item = new ElleDor.view_OFFileTypeDenySubDepAccount();
                    // Uses the same mapping rules as the unfiltered overload: DBNull columns are
                    // left at their defaults, and the Guid columns must hold real Guid values.
                    if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) item.DenyId = (System.Guid)dr["DenyId"];
                    if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) item.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                    if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) item.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
                    if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) item.FK_Account = Convert.ToString(dr["FK_Account"]);
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value) item.TypeName = Convert.ToString(dr["TypeName"]);
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) item.TextColor = Convert.ToString(dr["TextColor"]);
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) item.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) item.BranchName = Convert.ToString(dr["BranchName"]);
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) item.ShortName = Convert.ToString(dr["ShortName"]);
                    if (dr["FullName"] != null && dr["FullName"] != DBNull.Value) item.FullName = Convert.ToString(dr["FullName"]);
                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value) item.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_OFFileTypeDenySubDepAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dt;
                // Any take of zero or less returns every matching row and ignores skip. For
                // example, take -5 with skip 10 still returns the whole result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[view_OFFileTypeDenySubDepAccount] A " + condition;
                    dt = this._dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[view_OFFileTypeDenySubDepAccount] A " + condition;
                    // A positive take hands paging to GetDataRows, with skip passed before take.
                    // The same SQL text is used as in the unpaged branch.
                    dt = this._dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // Mapping goes through the ToList extension, so the caller's column list, not the
                // twelve-column mapper above, decides which fields are filled.
                return dt.ToList<ElleDor.view_OFFileTypeDenySubDepAccount>();
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.view_OFFileTypeDenySubDepAccount GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_OFFileTypeDenySubDepAccount] A " + condition;
                DataTable dt = this._dataContext.GetData(sql, parameters);
                // No matching row gives null, so callers must test for it before using the result.
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_OFFileTypeDenySubDepAccount item = new ElleDor.view_OFFileTypeDenySubDepAccount();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The direct Guid casts here throw InvalidCastException on a non-Guid
                        // value, just as in the list mappers.
                        if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) item.DenyId = (System.Guid)dr["DenyId"];
                        if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) item.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                        if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) item.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
                        if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) item.FK_Account = Convert.ToString(dr["FK_Account"]);
                        if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value) item.TypeName = Convert.ToString(dr["TypeName"]);
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) item.TextColor = Convert.ToString(dr["TextColor"]);
                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) item.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                        if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) item.BranchName = Convert.ToString(dr["BranchName"]);
                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) item.ShortName = Convert.ToString(dr["ShortName"]);
                        if (dr["FullName"] != null && dr["FullName"] != DBNull.Value) item.FullName = Convert.ToString(dr["FullName"]);
                        if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value) item.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                        // The loop breaks after the first row. Only the first row returned is
                        // mapped, even if the condition matches many.
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.view_OFFileTypeDenySubDepAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[view_OFFileTypeDenySubDepAccount] A " + condition;
                DataTable dt = this._dataContext.GetData(sql, parameters);
                // Returns null on an empty result. Otherwise the whole table is passed to the
                // ToObject extension for conversion.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.view_OFFileTypeDenySubDepAccount>();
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
