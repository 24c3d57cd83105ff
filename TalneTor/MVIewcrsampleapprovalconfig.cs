/*
 * Reads the view_CRSampleApprovalConfig view from a given schema as raw DataTables or as
 * view_CRSampleApprovalConfig objects. Each method concatenates the schema, the bracketed view
 * name and optional column or condition text into one SELECT, then sends it to the injected
 * IDataContext. The context is the only shared state, and no method depends on another having run
 * first. Typed reads use Query or QuerySingle with parameters passed through
 * SqlParamBuilder.Build. The DataTable-based reads hand the params array to GetData or GetDataRows
 * and map afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using TalneTor;
using ElleDor;

namespace TalneTor
{
    public class MVIewcrsampleapprovalconfig : IVIewcrsampleapprovalconfig
    {
        /// <summary>
        /// The constructor assigns the data context once and every method reads it. No null check
        /// is made, so a null context fails only at the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrsampleapprovalconfig(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is placed before the bracketed view name exactly as given. For
                // example, "dbo" gives SELECT * FROM dbo.[view_CRSampleApprovalConfig].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRSampleApprovalConfig]");
            }
            catch
            {
                // Rethrowing with a bare throw keeps the original exception and stack trace, so
                // callers see exactly what GetData raised.
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the unaliased view name, so it must name columns without
                // an A. prefix. The parameters array is passed to GetData unchanged.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRSampleApprovalConfig] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRSampleApprovalConfig> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRSampleApprovalConfig] A";
                return _dataContext.Query<view_CRSampleApprovalConfig>(sql).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRSampleApprovalConfig> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRSampleApprovalConfig] A " + condition;
                // The condition follows the alias A. For example, GetListObject("dbo", "WHERE
                // A.Active = 1") runs SELECT A.* FROM dbo.[view_CRSampleApprovalConfig] A WHERE
                // A.Active = 1, with its parameters built by SqlParamBuilder.Build.
                return _dataContext.Query<view_CRSampleApprovalConfig>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<view_CRSampleApprovalConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable data = null;
                // The full read is chosen whenever take is zero or negative, regardless of skip.
                // take == 0 is already covered by take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRSampleApprovalConfig] A " + condition, parameters);
                }
                else
                {
                    // Paging is delegated to GetDataRows, which receives skip before take. For
                    // example, take = 15 and skip = 0 returns the first 15 matching rows.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRSampleApprovalConfig] A " + condition, skip, take, parameters);
                }
                return data.ToList<view_CRSampleApprovalConfig>();
            }
            catch
            {
                throw;
            }
        }

        public view_CRSampleApprovalConfig GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRSampleApprovalConfig] A " + condition;
                return _dataContext.QuerySingle<view_CRSampleApprovalConfig>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public view_CRSampleApprovalConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRSampleApprovalConfig] A " + condition, parameters);
                // No rows means null is returned, so a missing configuration shows up as null
                // rather than an exception.
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRSampleApprovalConfig>();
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
