/*
 * Reads the [view_IVNVLIssueDetail] object in a given schema through an injected IDataContext, and
 * returns a DataTable, a list of view_IVNVLIssueDetail objects or one such object. Every method
 * concatenates schema, bracketed view name and an optional condition into SQL and passes it with
 * the caller's parameters to the data context. The context is the only shared state and no call
 * depends on another having run first. Failures surface as the data context's own exceptions.
 */
using ElleDor;
using TalneTor;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MVIewivnvlissuedetail : IVIewivnvlissuedetail
    {
        /// <summary>
        /// Assigned once in the constructor and used by every query method in this class.
        /// </summary>
        private IDataContext _dataContext;


        public MVIewivnvlissuedetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {

                // The schema text is placed before the bracketed view name as is; schema "dbo"
                // gives SELECT * FROM dbo.[view_IVNVLIssueDetail].
                var sql = "SELECT * FROM " + schema + ".[view_IVNVLIssueDetail]";
                DataTable dt = _dataContext.GetData(sql);
                return dt;
            }
            catch
            {
                // Rethrows with throw; alone, so the caller sees the original exception and stack
                // trace.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {

                // This query has no alias A, unlike the object methods, so a condition written as
                // A.Column fails here; condition follows a single space and must begin with its
                // own clause keyword.
                var sql = "SELECT * FROM " + schema + ".[view_IVNVLIssueDetail] " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        public List<view_IVNVLIssueDetail> GetListObject(string schema)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVNVLIssueDetail] A";
                return _dataContext.Query<view_IVNVLIssueDetail>(sql).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<view_IVNVLIssueDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVNVLIssueDetail] A " + condition;
                // Only the object-mapping paths wrap the parameters with SqlParamBuilder.Build;
                // GetData and GetDataRows receive the array untouched.
                return _dataContext.Query<view_IVNVLIssueDetail>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }

        }
        public List<view_IVNVLIssueDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable dtResult;
            try
            {
                // When take is zero or negative the whole result is read and skip has no effect;
                // for example take 0 with skip 50 returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is inserted verbatim and may use the alias, e.g. "A.Id, A.Qty", so
                    // only those columns reach ToList.
                    dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVNVLIssueDetail] A " + condition, parameters);
                }
                else
                {
                    // The paging call takes skip first and take second; take 25, skip 75 is passed
                    // on as 75, 25.
                    dtResult = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVNVLIssueDetail] A " + condition, skip, take, parameters);

                }


                return dtResult.ToList<view_IVNVLIssueDetail>();
            }
            catch
            {
                throw;
            }
        }


        public view_IVNVLIssueDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVNVLIssueDetail] A " + condition;
                // The condition is expected to select one row; the result for none or many depends
                // on QuerySingle.
                return _dataContext.QuerySingle<view_IVNVLIssueDetail>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }

        }
        public view_IVNVLIssueDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVNVLIssueDetail] A " + condition, parameters);
                // Zero rows yield null rather than a converted object, so the caller has to handle
                // null.
                if (dtResult.Rows.Count > 0)
                    return dtResult.ToObject<view_IVNVLIssueDetail>();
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
