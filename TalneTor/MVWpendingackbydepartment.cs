/*
 * Reads the vw_PendingAckByDepartment view from a schema given per call, using the IDataContext
 * passed to the constructor. Results come back either as DataTables or as
 * vw_PendingAckByDepartment objects. Every method builds its SQL by concatenating the schema, the
 * bracketed view name and any condition text. The typed Query and QuerySingle paths reshape
 * parameters with SqlParamBuilder.Build, and the GetData paths forward them as given. Exceptions
 * are rethrown as they are.
 */
using MongoDB.Bson;
using MongoDB.Driver;
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MVWpendingackbydepartment : IVWpendingackbydepartment
    {
        /// <summary>
        /// The only state; it is assigned in the constructor and shared by all reads.
        /// </summary>
        private IDataContext _dataContext;

        public MVWpendingackbydepartment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Schema "dbo" yields SELECT * FROM dbo.[vw_PendingAckByDepartment].
                return _dataContext.GetData("SELECT * FROM "+ schema + ".[vw_PendingAckByDepartment]");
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
                // No alias A exists here, so conditions must use bare column names. The text
                // follows a space, e.g. "WHERE DepartmentId = @Dep".
                return _dataContext.GetData("SELECT * FROM " + schema + ".[vw_PendingAckByDepartment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<vw_PendingAckByDepartment> GetListObject(string schema)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[vw_PendingAckByDepartment] A";
                // Unfiltered, so the whole view is read into the list.
                var objects = _dataContext.Query<vw_PendingAckByDepartment>(query);
                return objects.ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<vw_PendingAckByDepartment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[vw_PendingAckByDepartment] A " + condition;
                // Build turns ("@Dep", 3) into a dictionary keyed Dep with value 3, dropping the @
                // prefix.
                var objects = _dataContext.Query<vw_PendingAckByDepartment>(query, SqlParamBuilder.Build(parameters));
                return objects.ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<vw_PendingAckByDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable objects;
                // Zero or negative take reads every matching row and skip has no effect. A
                // positive take pages through GetDataRows, passing skip first and take second.
                if (take <= 0 || (take == 0 && skip == 0)) objects = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[vw_PendingAckByDepartment] A " + condition, parameters);
                else objects = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[vw_PendingAckByDepartment] A " + condition, skip, take, parameters);
                // Both branches give a DataTable, which ToList converts into typed rows.
                return objects.ToList<vw_PendingAckByDepartment>();
            }
            catch
            {
                throw;
            }
        }

        public vw_PendingAckByDepartment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[vw_PendingAckByDepartment] A " + condition;
                // QuerySingle receives the same dictionary form of parameters as the list query.
                // With no parameters, Build returns null and that null is passed on.
                var obj = _dataContext.QuerySingle<vw_PendingAckByDepartment>(query, SqlParamBuilder.Build(parameters));
                return obj;
            }
            catch
            {
                throw;
            }
        }

        public vw_PendingAckByDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[vw_PendingAckByDepartment] A " + condition, parameters);
                // A zero-row table gives null; otherwise ToObject builds the object.
                if(data.Rows.Count > 0) return data.ToObject<vw_PendingAckByDepartment>();
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
