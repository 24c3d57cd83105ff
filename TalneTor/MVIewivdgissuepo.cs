/*
 * Reads the view view_IVDGIssuePO from a caller-specified schema and returns its rows as
 * DataTables, lists of view_IVDGIssuePO, or single objects. Each method concatenates the schema,
 * the bracketed view name and any caller columns or condition into one SELECT and makes one call
 * on the injected IDataContext. GetListObjectLimit pages through GetDataRows only when take is
 * positive, and GetObjectLimit returns null for an empty result. Calls share nothing except the
 * data context.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MVIewivdgissuepo : IVIewivdgissuepo
    {
        /// <summary>
        /// Set by the constructor with no null check and read by every method.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewivdgissuepo(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        
        public DataTable GetDataTable(string schema)
        {
            try
            {   
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "view_IVDGIssuePO" + "]");
            }
            catch
            {
                // A bare throw passes the exception on unchanged, keeping its stack trace.
                throw;
            }                   
        } 

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {   
                // No alias A exists in this statement, so a condition with A. references would not
                // bind.
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "view_IVDGIssuePO" + "] " + condition, parameters);
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVDGIssuePO> GetListObject(string schema)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVDGIssuePO" + "] A";
                   // Declares alias A even without a condition, matching the SQL shape of the
                   // filtered overloads.
                   return _dataContext.Query<view_IVDGIssuePO>(sql).ToList();
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVDGIssuePO> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVDGIssuePO" + "] A " + condition;
                   // Before Query, the parameters are passed through SqlParamBuilder.Build; the
                   // DataTable methods pass the raw array instead.
                   return _dataContext.Query<view_IVDGIssuePO>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVDGIssuePO> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {   
                   DataTable tbl;

                   // Any take of 0 or below returns all matching rows and ignores skip; take -1
                   // with skip 5 lands here too.
                   if (take <= 0 || (take == 0 && skip == 0))
                   {
                       tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVDGIssuePO" + "] A " + condition, parameters);
                   }
                   else
                   {
                       // Skip is passed first and take second, so take 15 with skip 45 calls
                       // GetDataRows(sql, 45, 15, parameters).
                       tbl = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVDGIssuePO" + "] A " + condition, skip, take, parameters);
                   }

                   // The table from either branch is mapped to view_IVDGIssuePO objects by the
                   // ToList extension.
                   return tbl.ToList<view_IVDGIssuePO>();
            }
            catch
            {
                throw;
            }                   
        }

        public view_IVDGIssuePO GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVDGIssuePO" + "] A " + condition;
                   // The condition fully decides which row QuerySingle gets; no TOP or ORDER BY is
                   // added.
                   return _dataContext.QuerySingle<view_IVDGIssuePO>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }                   
        }

        public view_IVDGIssuePO GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {   
                   // Reading through GetData lets columns limit the select list, which GetObject
                   // cannot do.
                   DataTable tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVDGIssuePO" + "] A " + condition, parameters);

                   if (tbl.Rows.Count > 0)
                       return tbl.ToObject<view_IVDGIssuePO>();

                   // Reached only when no row matched, so callers must handle null.
                   return null;
            }
            catch
            {
                throw;
            }                   
        }
    }
}
