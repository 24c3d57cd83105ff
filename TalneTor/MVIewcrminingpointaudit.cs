/*
 * Reads the view_CRMiningPointAudit view in a given schema, returning DataTables, lists of
 * view_CRMiningPointAudit, or a single instance. Each call builds SQL text from the schema name,
 * the bracketed view name, an optional column list and an optional condition, then sends it to the
 * injected IDataContext. No state is shared between calls beyond that context. The typed methods
 * pass parameters through SqlParamBuilder.Build, while the DataTable-returning and column-limited
 * methods give the params array straight to GetData or GetDataRows.
 */
using System.Collections.Generic;
using System.Linq;
using TalneTor;
using ElleDor;

namespace TalneTor
{
    public class MVIewcrminingpointaudit : IVIewcrminingpointaudit
    {
        /// <summary>
        /// The data context is assigned once by the constructor and read by every query method. The
        /// constructor does not check it for null.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrminingpointaudit(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRMiningPointAudit]");
            }
            catch
            {
                // Rethrowing with a bare throw keeps the original stack trace, so failures inside
                // GetData reach the caller unchanged.
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Here the condition follows the view name directly, with no alias. A condition
                // like "WHERE A.Id = 1" therefore refers to an alias that this query does not
                // declare.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRMiningPointAudit] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRMiningPointAudit> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRMiningPointAudit] A";
                // ToList turns the Query result into the List the signature returns. An empty view
                // gives an empty list.
                return _dataContext.Query<view_CRMiningPointAudit>(sql).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRMiningPointAudit> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRMiningPointAudit] A " + condition;
                return _dataContext.Query<view_CRMiningPointAudit>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<view_CRMiningPointAudit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable data = null;
                // Non-positive take values select the full read, and skip is then unused. For
                // example, take = -1 and skip = 5 returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRMiningPointAudit] A " + condition, parameters);
                }
                else
                {
                    // The skip and take arguments are swapped relative to this method's own
                    // signature, because GetDataRows expects skip first. For example, take = 10
                    // and skip = 30 yields rows 31 to 40 of the query's order.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRMiningPointAudit] A " + condition, skip, take, parameters);
                }
                return data.ToList<view_CRMiningPointAudit>();
            }
            catch
            {
                throw;
            }
        }

        public view_CRMiningPointAudit GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRMiningPointAudit] A " + condition;
                return _dataContext.QuerySingle<view_CRMiningPointAudit>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public view_CRMiningPointAudit GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRMiningPointAudit] A " + condition, parameters);
                // When the table has rows, ToObject maps the result. When it has none, the method
                // returns null, so callers need a null check.
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRMiningPointAudit>();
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
