/*
 * Fetches data from the [view_IVNVLIssueDetailSummary] object in a caller-supplied schema via an
 * injected IDataContext, either as a raw DataTable, as a list of view_IVNVLIssueDetailSummary
 * objects or as a single object. Each method builds the SQL by string concatenation of schema,
 * bracketed view name and an optional condition, then delegates execution to the data context. The
 * context is the only state the methods share, so their order of use does not matter. Errors from
 * the data context pass up unchanged.
 */
using ElleDor;
using TalneTor;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MVIewivnvlissuedetailsummary : IVIewivnvlissuedetailsummary
    {
        /// <summary>
        /// Set by the constructor and read by every method; this class keeps no other state.
        /// </summary>
        private IDataContext _dataContext;


        public MVIewivnvlissuedetailsummary(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {

                // The schema is not bracketed or checked; with schema "dbo" the text is SELECT *
                // FROM dbo.[view_IVNVLIssueDetailSummary].
                var sql = "SELECT * FROM " + schema + ".[view_IVNVLIssueDetailSummary]";
                DataTable dt = _dataContext.GetData(sql);
                return dt;
            }
            catch
            {
                // throw; without an argument keeps the original exception and stack trace for the
                // caller.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {

                // Because no alias is declared in this statement, condition must name columns
                // without A.; it is joined after one space, so it needs its own keyword such as
                // WHERE or ORDER BY.
                var sql = "SELECT * FROM " + schema + ".[view_IVNVLIssueDetailSummary] " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        public List<view_IVNVLIssueDetailSummary> GetListObject(string schema)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVNVLIssueDetailSummary] A";
                return _dataContext.Query<view_IVNVLIssueDetailSummary>(sql).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<view_IVNVLIssueDetailSummary> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVNVLIssueDetailSummary] A " + condition;
                // Query gets the parameters after SqlParamBuilder.Build, whereas the DataTable and
                // Limit methods pass them straight to GetData or GetDataRows.
                return _dataContext.Query<view_IVNVLIssueDetailSummary>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }

        }
        public List<view_IVNVLIssueDetailSummary> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable dtResult;
            try
            {
                // take of zero or below means the full, unpaged result, and skip is then ignored;
                // take 0, skip 10 still reads every row that matches condition.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is spliced in as written and may use the alias A, e.g. "A.ItemCode,
                    // A.Total"; only those columns are selected before ToList maps them.
                    dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVNVLIssueDetailSummary] A " + condition, parameters);
                }
                else
                {
                    // Argument order flips here: skip is passed before take, so take 20, skip 40
                    // reaches GetDataRows as 40, 20.
                    dtResult = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVNVLIssueDetailSummary] A " + condition, skip, take, parameters);

                }


                return dtResult.ToList<view_IVNVLIssueDetailSummary>();
            }
            catch
            {
                throw;
            }
        }


        public view_IVNVLIssueDetailSummary GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVNVLIssueDetailSummary] A " + condition;
                // condition should match one row; QuerySingle decides what happens if it matches
                // none or more than one.
                return _dataContext.QuerySingle<view_IVNVLIssueDetailSummary>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }

        }
        public view_IVNVLIssueDetailSummary GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVNVLIssueDetailSummary] A " + condition, parameters);
                // With no rows the method returns null and never calls ToObject, so callers need a
                // null check.
                if (dtResult.Rows.Count > 0)
                    return dtResult.ToObject<view_IVNVLIssueDetailSummary>();
                else
                    return null;
            }
            catch
            {
                throw;
            }

        }

    }

}
