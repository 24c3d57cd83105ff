/*
 * Reads the view_CRSampleRequest view in a given schema and returns DataTables, lists of
 * view_CRSampleRequest objects or a single object. Each method concatenates the schema, the
 * bracketed view name and the caller's condition or column text into one SELECT. The query runs
 * through the IDataContext passed to the constructor. Typed reads send parameters through
 * SqlParamBuilder.Build. The DataTable-based reads pass the params array directly and map the
 * table with ToList or ToObject.
 */
using System.Collections.Generic;
using System.Linq;
using TalneTor;
using ElleDor;

namespace TalneTor
{
    public class MVIewcrsamplerequest : IVIewcrsamplerequest
    {
        /// <summary>
        /// Stored once by the constructor and used by every method. The constructor does not check
        /// for null.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrsamplerequest(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRSampleRequest]");
            }
            catch
            {
                // A bare throw rethrows the original exception, keeping its stack trace, so
                // callers see GetData's failure as raised.
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended with one space after the unaliased view name, so
                // A.-prefixed columns do not resolve here. The parameters reach GetData without
                // SqlParamBuilder.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRSampleRequest] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRSampleRequest> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRSampleRequest] A";
                return _dataContext.Query<view_CRSampleRequest>(sql).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRSampleRequest> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRSampleRequest] A " + condition;
                // The condition follows the alias A. For example, GetListObject("dbo", "WHERE
                // A.Status = 2") runs SELECT A.* FROM dbo.[view_CRSampleRequest] A WHERE A.Status
                // = 2.
                return _dataContext.Query<view_CRSampleRequest>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<view_CRSampleRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable data = null;
                // Zero or negative take reads every matching row, and skip then has no effect.
                // take == 0 already falls under take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRSampleRequest] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows expects skip before take. For example, take = 10 and skip = 20
                    // passes 20 then 10.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRSampleRequest] A " + condition, skip, take, parameters);
                }
                return data.ToList<view_CRSampleRequest>();
            }
            catch
            {
                throw;
            }
        }

        public view_CRSampleRequest GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRSampleRequest] A " + condition;
                return _dataContext.QuerySingle<view_CRSampleRequest>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public view_CRSampleRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRSampleRequest] A " + condition, parameters);
                // An empty table leads to null, so callers must check for null before using the
                // result.
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRSampleRequest>();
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
