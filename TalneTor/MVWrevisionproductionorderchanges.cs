/*
 * Queries the vw_RevisionProductionOrderChanges view in a schema named by the caller, through an
 * IDataContext injected at construction. Results are returned as DataTables or as
 * vw_RevisionProductionOrderChanges objects. Each method concatenates the schema, the bracketed
 * view name and an optional condition into one SELECT string. Query and QuerySingle receive
 * parameters reshaped by SqlParamBuilder.Build, whereas GetData and GetDataRows receive the
 * original array. Every catch rethrows the same exception.
 */
using MongoDB.Bson;
using MongoDB.Driver;
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MVWrevisionproductionorderchanges : IVWrevisionproductionorderchanges
    {
        /// <summary>
        /// Assigned once in the constructor; it is the only path to the database in this class.
        /// </summary>
        private IDataContext _dataContext;

        public MVWrevisionproductionorderchanges(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" the query reads SELECT * FROM
                // dbo.[vw_RevisionProductionOrderChanges].
                return _dataContext.GetData("SELECT * FROM "+ schema + ".[vw_RevisionProductionOrderChanges]");
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the other conditional queries, this one has no A alias, so the condition
                // should reference columns directly, e.g. "WHERE OrderNo = @No".
                return _dataContext.GetData("SELECT * FROM " + schema + ".[vw_RevisionProductionOrderChanges] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<vw_RevisionProductionOrderChanges> GetListObject(string schema)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[vw_RevisionProductionOrderChanges] A";
                // No filter is applied, so the result holds every row of the view.
                var objects = _dataContext.Query<vw_RevisionProductionOrderChanges>(query);
                return objects.ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<vw_RevisionProductionOrderChanges> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[vw_RevisionProductionOrderChanges] A " + condition;
                // Build takes alternating name/value entries such as ("@No", "PO1") and produces
                // {No: "PO1"}.
                var objects = _dataContext.Query<vw_RevisionProductionOrderChanges>(query, SqlParamBuilder.Build(parameters));
                return objects.ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<vw_RevisionProductionOrderChanges> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable objects;
                // Take of 0 or less returns all filtered rows and skip is ignored. Otherwise
                // GetDataRows pages with skip then take, e.g. skip 100 and take 25.
                if (take <= 0 || (take == 0 && skip == 0)) objects = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[vw_RevisionProductionOrderChanges] A " + condition, parameters);
                else objects = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[vw_RevisionProductionOrderChanges] A " + condition, skip, take, parameters);
                // Either branch yields a DataTable, which ToList maps into objects.
                return objects.ToList<vw_RevisionProductionOrderChanges>();
            }
            catch
            {
                throw;
            }
        }

        public vw_RevisionProductionOrderChanges GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[vw_RevisionProductionOrderChanges] A " + condition;
                // Uses the same Build conversion as the list overload; no parameters gives null.
                var obj = _dataContext.QuerySingle<vw_RevisionProductionOrderChanges>(query, SqlParamBuilder.Build(parameters));
                return obj;
            }
            catch
            {
                throw;
            }
        }

        public vw_RevisionProductionOrderChanges GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[vw_RevisionProductionOrderChanges] A " + condition, parameters);
                // An empty table yields null; any rows are handed to ToObject.
                if(data.Rows.Count > 0) return data.ToObject<vw_RevisionProductionOrderChanges>();
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
