/*
 * Stores and fetches rows of the RCStatusHistory table, which is keyed by a Guid HistoryId and
 * records a reference id, an old and new status, and who made the change and when. SQL is built by
 * joining a caller-given schema, and for some calls a column list and a condition, then run
 * through the injected IDataContext. Reads yield a DataTable, RCStatusHistory objects from
 * Query/QuerySingle, or objects mapped by MapperExtensionClass. Writes bind each column as a named
 * parameter, with UpdateDate converted by the context first. List methods repeat the single-row
 * calls, and the context is the only shared state.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace TalneTor
{
    public class MRCstatushistory : IRCstatushistory
    {
        /// <summary>
        /// The single dependency; it runs every statement and also converts UpdateDate values for
        /// binding.
        /// </summary>
        private IDataContext _dataContext;
        public MRCstatushistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region get DataTable

        /// <summary>
        /// b. Lay tat ca du lieu
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch only rethrows, so exceptions from the data layer reach the caller
            // unchanged.
            try
            {
                // The schema is prepended verbatim, e.g. "dbo" gives SELECT * FROM
                // dbo.[RCStatusHistory].
                string strSQL = "SELECT * FROM " + schema + ".[RCStatusHistory]";
                return _dataContext.GetData(strSQL);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// c. Lay tat ca du lieu voi dieu kien
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is a full clause appended after a space. This query has no alias,
                // so it must use plain column names such as RefId. The parameters go to GetData
                // without SqlParamBuilder.
                string strSQL = "SELECT * FROM " + schema + ".[RCStatusHistory] " + condition;
                return _dataContext.GetData(strSQL, parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region get List<object>

        public List<RCStatusHistory> GetListObject(string schema)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCStatusHistory] A";
                return _dataContext.Query<RCStatusHistory>(strSQL).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<RCStatusHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCStatusHistory] A " + condition;
                // SqlParamBuilder.Build converts the raw parameters for Query, unlike the
                // DataTable overloads that pass them as they are.
                return _dataContext.Query<RCStatusHistory>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// j. Lay danh sach doi tuong voi dieu kien 
        /// </summary>
        public List<RCStatusHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip,
            params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // Only a positive take turns on paging. Otherwise skip is ignored and everything
                // matching the condition is read, e.g. take=-1, skip=10 returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns are inserted as they are after SELECT, and the condition can use
                    // the alias A, e.g. "WHERE A.RefId=@RefId ORDER BY A.UpdateDate".
                    string strSQL = "SELECT " + columns + " FROM " + schema + ".[RCStatusHistory] A " + condition;
                    tbl = _dataContext.GetData(strSQL, parameters);
                }
                else
                {
                    string strSQL = "SELECT " + columns + " FROM " + schema + ".[RCStatusHistory] A " + condition;
                    // Skip is passed before take, opposite to this method's parameter order:
                    // take=20, skip=40 becomes GetDataRows(sql, 40, 20, ...).
                    tbl = _dataContext.GetDataRows(strSQL, skip, take, parameters);
                }
                // The mapper receives only the selected columns, so fields for unselected ones
                // stay unset.
                return MapperExtensionClass.ToList<RCStatusHistory>(tbl);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region get Object

        /// <summary>
        /// r. Lay object voi khoa la id
        /// </summary>
        public RCStatusHistory GetObject(string schema, Guid HistoryId)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCStatusHistory] A WHERE HistoryId=@HistoryId ";
                // The anonymous property takes the name HistoryId from the Guid parameter, which
                // is what binds @HistoryId.
                return _dataContext.QuerySingle<RCStatusHistory>(strSQL, new { HistoryId });
            }
            catch
            {
                throw;
            }
        }

        public RCStatusHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCStatusHistory] A " + condition;
                return _dataContext.QuerySingle<RCStatusHistory>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// u. Lay doi tuong voi dieu kien 
        /// </summary>
        public RCStatusHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT " + columns + " FROM " + schema + ".[RCStatusHistory] A " + condition;
                DataTable tbl = _dataContext.GetData(strSQL, parameters);
                // When nothing matches, null is returned and the mapper is not called.
                if (tbl.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<RCStatusHistory>(tbl);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region insert

        public bool InsertOnSubmit(string schema, RCStatusHistory _RCStatusHistory)
        {
            try
            {
                // HistoryId comes from the object, so the caller must assign it before inserting,
                // since nothing here generates one.
                string strSQL =
                    "INSERT INTO " + schema +
                    ".[RCStatusHistory](HistoryId, RefId, OldStatus, NewStatus, UpdateUser, UpdateDate) VALUES(@HistoryId, @RefId, @OldStatus, @NewStatus, @UpdateUser, @UpdateDate)";

                // UpdateDate is bound as the result of _dataContext.ConvertDateString rather than
                // the raw value, while the other values go in as they are. The arguments alternate
                // name and value.
                _dataContext.ExecuteNonQuery(strSQL,
                    "@HistoryId", _RCStatusHistory.HistoryId, "@RefId", _RCStatusHistory.RefId, "@OldStatus", _RCStatusHistory.OldStatus,
                    "@NewStatus", _RCStatusHistory.NewStatus, "@UpdateUser", _RCStatusHistory.UpdateUser,
					"@UpdateDate", _dataContext.ConvertDateString(_RCStatusHistory.UpdateDate)
                );
                // Returns true whenever no exception was thrown, and the affected-row figure is
                // ignored.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<RCStatusHistory> _RCStatusHistorys)
        {
            // One insert per item, in list order. An empty list does nothing, and an exception
            // ends the loop after earlier rows were already sent.
            foreach (var item in _RCStatusHistorys)
            {
                InsertOnSubmit(schema, item);
            }
        }

        #endregion

        #region update

        /// <summary>
        /// x. Updates the on submit by rcstatushistory.
        /// </summary>
        /// <returns>The on submit by rcstatushistory.</returns>
        public int Update(string schema, RCStatusHistory _RCStatusHistory)
        {
            try
            {
                // HistoryId appears only in WHERE, so every other column is overwritten for that
                // one key.
                string strSQL =
                    "UPDATE " + schema +
                    ".[RCStatusHistory] SET RefId=@RefId, OldStatus=@OldStatus, NewStatus=@NewStatus, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate WHERE HistoryId=@HistoryId";

                return _dataContext.ExecuteNonQuery(strSQL,
                    "@RefId", _RCStatusHistory.RefId, "@OldStatus", _RCStatusHistory.OldStatus, "@NewStatus",
                    _RCStatusHistory.NewStatus, "@UpdateUser", _RCStatusHistory.UpdateUser,
                    "@UpdateDate", _dataContext.ConvertDateString(_RCStatusHistory.UpdateDate), "@HistoryId", _RCStatusHistory.HistoryId
                );
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<RCStatusHistory> _RCStatusHistorys)
        {
            // The per-item results are discarded, so unmatched HistoryIds pass silently.
            foreach (var item in _RCStatusHistorys)
            {
                Update(schema, item);
            }
        }

        /// <summary>
        /// x. Updates the on submit by rcstatushistory.
        /// </summary>
        /// <returns>The on submit by rcstatushistory.</returns>
        public int Update(string schema, RCStatusHistory _RCStatusHistory, string condition)
        {
            try
            {
                // This form also assigns HistoryId, on every row the condition matches. The
                // condition must start with WHERE, because an empty one gives the whole table the
                // same six values, including one shared HistoryId.
                string strSQL =
                    "UPDATE " + schema +
                    ".[RCStatusHistory] SET HistoryId=@HistoryId, RefId=@RefId, OldStatus=@OldStatus, NewStatus=@NewStatus, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate " +
                    condition;

                // Only these six names are bound, so the condition can refer to no other @
                // parameter.
                return _dataContext.ExecuteNonQuery(strSQL,
                    "@HistoryId", _RCStatusHistory.HistoryId, "@RefId", _RCStatusHistory.RefId, "@OldStatus", _RCStatusHistory.OldStatus,
                    "@NewStatus", _RCStatusHistory.NewStatus, "@UpdateUser", _RCStatusHistory.UpdateUser,
                    "@UpdateDate", _dataContext.ConvertDateString(_RCStatusHistory.UpdateDate)
                );
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region delete

        /// <summary>
        /// y. Deletes the on submit by id.
        /// </summary>
        /// <returns>The on submit by id.</returns>
        public int DeleteOnSubmit(string schema, Guid HistoryId)
        {
            try
            {
                string strSQL = "DELETE FROM " + schema + ".[RCStatusHistory] WHERE HistoryId=@HistoryId";
                return _dataContext.ExecuteNonQuery(strSQL, "@HistoryId", HistoryId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// z. Deletes the on submit by rcstatushistory.
        /// </summary>
        /// <returns>The on submit by rcstatushistory.</returns>
        public int DeleteOnSubmit(string schema, RCStatusHistory _RCStatusHistory)
        {
            try
            {
                string strSQL = "DELETE FROM " + schema + ".[RCStatusHistory] WHERE HistoryId=@HistoryId";
                // Only HistoryId is read from the object, and the rest of its fields are ignored.
                return _dataContext.ExecuteNonQuery(strSQL, "@HistoryId", _RCStatusHistory.HistoryId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// aa. Deletes the on submit by condition.
        /// </summary>
        /// <returns>The on submit by condition.</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // There is no alias in this DELETE, so the condition uses unqualified columns, and
                // the parameters go straight to ExecuteNonQuery.
                string strSQL = "DELETE FROM " + schema + ".[RCStatusHistory] " + condition;
                return _dataContext.ExecuteNonQuery(strSQL, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<RCStatusHistory> _RCStatusHistorys)
        {
            // Removes each item by its HistoryId in order, stopping at the first delete that
            // throws.
            foreach (var item in _RCStatusHistorys)
            {
                DeleteOnSubmit(schema, item);
            }
        }

        #endregion

    }
}
