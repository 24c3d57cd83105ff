/*
 * Reads and writes CREmailKeyWordStatusConfig rows, each keyed by a Guid Id, in a schema the
 * caller names on every call. Statements are built by concatenating the schema, table name and any
 * caller-supplied columns or condition, and run through the IDataContext passed to the
 * constructor. Object queries alias the table as A and convert parameters with
 * SqlParamBuilder.Build. DataTable reads and all writes pass flat name/value arrays straight to
 * the context. The caller supplies Id on insert, and the bulk methods loop over the single-row
 * ones.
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
    public class MCRemailkeywordstatusconfig : ICRemailkeywordstatusconfig
    {
        /// <summary>
        /// Shared by every method for the object's lifetime; no method opens its own connection.
        /// </summary>
        private IDataContext _dataContext;

        public MCRemailkeywordstatusconfig(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string queryString = @"SELECT * FROM " + schema + @".[CREmailKeyWordStatusConfig]";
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
                string queryString = @"SELECT * FROM " + schema + @".[CREmailKeyWordStatusConfig] " + condition;
                return _dataContext.GetData(queryString, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<CREmailKeyWordStatusConfig> GetListObject(string schema)
        {
            try
            {
                string queryString = @"SELECT A.* FROM " + schema + @".[CREmailKeyWordStatusConfig] A";
                return _dataContext.Query<CREmailKeyWordStatusConfig>(queryString).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Because of alias A, the condition may use A.KeyWord and similar names. The flat
        /// parameter array is converted by SqlParamBuilder.Build before Query.
        /// </summary>
        public List<CREmailKeyWordStatusConfig> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string queryString = @"SELECT A.* FROM " + schema + @".[CREmailKeyWordStatusConfig] A " + condition;
                return _dataContext.Query<CREmailKeyWordStatusConfig>(queryString, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The select list and condition are spliced in as given, and the DataTable result is
        /// turned into objects by ToList.
        /// </summary>
        public List<CREmailKeyWordStatusConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = null;
                // A take of zero or below returns every match and ignores skip. For example, take
                // 0 with skip 5 reads all rows, while take 25 with skip 50 asks GetDataRows for
                // that window.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + @".[CREmailKeyWordStatusConfig] A  " + condition;
                    dt = _dataContext.GetData(queryString, parameters);
                }
                else
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + @".[CREmailKeyWordStatusConfig] A  " + condition;
                    // Skip is passed before take here, opposite to this method's signature.
                    dt = _dataContext.GetDataRows(queryString, skip, take, parameters);
                }
                return dt.ToList<CREmailKeyWordStatusConfig>();
            }
            catch
            {
                throw;
            }
        }
        public CREmailKeyWordStatusConfig GetObject(string schema, Guid Id)
        {
            try
            {
                string queryString = "SELECT A.* FROM " + schema + @".[CREmailKeyWordStatusConfig] A  WHERE Id=@Id ";
                var pr = new DynamicParameters();
                pr.Add("Id", Id);
                return _dataContext.QuerySingle<CREmailKeyWordStatusConfig>(queryString, pr);
            }
            catch
            {
                throw;
            }
        }
        public CREmailKeyWordStatusConfig GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string queryString = "SELECT A.* FROM " + schema + @".[CREmailKeyWordStatusConfig] A " + condition;
                return _dataContext.QuerySingle<CREmailKeyWordStatusConfig>(queryString, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public CREmailKeyWordStatusConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string queryString = "SELECT " + columns + " FROM " + schema + @".[CREmailKeyWordStatusConfig] A  " + condition;
                DataTable dt = _dataContext.GetData(queryString, parameters);
                // No rows gives null; otherwise ToObject builds the result from the table.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CREmailKeyWordStatusConfig>();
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
        /// Id is among the inserted columns, so the caller must assign it before calling. Success
        /// returns true, and failure rethrows.
        /// </summary>
        public bool InsertOnSubmit(string schema, CREmailKeyWordStatusConfig _CREmailKeyWordStatusConfig)
        {
            try
            {
                string sql = @"INSERT INTO " + schema + @".[CREmailKeyWordStatusConfig](Id, KeyWord, UpdateStatus, UpdateEvaluate, SystemMessage) 
							    VALUES(@Id, @KeyWord, @UpdateStatus, @UpdateEvaluate, @SystemMessage)";
                // Names and values alternate in the array, and each name must match a placeholder
                // in the statement.
                _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", _CREmailKeyWordStatusConfig.Id, "@KeyWord", _CREmailKeyWordStatusConfig.KeyWord,
                        "@UpdateStatus", _CREmailKeyWordStatusConfig.UpdateStatus, "@UpdateEvaluate", _CREmailKeyWordStatusConfig.UpdateEvaluate,
                        "@SystemMessage", _CREmailKeyWordStatusConfig.SystemMessage});
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// One insert per item in order; the first exception stops the loop, with no transaction
        /// opened here.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CREmailKeyWordStatusConfig> _CREmailKeyWordStatusConfigs)
        {

            foreach (var _CREmailKeyWordStatusConfig in _CREmailKeyWordStatusConfigs)
            {
                InsertOnSubmit(schema, _CREmailKeyWordStatusConfig);
            }
        }
        /// <summary>
        /// Matches on Id and rewrites KeyWord, UpdateStatus, UpdateEvaluate and SystemMessage. Id
        /// appears only in the WHERE clause.
        /// </summary>
        public int Update(string schema, CREmailKeyWordStatusConfig _CREmailKeyWordStatusConfig)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[CREmailKeyWordStatusConfig] SET KeyWord=@KeyWord, UpdateStatus=@UpdateStatus, UpdateEvaluate=@UpdateEvaluate, SystemMessage=@SystemMessage 
								WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@KeyWord", _CREmailKeyWordStatusConfig.KeyWord, "@UpdateStatus", _CREmailKeyWordStatusConfig.UpdateStatus,
                        "@UpdateEvaluate", _CREmailKeyWordStatusConfig.UpdateEvaluate, "@SystemMessage", _CREmailKeyWordStatusConfig.SystemMessage,
                        "@Id", _CREmailKeyWordStatusConfig.Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update result is discarded, so Ids that match no row pass unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CREmailKeyWordStatusConfig> _CREmailKeyWordStatusConfigs)
        {

            foreach (var _CREmailKeyWordStatusConfig in _CREmailKeyWordStatusConfigs)
            {
                Update(schema, _CREmailKeyWordStatusConfig);
            }
        }
        /// <summary>
        /// Unlike the keyed Update, the SET list includes Id, so every row the condition matches
        /// receives the object's Id. The condition can use only literals or the five names bound
        /// below, and an empty condition updates every row.
        /// </summary>
        public int Update(string schema, CREmailKeyWordStatusConfig _CREmailKeyWordStatusConfig, string condition)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[CREmailKeyWordStatusConfig] SET Id=@Id, KeyWord=@KeyWord, UpdateStatus=@UpdateStatus, UpdateEvaluate=@UpdateEvaluate, SystemMessage=@SystemMessage 
								" + condition;
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", _CREmailKeyWordStatusConfig.Id, "@KeyWord", _CREmailKeyWordStatusConfig.KeyWord,
                        "@UpdateStatus", _CREmailKeyWordStatusConfig.UpdateStatus, "@UpdateEvaluate", _CREmailKeyWordStatusConfig.UpdateEvaluate,
                        "@SystemMessage", _CREmailKeyWordStatusConfig.SystemMessage});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row with this Guid key and returns ExecuteNonQuery's count.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + @".[CREmailKeyWordStatusConfig] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only Id from the object.
        /// </summary>
        public int DeleteOnSubmit(string schema, CREmailKeyWordStatusConfig _CREmailKeyWordStatusConfig)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + @".[CREmailKeyWordStatusConfig] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", _CREmailKeyWordStatusConfig.Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The table is unaliased and the flat parameters are passed unchanged. An empty condition
        /// deletes all rows.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + @".[CREmailKeyWordStatusConfig]   " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes one item at a time through the object overload, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CREmailKeyWordStatusConfig> _CREmailKeyWordStatusConfigs)
        {

            foreach (var _CREmailKeyWordStatusConfig in _CREmailKeyWordStatusConfigs)
            {
                DeleteOnSubmit(schema, _CREmailKeyWordStatusConfig);
            }
        }
    }
}
