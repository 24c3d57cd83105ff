/*
 * Returns data from the view view_IVDGIssueDetailSummary under a caller-supplied schema, either as
 * a DataTable or as view_IVDGIssueDetailSummary objects, by running concatenated SQL on the
 * injected IDataContext. Each method composes SELECT, the schema, the bracketed view name and
 * optional columns or condition text into one statement and makes one call. Column-limited and
 * paged reads go through a DataTable and the ToList or ToObject extensions, while the remaining
 * typed reads call Query or QuerySingle. The data context is the only shared state.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MVIewivdgissuedetailsummary : IVIewivdgissuedetailsummary
    {
        /// <summary>
        /// Stored once by the constructor; all seven readers use this same instance.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewivdgissuedetailsummary(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        
        public DataTable GetDataTable(string schema)
        {
            try
            {   
                // The schema is inserted unbracketed ahead of the bracketed view name, for example
                // giving SELECT * FROM dbo.[view_IVDGIssueDetailSummary].
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "view_IVDGIssueDetailSummary" + "]");
            }
            catch
            {
                // The catch only rethrows, preserving the original exception and stack trace for
                // the caller.
                throw;
            }                   
        } 

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {   
                // The condition text is added directly after the closing bracket with no alias,
                // unlike the other readers that declare alias A.
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "view_IVDGIssueDetailSummary" + "] " + condition, parameters);
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVDGIssueDetailSummary> GetListObject(string schema)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVDGIssueDetailSummary" + "] A";
                   return _dataContext.Query<view_IVDGIssueDetailSummary>(sql).ToList();
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVDGIssueDetailSummary> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVDGIssueDetailSummary" + "] A " + condition;
                   // The parameters reach Query only after SqlParamBuilder.Build, whereas the
                   // DataTable reads send the array as given.
                   return _dataContext.Query<view_IVDGIssueDetailSummary>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }                   
        }

        /// <summary>
        /// Lets the caller choose the select list and page the result; columns and condition are
        /// both written against alias A.
        /// </summary>
        public List<view_IVDGIssueDetailSummary> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {   
                   DataTable tbl;

                   // Zero or negative take means unpaged: for take 0 and skip 20 every matching
                   // row is read and skip is not used.
                   if (take <= 0 || (take == 0 && skip == 0))
                   {
                       tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVDGIssueDetailSummary" + "] A " + condition, parameters);
                   }
                   else
                   {
                       // Skip precedes take in the call, so take 25 with skip 75 becomes
                       // GetDataRows(sql, 75, 25, parameters).
                       tbl = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVDGIssueDetailSummary" + "] A " + condition, skip, take, parameters);
                   }

                   return tbl.ToList<view_IVDGIssueDetailSummary>();
            }
            catch
            {
                throw;
            }                   
        }

        public view_IVDGIssueDetailSummary GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVDGIssueDetailSummary" + "] A " + condition;
                   // QuerySingle receives the filtered view with no added limit or ordering, so
                   // the condition must pick out the row.
                   return _dataContext.QuerySingle<view_IVDGIssueDetailSummary>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }                   
        }

        public view_IVDGIssueDetailSummary GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {   
                   // Built on GetData so that only the requested columns are selected.
                   DataTable tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVDGIssueDetailSummary" + "] A " + condition, parameters);

                   if (tbl.Rows.Count > 0)
                       return tbl.ToObject<view_IVDGIssueDetailSummary>();

                   // An empty result returns null instead of throwing.
                   return null;
            }
            catch
            {
                throw;
            }                   
        }
    }
}
