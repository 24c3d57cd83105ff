/*
 * Reads rows of the view_OFFileTypeDenySubDepAccountSubDepart view, in a caller-chosen schema,
 * through the injected IDataContext. Results come back as DataTables, lists of
 * ElleDor.view_OFFileTypeDenySubDepAccountSubDepart, or one such object. Each method builds its
 * SELECT by concatenating the schema, an optional column list and a condition, then calls GetData,
 * or GetDataRows for paging. The hand-written mappers copy thirteen columns: four are unboxed to
 * Guid (DenyId, FK_SubDepartment, DepartmentID and OrganizationID), BranchId is converted to int,
 * and the rest are read as strings. The data context is the only state, and exceptions pass
 * through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MVIewoffiletypedenysubdepaccountsubdepart : IVIewoffiletypedenysubdepaccountsubdepart
    {
        /// <summary>
        /// Set once in the constructor and used by every method. Nothing checks it for null, so a
        /// null context fails on the first query.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewoffiletypedenysubdepaccountsubdepart(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Basic

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is concatenated as given and must already be a valid schema name.
                // Only the view name is bracketed.
                string sql = "SELECT * FROM " + schema + ".[view_OFFileTypeDenySubDepAccountSubDepart]";
                return this._dataContext.GetData(sql);
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so the catch
                // has no effect on callers.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view gets no alias in this overload, so the condition must name columns
                // unqualified. The parameters go to GetData with it.
                string sql = "SELECT * FROM " + schema + ".[view_OFFileTypeDenySubDepAccountSubDepart] " + condition;
                return this._dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_OFFileTypeDenySubDepAccountSubDepart]";
                DataTable dt = this._dataContext.GetData(sql);
                List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart> list = new List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart>();
                // Each row is mapped into a new item in result order. The DataRow indexer throws
                // ArgumentException if any of the thirteen named columns is missing from the
                // result.
                foreach (DataRow dr in dt.Rows)
                {
                    ElleDor.view_OFFileTypeDenySubDepAccountSubDepart item = new ElleDor.view_OFFileTypeDenySubDepAccountSubDepart();
                    // DenyId is unboxed directly to Guid. A value stored as any other type, such
                    // as a string, throws InvalidCastException rather than being parsed.
                    if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) item.DenyId = (System.Guid)dr["DenyId"];
                    if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) item.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                    if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) item.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
                    if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) item.FK_Account = Convert.ToString(dr["FK_Account"]);
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value) item.TypeName = Convert.ToString(dr["TypeName"]);
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) item.TextColor = Convert.ToString(dr["TextColor"]);
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    // DepartmentID, like DenyId, FK_SubDepartment and OrganizationID, must hold a
                    // real Guid. Only DBNull is skipped.
                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value) item.DepartmentID = (System.Guid)dr["DepartmentID"];
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) item.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    // BranchId goes through Convert.ToInt32, so numeric or numeric-string values
                    // are accepted. A non-numeric value, or one outside the int range, throws.
                    if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value) item.BranchId = Convert.ToInt32(dr["BranchId"]);
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) item.BranchName = Convert.ToString(dr["BranchName"]);
                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value) item.OrganizationID = (System.Guid)dr["OrganizationID"];
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) item.ShortName = Convert.ToString(dr["ShortName"]);
                    list.Add(item);
                }
                // An empty result gives an empty list, never null.
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliases the view as A, so the condition may qualify columns, for example
                // A.BranchId in a WHERE clause.
                string sql = "SELECT A.* FROM " + schema + ".[view_OFFileTypeDenySubDepAccountSubDepart] A " + condition;
                DataTable dt = this._dataContext.GetData(sql, parameters);
                List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart> list = new List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart>();
                foreach (DataRow dr in dt.Rows)
                {
                    ElleDor.view_OFFileTypeDenySubDepAccountSubDepart item = new ElleDor.view_OFFileTypeDenySubDepAccountSubDepart();
                    // Applies the same mapping rules as the unfiltered overload: DBNull leaves the
                    // default, Guid columns need Guid values, and BranchId must fit in an int.
                    if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) item.DenyId = (System.Guid)dr["DenyId"];
                    if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) item.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                    if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) item.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
                    if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) item.FK_Account = Convert.ToString(dr["FK_Account"]);
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value) item.TypeName = Convert.ToString(dr["TypeName"]);
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) item.TextColor = Convert.ToString(dr["TextColor"]);
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value) item.DepartmentID = (System.Guid)dr["DepartmentID"];
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) item.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value) item.BranchId = Convert.ToInt32(dr["BranchId"]);
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) item.BranchName = Convert.ToString(dr["BranchName"]);
                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value) item.OrganizationID = (System.Guid)dr["OrganizationID"];
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) item.ShortName = Convert.ToString(dr["ShortName"]);
                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dt;
                // Any take of zero or below fetches every matching row and ignores skip. For
                // example, take 0 with skip 50 still returns the whole result, because only a
                // positive take reaches the paged branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[view_OFFileTypeDenySubDepAccountSubDepart] A " + condition;
                    dt = this._dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[view_OFFileTypeDenySubDepAccountSubDepart] A " + condition;
                    // Paging is delegated to GetDataRows with skip before take, over the same SQL
                    // text as the unpaged branch.
                    dt = this._dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // Conversion uses the ToList extension instead of the hand-written mapper, so the
                // caller's column list determines which fields are present.
                return dt.ToList<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart>();
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.view_OFFileTypeDenySubDepAccountSubDepart GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_OFFileTypeDenySubDepAccountSubDepart] A " + condition;
                DataTable dt = this._dataContext.GetData(sql, parameters);
                // No matching row gives null rather than an empty object, so callers must
                // null-check.
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_OFFileTypeDenySubDepAccountSubDepart item = new ElleDor.view_OFFileTypeDenySubDepAccountSubDepart();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The Guid casts and BranchId conversion carry the same
                        // InvalidCastException and conversion failure cases as in the list
                        // mappers.
                        if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) item.DenyId = (System.Guid)dr["DenyId"];
                        if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) item.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                        if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) item.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
                        if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) item.FK_Account = Convert.ToString(dr["FK_Account"]);
                        if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value) item.TypeName = Convert.ToString(dr["TypeName"]);
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) item.TextColor = Convert.ToString(dr["TextColor"]);
                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value) item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                        if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value) item.DepartmentID = (System.Guid)dr["DepartmentID"];
                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) item.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                        if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value) item.BranchId = Convert.ToInt32(dr["BranchId"]);
                        if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) item.BranchName = Convert.ToString(dr["BranchName"]);
                        if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value) item.OrganizationID = (System.Guid)dr["OrganizationID"];
                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) item.ShortName = Convert.ToString(dr["ShortName"]);
                        // The break ends the loop after the first row. With several matches, only
                        // the first row returned by GetData is mapped.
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

        public ElleDor.view_OFFileTypeDenySubDepAccountSubDepart GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[view_OFFileTypeDenySubDepAccountSubDepart] A " + condition;
                DataTable dt = this._dataContext.GetData(sql, parameters);
                // Returns null when nothing matches. Otherwise the table is handed whole to the
                // ToObject extension.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart>();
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
