/*
 * Reads and writes rows of the CRSyncMappingStatus table in a schema the caller names, all through
 * the one IDataContext given to the constructor. Each method builds SQL text from the schema, the
 * bracketed table name and, in the condition overloads, a clause from the caller, then hands it to
 * the data context. Reads return a DataTable or map rows to CRSyncMappingStatus objects. Key-based
 * reads, updates and deletes address a row by ApiStatusKey. The list methods repeat the single-row
 * calls in list order, one statement per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MCRsyncmappingstatus : ICRsyncmappingstatus
    {
        /// <summary>
        /// Set once in the constructor and used by every method; nothing checks it, so a null
        /// context throws NullReferenceException on the first call.
        /// </summary>
        private IDataContext _dataContext;
        public MCRsyncmappingstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetData

        /// <summary>
        /// Returns every column of every row. The schema is inserted as plain text before
        /// ".[CRSyncMappingStatus]", so it must be a valid schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSyncMappingStatus]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name with no alias, so it must be a whole clause such as
        /// "WHERE IsMapped = 1" and cannot refer to A. The parameters array goes to GetData
        /// unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema ,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSyncMappingStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<CRSyncMappingStatus> GetListObject(string schema)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[CRSyncMappingStatus] A";
                return _dataContext.Query<CRSyncMappingStatus>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Here the table has alias A, so the condition may name A.ApiStatusKey. Unlike
        /// GetDataTable, the parameters array goes through SqlParamBuilder.Build before Query sees
        /// it, so the same array is handled differently depending on the method called.
        /// </summary>
        public List<CRSyncMappingStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[CRSyncMappingStatus] A " + condition;
                return _dataContext.Query<CRSyncMappingStatus>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The columns text goes verbatim between SELECT and FROM, for example "A.ApiStatusKey,
        /// A.IsMapped". The rows come back as a DataTable and are converted with ToList.
        /// </summary>
        public List<CRSyncMappingStatus> GetListObjectLimit(string schema ,string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less reads the whole result with GetData and ignores skip.
                // For example, take 0 with skip 50 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSyncMappingStatus] A " + condition, parameters);
                }
                else
                {
                    // When take is above zero, skip and take go to GetDataRows in that order. For
                    // example, skip 20 and take 10 are passed as 20, then 10.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSyncMappingStatus] A " + condition, skip, take, parameters);
                }
                return dt.ToList<CRSyncMappingStatus>();
            }
            catch
            {
                throw;
            }
        }

        public CRSyncMappingStatus GetObject(string schema, string ApiStatusKey)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[CRSyncMappingStatus] A WHERE ApiStatusKey=@ApiStatusKey ";
                return _dataContext.QuerySingle<CRSyncMappingStatus>(query, new { ApiStatusKey = ApiStatusKey });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same alias A and SqlParamBuilder handling as the list overload, but returns one
        /// object through QuerySingle.
        /// </summary>
        public CRSyncMappingStatus GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[CRSyncMappingStatus] A " + condition;
                return _dataContext.QuerySingle<CRSyncMappingStatus>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when the query yields no rows, so callers must test for null. Otherwise the
        /// DataTable is converted by ToObject.
        /// </summary>
        public CRSyncMappingStatus GetObjectLimit(string schema ,string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSyncMappingStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRSyncMappingStatus>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// Parameters are passed as alternating name and value arguments. CreateDate and ModifyDate
        /// pass through ConvertDateString before binding; the other four values are bound as they
        /// are. The method returns true on success, and a failure reaches the caller as the
        /// rethrown exception rather than as false.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, CRSyncMappingStatus _CRSyncMappingStatus)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSyncMappingStatus](ApiStatusKey, DbStatusId, DbStatusName, IsMapped, CreateDate, ModifyDate) VALUES(@ApiStatusKey, @DbStatusId, @DbStatusName, @IsMapped, @CreateDate, @ModifyDate)", "@ApiStatusKey", _CRSyncMappingStatus.ApiStatusKey, "@DbStatusId", _CRSyncMappingStatus.DbStatusId, "@DbStatusName", _CRSyncMappingStatus.DbStatusName, "@IsMapped", _CRSyncMappingStatus.IsMapped, "@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingStatus.CreateDate), "@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingStatus.ModifyDate));
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs one INSERT per item. A null list throws at the foreach and an empty list does
        /// nothing. If an item fails, the loop stops and does not undo the rows already inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSyncMappingStatus> _CRSyncMappingStatuss)
        {
            foreach (var CRSyncMappingStatus in _CRSyncMappingStatuss)
            {
                InsertOnSubmit(schema, CRSyncMappingStatus);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// ApiStatusKey appears only in the WHERE clause, so this overload cannot change the key.
        /// It rewrites all five other columns from the object, CreateDate included, and returns the
        /// count from ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, CRSyncMappingStatus _CRSyncMappingStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSyncMappingStatus] SET DbStatusId=@DbStatusId, DbStatusName=@DbStatusName, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate WHERE ApiStatusKey=@ApiStatusKey", "@DbStatusId", _CRSyncMappingStatus.DbStatusId, "@DbStatusName", _CRSyncMappingStatus.DbStatusName, "@IsMapped", _CRSyncMappingStatus.IsMapped, "@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingStatus.CreateDate), "@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingStatus.ModifyDate), "@ApiStatusKey", _CRSyncMappingStatus.ApiStatusKey);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update once per item and discards each count, so an item whose key matches no row
        /// goes unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSyncMappingStatus> _CRSyncMappingStatuss)
        {
            foreach (var CRSyncMappingStatus in _CRSyncMappingStatuss)
            {
                Update(schema, CRSyncMappingStatus);
            }
        }

        /// <summary>
        /// Sets all six columns, the key included, on every row the condition matches. Only the six
        /// column parameters are bound, so the condition can use those names or literals but brings
        /// no parameters of its own. An empty condition leaves the statement without a WHERE, and
        /// every row is updated.
        /// </summary>
        public int Update(string schema, CRSyncMappingStatus _CRSyncMappingStatus, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSyncMappingStatus] SET ApiStatusKey=@ApiStatusKey, DbStatusId=@DbStatusId, DbStatusName=@DbStatusName, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate " + condition, "@ApiStatusKey", _CRSyncMappingStatus.ApiStatusKey, "@DbStatusId",
                _CRSyncMappingStatus.DbStatusId, "@DbStatusName", _CRSyncMappingStatus.DbStatusName, "@IsMapped", _CRSyncMappingStatus.IsMapped, "@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingStatus.CreateDate), "@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingStatus.ModifyDate));
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Delete

        public int DeleteOnSubmit(string schema, string ApiStatusKey)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncMappingStatus] WHERE ApiStatusKey=@ApiStatusKey", "@ApiStatusKey", ApiStatusKey);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same statement as the key overload, taking only ApiStatusKey from the object;
        /// other fields play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRSyncMappingStatus _CRSyncMappingStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncMappingStatus] WHERE ApiStatusKey=@ApiStatusKey", "@ApiStatusKey", _CRSyncMappingStatus.ApiStatusKey);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name without an alias, and the parameters pass straight
        /// through. An empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncMappingStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes one item at a time through the object overload and discards the counts. A
        /// failure stops the loop after the earlier deletes have already run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSyncMappingStatus> _CRSyncMappingStatuss)
        {
            foreach (var CRSyncMappingStatus in _CRSyncMappingStatuss)
            {
                DeleteOnSubmit(schema, CRSyncMappingStatus);
            }
        }
        #endregion

    }

}
