/*
 * Reads and writes CRFactoryVisitFactory rows, each holding a Guid Id together with
 * FK_FactoryVisit and FK_Factory values, in a schema the caller names per call. Every statement is
 * built by concatenating schema, table name and any caller-supplied columns or condition, then run
 * through the IDataContext given to the constructor. Object queries alias the table as A and pass
 * parameters through SqlParamBuilder.Build. DataTable reads and writes hand flat name/value arrays
 * directly to the context. Bulk methods repeat the single-row methods for each list item.
 */
using Dapper;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace TalneTor
{
    public class MCRfactoryvisitfactory : ICRfactoryvisitfactory
    {
        /// <summary>
        /// Set by the constructor and used by every method to run its SQL.
        /// </summary>
        private IDataContext _dataContext;

        public MCRfactoryvisitfactory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string queryString = @"SELECT * FROM " + schema + @".[CRFactoryVisitFactory]";
                return _dataContext.GetData(queryString);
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
                string queryString = @"SELECT * FROM " + schema + @".[CRFactoryVisitFactory] " + condition;
                return _dataContext.GetData(queryString, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<CRFactoryVisitFactory> GetListObject(string schema)
        {
            try
            {
                string queryString = @"SELECT A.* FROM " + schema + @".[CRFactoryVisitFactory] A";
                return _dataContext.Query<CRFactoryVisitFactory>(queryString).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition may use A.FK_Factory and similar names. Parameters are converted by
        /// SqlParamBuilder.Build before Query.
        /// </summary>
        public List<CRFactoryVisitFactory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string queryString = @"SELECT A.* FROM " + schema + @".[CRFactoryVisitFactory] A " + condition;
                return _dataContext.Query<CRFactoryVisitFactory>(queryString, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Columns and condition are inserted verbatim, and ToList maps the resulting DataTable to
        /// objects.
        /// </summary>
        public List<CRFactoryVisitFactory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = null;
                // Paging happens only for a positive take. For example, take 0 with skip 10
                // returns all matches, while take 10 with skip 30 calls GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + @".[CRFactoryVisitFactory] A  " + condition;
                    dt = _dataContext.GetData(queryString, parameters);
                }
                else
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + @".[CRFactoryVisitFactory] A  " + condition;
                    // GetDataRows receives skip first, then take.
                    dt = _dataContext.GetDataRows(queryString, skip, take, parameters);
                }
                return dt.ToList<CRFactoryVisitFactory>();
            }
            catch
            {
                throw;
            }
        }
        public CRFactoryVisitFactory GetObject(string schema, Guid Id)
        {
            try
            {
                string queryString = "SELECT A.* FROM " + schema + @".[CRFactoryVisitFactory] A  WHERE Id=@Id ";
                var pr = new DynamicParameters();
                pr.Add("Id", Id);
                return _dataContext.QuerySingle<CRFactoryVisitFactory>(queryString, pr);
            }
            catch
            {
                throw;
            }
        }
        public CRFactoryVisitFactory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string queryString = "SELECT A.* FROM " + schema + @".[CRFactoryVisitFactory] A " + condition;
                // Single-row read over alias A; handling of zero or several matches is left to
                // QuerySingle.
                return _dataContext.QuerySingle<CRFactoryVisitFactory>(queryString, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public CRFactoryVisitFactory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string queryString = "SELECT " + columns + " FROM " + schema + @".[CRFactoryVisitFactory] A  " + condition;
                DataTable dt = _dataContext.GetData(queryString, parameters);
                // An empty table returns null instead of reaching ToObject.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRFactoryVisitFactory>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller must set Id, since it is written along with both foreign key columns. The
        /// method returns true or rethrows.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRFactoryVisitFactory _CRFactoryVisitFactory)
        {
            try
            {
                string sql = @"INSERT INTO " + schema + @".[CRFactoryVisitFactory](Id, FK_FactoryVisit, FK_Factory) 
							    VALUES(@Id, @FK_FactoryVisit, @FK_Factory)";
                _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", _CRFactoryVisitFactory.Id, "@FK_FactoryVisit", _CRFactoryVisitFactory.FK_FactoryVisit,
                        "@FK_Factory", _CRFactoryVisitFactory.FK_Factory});
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts in list order with no transaction here; an exception halts the remaining items.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRFactoryVisitFactory> _CRFactoryVisitFactorys)
        {

            foreach (var _CRFactoryVisitFactory in _CRFactoryVisitFactorys)
            {
                InsertOnSubmit(schema, _CRFactoryVisitFactory);
            }
        }
        /// <summary>
        /// Rewrites FK_FactoryVisit and FK_Factory on the row matching the object's Id and returns
        /// ExecuteNonQuery's count.
        /// </summary>
        public int Update(string schema, CRFactoryVisitFactory _CRFactoryVisitFactory)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[CRFactoryVisitFactory] SET FK_FactoryVisit=@FK_FactoryVisit, FK_Factory=@FK_Factory 
								WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@FK_FactoryVisit", _CRFactoryVisitFactory.FK_FactoryVisit, "@FK_Factory", _CRFactoryVisitFactory.FK_Factory,
                        "@Id", _CRFactoryVisitFactory.Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update's count is dropped, so rows that match nothing go unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRFactoryVisitFactory> _CRFactoryVisitFactorys)
        {

            foreach (var _CRFactoryVisitFactory in _CRFactoryVisitFactorys)
            {
                Update(schema, _CRFactoryVisitFactory);
            }
        }
        public int Update(string schema, CRFactoryVisitFactory _CRFactoryVisitFactory, string condition)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[CRFactoryVisitFactory] SET Id=@Id, FK_FactoryVisit=@FK_FactoryVisit, FK_Factory=@FK_Factory 
								" + condition;
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", _CRFactoryVisitFactory.Id, "@FK_FactoryVisit", _CRFactoryVisitFactory.FK_FactoryVisit,
                        "@FK_Factory", _CRFactoryVisitFactory.FK_Factory});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by Guid key and returns ExecuteNonQuery's count.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + @".[CRFactoryVisitFactory] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the object's Id.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRFactoryVisitFactory _CRFactoryVisitFactory)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + @".[CRFactoryVisitFactory] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", _CRFactoryVisitFactory.Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is unaliased and receives the flat parameters unchanged; an empty
        /// condition removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + @".[CRFactoryVisitFactory]   " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the object overload per item, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRFactoryVisitFactory> _CRFactoryVisitFactorys)
        {

            foreach (var _CRFactoryVisitFactory in _CRFactoryVisitFactorys)
            {
                DeleteOnSubmit(schema, _CRFactoryVisitFactory);
            }
        }
    }
}
