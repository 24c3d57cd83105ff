/*
 * Provides reads of the view view_IVFutureInventoryAllocation under a caller-chosen schema,
 * returning DataTables or view_IVFutureInventoryAllocation objects via the injected IDataContext.
 * Each method concatenates the schema, the bracketed view name and any caller columns or condition
 * into a single SELECT and makes one data-context call. Paging is delegated to GetDataRows only
 * for a positive take, and the column-limited readers map DataTable rows with the ToList and
 * ToObject extensions. The data context is the only state kept between calls.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MVIewivfutureinventoryallocation : IVIewivfutureinventoryallocation
    {
        /// <summary>
        /// Holds the constructor's argument unchanged; a null value is only noticed when a query
        /// runs.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewivfutureinventoryallocation(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        
        public DataTable GetDataTable(string schema)
        {
            try
            {   
                // The schema is placed before the bracketed view name without brackets of its own,
                // for example dbo.[view_IVFutureInventoryAllocation].
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "view_IVFutureInventoryAllocation" + "]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so nothing is
                // wrapped or swallowed.
                throw;
            }                   
        } 

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {   
                // In this overload the condition follows the bracket without an alias, so columns
                // must be named without A.
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "view_IVFutureInventoryAllocation" + "] " + condition, parameters);
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVFutureInventoryAllocation> GetListObject(string schema)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVFutureInventoryAllocation" + "] A";
                   // Query runs without parameters here; ToList turns the result into a complete
                   // list before return.
                   return _dataContext.Query<view_IVFutureInventoryAllocation>(sql).ToList();
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVFutureInventoryAllocation> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVFutureInventoryAllocation" + "] A " + condition;
                   // Parameters are first converted by SqlParamBuilder.Build, unlike the DataTable
                   // overloads, which pass the array as given.
                   return _dataContext.Query<view_IVFutureInventoryAllocation>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVFutureInventoryAllocation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {   
                   DataTable tbl;

                   // A take of zero or below means no paging: take 0 with skip 8, or take -3,
                   // reads every matching row and skip goes unused.
                   if (take <= 0 || (take == 0 && skip == 0))
                   {
                       tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVFutureInventoryAllocation" + "] A " + condition, parameters);
                   }
                   else
                   {
                       // Skip is passed ahead of take, so take 12 with skip 24 calls
                       // GetDataRows(sql, 24, 12, parameters).
                       tbl = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVFutureInventoryAllocation" + "] A " + condition, skip, take, parameters);
                   }

                   return tbl.ToList<view_IVFutureInventoryAllocation>();
            }
            catch
            {
                throw;
            }                   
        }

        public view_IVFutureInventoryAllocation GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVFutureInventoryAllocation" + "] A " + condition;
                   // The condition alone narrows the rows passed to QuerySingle; the method adds
                   // no TOP or ordering.
                   return _dataContext.QuerySingle<view_IVFutureInventoryAllocation>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }                   
        }

        public view_IVFutureInventoryAllocation GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {   
                   // GetData is used so that columns can limit the select list, with condition
                   // written against alias A.
                   DataTable tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVFutureInventoryAllocation" + "] A " + condition, parameters);

                   if (tbl.Rows.Count > 0)
                       return tbl.ToObject<view_IVFutureInventoryAllocation>();

                   // Returned when no row matched, so callers must check for null.
                   return null;
            }
            catch
            {
                throw;
            }                   
        }
    }
}
