/*
 * Reads rows from the view_ITAssetReport view in a caller-chosen schema and returns them either as
 * a raw DataTable or as view_ITAssetReport objects. Every method builds a SELECT string by joining
 * the schema name, the bracketed view name and, where given, a caller-written clause, then hands
 * it and any parameters to the shared IDataContext. The list and single-object methods copy
 * columns into properties one by one and skip DBNull values, while the Limit variants let ToList
 * or ToObject do the mapping. No state is kept between calls apart from the injected data context.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only access to one view; there are no insert, update or delete methods here, and each
    /// call runs its own query through the data context.
    /// </summary>
    public class MVIewitassetreport : IVIewitassetreport
    {
        /// <summary>
        /// Set once in the constructor and used by every query; all database work and connection
        /// handling happen behind this interface.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given, with no null check, so a null context only fails later,
        /// on the first query.
        /// </summary>
        public MVIewitassetreport(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and every column of the view in the given schema, for example "SELECT
        /// * FROM dbo.[view_ITAssetReport]" when schema is "dbo".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_ITAssetReport]";

                return _dataContext.GetData(sql);
            }
            catch
            {
                // The bare throw rethrows the caught exception with its stack trace intact, so
                // callers see errors from GetData exactly as if no try block were present.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended verbatim after a space, so it must be a complete clause such
        /// as a WHERE or ORDER BY. Unlike the other condition overloads, this query declares no
        /// alias A, so a condition that qualifies columns as A.Column is not valid here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_ITAssetReport] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and maps each row by hand into a new view_ITAssetReport, keeping
        /// the row order returned by the query.
        /// </summary>
        public List<view_ITAssetReport> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_ITAssetReport]";
                var dt = _dataContext.GetData(sql);

                List<view_ITAssetReport> lstViewITAssetReports = new List<view_ITAssetReport>();
                view_ITAssetReport itAssetReport;

                // A query with no rows gives an empty list, not null.
                foreach (DataRow itemRow in dt.Rows)
                {
                    itAssetReport = new view_ITAssetReport();
                    // Each column is copied only when it holds a value; a DBNull column leaves the
                    // property at its default. The indexer throws ArgumentException if the view
                    // has no column of that name, so the view must expose all fourteen columns
                    // read below.
                    if (itemRow["AssetItemName"] != null && itemRow["AssetItemName"] != DBNull.Value)
                    {
                        // Convert.ToString turns any non-string column type into its text form, so
                        // these text properties accept numbers or dates as well.
                        itAssetReport.AssetItemName = Convert.ToString(itemRow["AssetItemName"]);
                    }
                    if (itemRow["AssetCode"] != null && itemRow["AssetCode"] != DBNull.Value)
                    {
                        itAssetReport.AssetCode = Convert.ToString(itemRow["AssetCode"]);
                    }
                    if (itemRow["EmployeeName"] != null && itemRow["EmployeeName"] != DBNull.Value)
                    {
                        itAssetReport.EmployeeName = Convert.ToString(itemRow["EmployeeName"]);
                    }
                    if (itemRow["SubDepartmentName"] != null && itemRow["SubDepartmentName"] != DBNull.Value)
                    {
                        itAssetReport.SubDepartmentName = Convert.ToString(itemRow["SubDepartmentName"]);
                    }
                    if (itemRow["DepartmentName"] != null && itemRow["DepartmentName"] != DBNull.Value)
                    {
                        itAssetReport.DepartmentName = Convert.ToString(itemRow["DepartmentName"]);
                    }
                    if (itemRow["BranchName"] != null && itemRow["BranchName"] != DBNull.Value)
                    {
                        itAssetReport.BranchName = Convert.ToString(itemRow["BranchName"]);
                    }
                    if (itemRow["ShortName"] != null && itemRow["ShortName"] != DBNull.Value)
                    {
                        itAssetReport.ShortName = Convert.ToString(itemRow["ShortName"]);
                    }
                    if (itemRow["OrganizationID"] != null && itemRow["OrganizationID"] != DBNull.Value)
                    {
                        // This is an unboxing cast, so the column must hold a Guid; any other
                        // stored type throws InvalidCastException rather than being converted.
                        itAssetReport.OrganizationID = (Guid?)itemRow["OrganizationID"];
                    }
                    if (itemRow["BranchId"] != null && itemRow["BranchId"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric type or numeric string, and throws
                        // OverflowException for values outside the Int32 range, such as a bigint
                        // of 3000000000.
                        itAssetReport.BranchId = Convert.ToInt32(itemRow["BranchId"]);
                    }
                    if (itemRow["DepartmentID"] != null && itemRow["DepartmentID"] != DBNull.Value)
                    {
                        itAssetReport.DepartmentID = (Guid?)itemRow["DepartmentID"];
                    }
                    if (itemRow["SubDepartmentID"] != null && itemRow["SubDepartmentID"] != DBNull.Value)
                    {
                        itAssetReport.SubDepartmentID = (Guid?)itemRow["SubDepartmentID"];
                    }
                    if (itemRow["StockId"] != null && itemRow["StockId"] != DBNull.Value)
                    {
                        itAssetReport.StockId = (Guid?)itemRow["StockId"];
                    }
                    if (itemRow["StockName"] != null && itemRow["StockName"] != DBNull.Value)
                    {
                        itAssetReport.StockName = Convert.ToString(itemRow["StockName"]);
                    }
                    if (itemRow["ComponentItems"] != null && itemRow["ComponentItems"] != DBNull.Value)
                    {
                        itAssetReport.ComponentItems = Convert.ToString(itemRow["ComponentItems"]);
                    }
                    // Every row yields exactly one object, even when all of its columns were
                    // DBNull.
                    lstViewITAssetReports.Add(itAssetReport);
                }
                return lstViewITAssetReports;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the overload above, but the view is aliased A, so the condition may
        /// refer to columns as A.Column, for example a WHERE clause on A.BranchId.
        /// </summary>
        public List<view_ITAssetReport> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters are passed separately to GetData, not into the string; the
                // condition text itself is inserted as written.
                var sql = "SELECT A.* FROM " + schema + ".[view_ITAssetReport] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);

                List<view_ITAssetReport> lstViewITAssetReports = new List<view_ITAssetReport>();
                view_ITAssetReport itAssetReport;

                foreach (DataRow itemRow in dt.Rows)
                {
                    itAssetReport = new view_ITAssetReport();
                    if (itemRow["AssetItemName"] != null && itemRow["AssetItemName"] != DBNull.Value)
                    {
                        itAssetReport.AssetItemName = Convert.ToString(itemRow["AssetItemName"]);
                    }
                    if (itemRow["AssetCode"] != null && itemRow["AssetCode"] != DBNull.Value)
                    {
                        itAssetReport.AssetCode = Convert.ToString(itemRow["AssetCode"]);
                    }
                    if (itemRow["EmployeeName"] != null && itemRow["EmployeeName"] != DBNull.Value)
                    {
                        itAssetReport.EmployeeName = Convert.ToString(itemRow["EmployeeName"]);
                    }
                    if (itemRow["SubDepartmentName"] != null && itemRow["SubDepartmentName"] != DBNull.Value)
                    {
                        itAssetReport.SubDepartmentName = Convert.ToString(itemRow["SubDepartmentName"]);
                    }
                    if (itemRow["DepartmentName"] != null && itemRow["DepartmentName"] != DBNull.Value)
                    {
                        itAssetReport.DepartmentName = Convert.ToString(itemRow["DepartmentName"]);
                    }
                    if (itemRow["BranchName"] != null && itemRow["BranchName"] != DBNull.Value)
                    {
                        itAssetReport.BranchName = Convert.ToString(itemRow["BranchName"]);
                    }
                    if (itemRow["ShortName"] != null && itemRow["ShortName"] != DBNull.Value)
                    {
                        itAssetReport.ShortName = Convert.ToString(itemRow["ShortName"]);
                    }
                    if (itemRow["OrganizationID"] != null && itemRow["OrganizationID"] != DBNull.Value)
                    {
                        itAssetReport.OrganizationID = (Guid?)itemRow["OrganizationID"];
                    }
                    if (itemRow["BranchId"] != null && itemRow["BranchId"] != DBNull.Value)
                    {
                        itAssetReport.BranchId = Convert.ToInt32(itemRow["BranchId"]);
                    }
                    if (itemRow["DepartmentID"] != null && itemRow["DepartmentID"] != DBNull.Value)
                    {
                        itAssetReport.DepartmentID = (Guid?)itemRow["DepartmentID"];
                    }
                    if (itemRow["SubDepartmentID"] != null && itemRow["SubDepartmentID"] != DBNull.Value)
                    {
                        itAssetReport.SubDepartmentID = (Guid?)itemRow["SubDepartmentID"];
                    }
                    if (itemRow["StockId"] != null && itemRow["StockId"] != DBNull.Value)
                    {
                        itAssetReport.StockId = (Guid?)itemRow["StockId"];
                    }
                    if (itemRow["StockName"] != null && itemRow["StockName"] != DBNull.Value)
                    {
                        itAssetReport.StockName = Convert.ToString(itemRow["StockName"]);
                    }
                    if (itemRow["ComponentItems"] != null && itemRow["ComponentItems"] != DBNull.Value)
                    {
                        itAssetReport.ComponentItems = Convert.ToString(itemRow["ComponentItems"]);
                    }
                    lstViewITAssetReports.Add(itAssetReport);
                }
                return lstViewITAssetReports;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the listed columns and can page the result. Mapping is left to the ToList
        /// extension, so columns not named in columns are simply absent from the table it receives.
        /// </summary>
        public List<view_ITAssetReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less means no paging and skip is then ignored: take 0 with
                // skip 5 still returns every matching row. The second test adds no case beyond
                // take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_ITAssetReport] A " + condition;

                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    // Both branches build the same SQL; they differ only in which data context
                    // method runs it.
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_ITAssetReport] A " + condition;

                    // With take 10 and skip 20 the request is for rows 21 to 30 of the result. Any
                    // ordering needed for stable pages must come from the condition or from
                    // GetDataRows.
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // The whole table, paged or not, is turned into objects by the ToList extension.
                return dt.ToList<view_ITAssetReport>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row of the filtered result as a single object, mapped with the same
        /// column-by-column rules as GetListObject.
        /// </summary>
        public view_ITAssetReport GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_ITAssetReport] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);

                if (dt.Rows.Count > 0)
                {
                    view_ITAssetReport itAssetReport = new view_ITAssetReport();
                    // The loop exists only to reach the first row; the break after the mapping
                    // means any further rows are ignored, so the condition decides which row
                    // counts as first.
                    foreach (DataRow itemRow in dt.Rows)
                    {
                        if (itemRow["AssetItemName"] != null && itemRow["AssetItemName"] != DBNull.Value)
                        {
                            itAssetReport.AssetItemName = Convert.ToString(itemRow["AssetItemName"]);
                        }
                        if (itemRow["AssetCode"] != null && itemRow["AssetCode"] != DBNull.Value)
                        {
                            itAssetReport.AssetCode = Convert.ToString(itemRow["AssetCode"]);
                        }
                        if (itemRow["EmployeeName"] != null && itemRow["EmployeeName"] != DBNull.Value)
                        {
                            itAssetReport.EmployeeName = Convert.ToString(itemRow["EmployeeName"]);
                        }
                        if (itemRow["SubDepartmentName"] != null && itemRow["SubDepartmentName"] != DBNull.Value)
                        {
                            itAssetReport.SubDepartmentName = Convert.ToString(itemRow["SubDepartmentName"]);
                        }
                        if (itemRow["DepartmentName"] != null && itemRow["DepartmentName"] != DBNull.Value)
                        {
                            itAssetReport.DepartmentName = Convert.ToString(itemRow["DepartmentName"]);
                        }
                        if (itemRow["BranchName"] != null && itemRow["BranchName"] != DBNull.Value)
                        {
                            itAssetReport.BranchName = Convert.ToString(itemRow["BranchName"]);
                        }
                        if (itemRow["ShortName"] != null && itemRow["ShortName"] != DBNull.Value)
                        {
                            itAssetReport.ShortName = Convert.ToString(itemRow["ShortName"]);
                        }
                        if (itemRow["OrganizationID"] != null && itemRow["OrganizationID"] != DBNull.Value)
                        {
                            itAssetReport.OrganizationID = (Guid?)itemRow["OrganizationID"];
                        }
                        if (itemRow["BranchId"] != null && itemRow["BranchId"] != DBNull.Value)
                        {
                            itAssetReport.BranchId = Convert.ToInt32(itemRow["BranchId"]);
                        }
                        if (itemRow["DepartmentID"] != null && itemRow["DepartmentID"] != DBNull.Value)
                        {
                            itAssetReport.DepartmentID = (Guid?)itemRow["DepartmentID"];
                        }
                        if (itemRow["SubDepartmentID"] != null && itemRow["SubDepartmentID"] != DBNull.Value)
                        {
                            itAssetReport.SubDepartmentID = (Guid?)itemRow["SubDepartmentID"];
                        }
                        if (itemRow["StockId"] != null && itemRow["StockId"] != DBNull.Value)
                        {
                            itAssetReport.StockId = (Guid?)itemRow["StockId"];
                        }
                        if (itemRow["StockName"] != null && itemRow["StockName"] != DBNull.Value)
                        {
                            itAssetReport.StockName = Convert.ToString(itemRow["StockName"]);
                        }
                        if (itemRow["ComponentItems"] != null && itemRow["ComponentItems"] != DBNull.Value)
                        {
                            itAssetReport.ComponentItems = Convert.ToString(itemRow["ComponentItems"]);
                        }
                        break;
                    }
                    return itAssetReport;
                }
                // An empty result gives null rather than an empty object, so callers must check
                // for null.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like GetObject, but with a chosen column list, and the row-to-object mapping is left to
        /// the ToObject extension.
        /// </summary>
        public view_ITAssetReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT " + columns + " FROM " + schema + ".[view_ITAssetReport] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);

                // Null is returned for an empty result, so ToObject is only called on a table that
                // has at least one row.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_ITAssetReport>();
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
