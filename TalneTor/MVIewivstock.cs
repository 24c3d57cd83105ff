/*
 * Reads rows from the view_IVStock view in a caller-chosen schema and returns them as a DataTable,
 * a list of view_IVStock objects, or a single object. Every method builds a SELECT string, hands
 * it to the injected IDataContext and lets any exception pass up unchanged through a bare rethrow.
 * The schema and any condition text are spliced into the SQL by string.Format, while the params
 * values travel beside the SQL to the data context. GetListObject and GetObject map the 21 columns
 * by hand. The Limit variants pass a caller-chosen column list and leave the mapping to the ToList
 * and ToObject extensions.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;


namespace TalneTor
{
	/// <summary>
	/// Implements IVIewivstock for read-only access to view_IVStock. It has no state beyond the
	/// data context, so one instance can serve calls with different schemas.
	/// </summary>
	public class MVIewivstock:IVIewivstock
	{
		/// <summary>
		/// Set once in the constructor and used by every query method; nothing here checks it for
		/// null, so a null context only fails on the first query.
		/// </summary>
		private IDataContext _dataContext;
        public MVIewivstock(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row of the view with all its columns, without filtering or paging.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
        	try
        	{
				return this._dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_IVStock]", schema));
        	}
        	catch (Exception ex)
        	{
        		// A bare throw rethrows the original exception with its stack trace intact, so
        		// callers see the data context's own error.
        		throw;
        	}
        }
        
		/// <summary>
		/// The condition is appended verbatim after the table name, so it must be complete SQL such
		/// as a WHERE or ORDER BY clause. The parameters go to GetData unchanged. No alias is
		/// declared here, unlike the object-returning overloads, which use A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
			try
        	{
				return this._dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_IVStock] {1}", schema, condition), parameters);
			}
        	catch (Exception ex)
        	{
        		throw;
        	}
        }
        
		/// <summary>
		/// Loads the whole view and copies each row into a new view_IVStock, one object per row in
		/// table order. An empty result gives an empty list, not null.
		/// </summary>
		public List<view_IVStock> GetListObject(string schema)
        {
            try
            {
				DataTable dt = this._dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_IVStock]", schema));
                List<view_IVStock> lstview_IVStock = new List<view_IVStock>();
                view_IVStock objview_IVStock;
                // Each mapping line reads the column by name, and the DataRow indexer throws if
                // the column is missing. The SQL selects *, so all 21 mapped columns must exist in
                // the view.
                foreach (DataRow row in dt.Rows)
                {
                    objview_IVStock = new view_IVStock();
                    // StockId and FK_OrganizationId are unboxed directly as Guid, so the column
                    // must hold a Guid value; any other stored type raises InvalidCastException
                    // instead of being converted.
                    if (row["StockId"] != null && row["StockId"] != DBNull.Value) { objview_IVStock.StockId = (Guid)row["StockId"]; }
                    if (row["StockCode"] != null && row["StockCode"] != DBNull.Value) { objview_IVStock.StockCode = Convert.ToString(row["StockCode"]); }
                    if (row["StockName"] != null && row["StockName"] != DBNull.Value) { objview_IVStock.StockName = Convert.ToString(row["StockName"]); }
                    // A column that is DBNull is skipped, and that property keeps whatever value a
                    // new view_IVStock holds. Non-null values go through Convert, so an Inactive
                    // value of 1 or "True" becomes true.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { objview_IVStock.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { objview_IVStock.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { objview_IVStock.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { objview_IVStock.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { objview_IVStock.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) { objview_IVStock.FK_OrganizationId = (Guid)row["FK_OrganizationId"]; }
                    // FK_Department is unboxed to Guid?, which accepts a boxed Guid; DBNull never
                    // reaches this cast because of the check before it.
                    if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value) { objview_IVStock.FK_Department = (System.Guid?)row["FK_Department"]; }
                    // Convert.ToInt32 accepts any numeric or numeric-string value. It throws
                    // OverflowException if the value does not fit in an int.
                    if (row["AccountCode"] != null && row["AccountCode"] != DBNull.Value) { objview_IVStock.AccountCode = Convert.ToInt32(row["AccountCode"]); }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { objview_IVStock.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) { objview_IVStock.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) { objview_IVStock.ShortCode = Convert.ToString(row["ShortCode"]); }
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value) { objview_IVStock.OrganizationName = Convert.ToString(row["OrganizationName"]); }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value) { objview_IVStock.ShortName = Convert.ToString(row["ShortName"]); }
                    if (row["BranchId"] != null && row["BranchId"] != DBNull.Value) { objview_IVStock.BranchId = Convert.ToInt32(row["BranchId"]); }
                    if (row["BranchName"] != null && row["BranchName"] != DBNull.Value) { objview_IVStock.BranchName = Convert.ToString(row["BranchName"]); }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value) { objview_IVStock.DepartmentName = Convert.ToString(row["DepartmentName"]); }
                    if (row["Description"] != null && row["Description"] != DBNull.Value) { objview_IVStock.Description = Convert.ToString(row["Description"]); }
                    if (row["IsInitialStockImported"] != null && row["IsInitialStockImported"] != DBNull.Value) { objview_IVStock.IsInitialStockImported = Convert.ToBoolean(row["IsInitialStockImported"]); }
                    lstview_IVStock.Add(objview_IVStock);
                }
                return lstview_IVStock;
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        
		/// <summary>
		/// Same mapping as the unfiltered overload. Here the view is aliased A, so the caller's
		/// condition can refer to columns as A.StockCode and so on.
		/// </summary>
		public List<view_IVStock> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* still returns every column, which the mapping lines below need. Narrowing
                // this projection would make the row indexer throw for the dropped columns.
                DataTable dt = this._dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_IVStock] A {1}", schema, condition), parameters);
                List<view_IVStock> lstview_IVStock = new List<view_IVStock>();
                view_IVStock objview_IVStock;
                foreach (DataRow row in dt.Rows)
                {
                    objview_IVStock = new view_IVStock();
                    if (row["StockId"] != null && row["StockId"] != DBNull.Value) { objview_IVStock.StockId = (Guid)row["StockId"]; }
                    if (row["StockCode"] != null && row["StockCode"] != DBNull.Value) { objview_IVStock.StockCode = Convert.ToString(row["StockCode"]); }
                    if (row["StockName"] != null && row["StockName"] != DBNull.Value) { objview_IVStock.StockName = Convert.ToString(row["StockName"]); }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { objview_IVStock.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { objview_IVStock.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { objview_IVStock.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { objview_IVStock.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { objview_IVStock.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) { objview_IVStock.FK_OrganizationId = (Guid)row["FK_OrganizationId"]; }
                    if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value) { objview_IVStock.FK_Department = (System.Guid?)row["FK_Department"]; }
                    if (row["AccountCode"] != null && row["AccountCode"] != DBNull.Value) { objview_IVStock.AccountCode = Convert.ToInt32(row["AccountCode"]); }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { objview_IVStock.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) { objview_IVStock.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) { objview_IVStock.ShortCode = Convert.ToString(row["ShortCode"]); }
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value) { objview_IVStock.OrganizationName = Convert.ToString(row["OrganizationName"]); }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value) { objview_IVStock.ShortName = Convert.ToString(row["ShortName"]); }
                    if (row["BranchId"] != null && row["BranchId"] != DBNull.Value) { objview_IVStock.BranchId = Convert.ToInt32(row["BranchId"]); }
                    if (row["BranchName"] != null && row["BranchName"] != DBNull.Value) { objview_IVStock.BranchName = Convert.ToString(row["BranchName"]); }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value) { objview_IVStock.DepartmentName = Convert.ToString(row["DepartmentName"]); }
                    if (row["Description"] != null && row["Description"] != DBNull.Value) { objview_IVStock.Description = Convert.ToString(row["Description"]); }
                    if (row["IsInitialStockImported"] != null && row["IsInitialStockImported"] != DBNull.Value) { objview_IVStock.IsInitialStockImported = Convert.ToBoolean(row["IsInitialStockImported"]); }
                    lstview_IVStock.Add(objview_IVStock);
                }
                return lstview_IVStock;
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        
		/// <summary>
		/// Selects only the caller's columns and optionally pages the result. Columns left out of
		/// the SELECT are not read here; converting the rows is done entirely by the ToList
		/// extension.
		/// </summary>
		public List<view_IVStock> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
            	DataTable dt;
                // Any take of zero or less loads all matching rows and ignores skip. For example,
                // take = 0 and skip = 20 still returns every row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData(string.Format(@"SELECT {0} FROM {1}.[view_IVStock] A {2}", columns, schema, condition), parameters);
                }
                else
                {
                    // GetDataRows is given skip before take. For take = 10 and skip = 20 it
                    // receives (sql, 20, 10, parameters), asking for ten rows after the first
                    // twenty. Unless the condition contains an ORDER BY, the order is whatever the
                    // database returns.
                    dt = this._dataContext.GetDataRows(string.Format(@"SELECT {0} FROM {1}.[view_IVStock] A {2}", columns, schema,  condition), skip, take, parameters);
                }
                // The mapping is done by ToList<view_IVStock>, not by the hand-written lines used
                // in GetListObject.
                return dt.ToList<view_IVStock>();
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        
		/// <summary>
		/// Returns the first matching row as a view_IVStock, or null when nothing matches. Extra
		/// matching rows are fetched but ignored, so the condition should either narrow the result
		/// to one row or set an order.
		/// </summary>
		public view_IVStock GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_IVStock] A {1}", schema, condition), parameters);
                // An empty result skips the mapping and falls through to return null, so callers
                // must check for null.
                if (dt.Rows.Count > 0)
                {
                    view_IVStock objview_IVStock = new view_IVStock();
                    // The loop maps only the first row; the break below ends it after one pass.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["StockId"] != null && row["StockId"] != DBNull.Value) { objview_IVStock.StockId = (Guid)row["StockId"]; }
                        if (row["StockCode"] != null && row["StockCode"] != DBNull.Value) { objview_IVStock.StockCode = Convert.ToString(row["StockCode"]); }
                        if (row["StockName"] != null && row["StockName"] != DBNull.Value) { objview_IVStock.StockName = Convert.ToString(row["StockName"]); }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { objview_IVStock.Inactive = Convert.ToBoolean(row["Inactive"]); }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { objview_IVStock.CreateUser = Convert.ToString(row["CreateUser"]); }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { objview_IVStock.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { objview_IVStock.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { objview_IVStock.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                        if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) { objview_IVStock.FK_OrganizationId = (Guid)row["FK_OrganizationId"]; }
                        if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value) { objview_IVStock.FK_Department = (System.Guid?)row["FK_Department"]; }
                        if (row["AccountCode"] != null && row["AccountCode"] != DBNull.Value) { objview_IVStock.AccountCode = Convert.ToInt32(row["AccountCode"]); }
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { objview_IVStock.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) { objview_IVStock.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                        if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) { objview_IVStock.ShortCode = Convert.ToString(row["ShortCode"]); }
                        if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value) { objview_IVStock.OrganizationName = Convert.ToString(row["OrganizationName"]); }
                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value) { objview_IVStock.ShortName = Convert.ToString(row["ShortName"]); }
                        if (row["BranchId"] != null && row["BranchId"] != DBNull.Value) { objview_IVStock.BranchId = Convert.ToInt32(row["BranchId"]); }
                        if (row["BranchName"] != null && row["BranchName"] != DBNull.Value) { objview_IVStock.BranchName = Convert.ToString(row["BranchName"]); }
                        if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value) { objview_IVStock.DepartmentName = Convert.ToString(row["DepartmentName"]); }
                        if (row["Description"] != null && row["Description"] != DBNull.Value) { objview_IVStock.Description = Convert.ToString(row["Description"]); }
                        if (row["IsInitialStockImported"] != null && row["IsInitialStockImported"] != DBNull.Value) { objview_IVStock.IsInitialStockImported = Convert.ToBoolean(row["IsInitialStockImported"]); }
                        // Stops after the first row, so a second matching row never overwrites the
                        // first row's values.
                        break;
                    }
                    return objview_IVStock;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        
		/// <summary>
		/// Single-row counterpart of GetListObjectLimit: it uses the caller's column list and has
		/// no paging.
		/// </summary>
		public view_IVStock GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(string.Format(@"SELECT {0} FROM {1}.[view_IVStock] A {2}", columns, schema, condition), parameters);
                // This check happens before ToObject, so an empty result returns null here rather
                // than reaching the extension.
                if (dt.Rows.Count > 0)
                {
                    // ToObject<view_IVStock> builds the object from the table. Which row it uses
                    // when several match depends on that extension.
                    return dt.ToObject<view_IVStock>();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }

        }
	}
}
