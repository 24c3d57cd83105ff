/*
 * Reads and writes rows of the ITAssetHistory table in a schema the caller names, through the
 * IDataContext injected at construction, which is the only state the class holds. The SQL text is
 * built from the schema name plus an optional caller condition, and values go as name and value
 * pairs to GetData, GetDataRows or ExecuteNonQuery. Rows are keyed by the Guid Id and carry an
 * FK_ITAsset Guid. Both are unboxed directly from the row, so those columns must come back as Guid
 * values. Single-row reads return null on no match, and the batch methods loop over the single-row
 * calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Newtonsoft.Json;
using ElleDor;

namespace TalneTor
{
    public class MITassethistory : IITassethistory
    {

        /// <summary>
        /// Set once by the constructor and used by every query. It is never checked for null, so a
        /// null context fails on first use.
        /// </summary>
        IDataContext _dataContext;

        public MITassethistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }


        public  DataTable GetDataTable(string schema)
        {
            try
            {
                string strSql = @"SELECT * FROM " + schema + ".[ITAssetHistory]";

                return _dataContext.GetData(strSql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition follows the table name after a single space, so it must be a full clause. This
        /// table has no alias, so the condition cannot use A. prefixes.
        /// </summary>
        public  DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"SELECT * FROM " + schema + ".[ITAssetHistory] " + condition;

                return _dataContext.GetData(strSql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row by hand. A DBNull value leaves its property as constructed, and a missing
        /// column makes the DataRow indexer throw ArgumentException.
        /// </summary>
        public  List<ITAssetHistory> GetListObject(string schema)
        {
            try
            {
                string strSql = @"SELECT * FROM " + schema + ".[ITAssetHistory]";

                DataTable _table = _dataContext.GetData(strSql);
                List<ITAssetHistory> _list = new List<ITAssetHistory>();
                ITAssetHistory _ITAssetHistory;
                foreach (DataRow row in _table.Rows)
                {
                    _ITAssetHistory = new ITAssetHistory();
                    // (Guid) is an unboxing cast, so it throws InvalidCastException if the
                    // provider returns this column as a string or as any other type that is not
                    // Guid.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                        _ITAssetHistory.Id = (Guid)row["Id"];
                    if (row["FK_ITAsset"] != null && row["FK_ITAsset"] != DBNull.Value)
                        _ITAssetHistory.FK_ITAsset = (Guid)row["FK_ITAsset"];
                    if (row["ChangeStatus"] != null && row["ChangeStatus"] != DBNull.Value)
                        _ITAssetHistory.ChangeStatus = Convert.ToString(row["ChangeStatus"]);
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        _ITAssetHistory.Note = Convert.ToString(row["Note"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _ITAssetHistory.CreateUser = Convert.ToString(row["CreateUser"]);
                    // CreateDate is the only date here, and a NULL value leaves it at the value
                    // the object was constructed with.
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _ITAssetHistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    _list.Add(_ITAssetHistory);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Aliases the table as A and selects only A.*, so the condition can join other tables
        /// without their columns reaching the mapper. An empty table gives an empty list.
        /// </summary>
        public  List<ITAssetHistory> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"SELECT A.* FROM " + schema + ".[ITAssetHistory] A " + condition;

                DataTable _table = _dataContext.GetData(strSql, parameters);
                List<ITAssetHistory> _list = new List<ITAssetHistory>();
                ITAssetHistory _ITAssetHistory;
                foreach (DataRow row in _table.Rows)
                {
                    _ITAssetHistory = new ITAssetHistory();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                        _ITAssetHistory.Id = (Guid)row["Id"];
                    if (row["FK_ITAsset"] != null && row["FK_ITAsset"] != DBNull.Value)
                        _ITAssetHistory.FK_ITAsset = (Guid)row["FK_ITAsset"];
                    if (row["ChangeStatus"] != null && row["ChangeStatus"] != DBNull.Value)
                        _ITAssetHistory.ChangeStatus = Convert.ToString(row["ChangeStatus"]);
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        _ITAssetHistory.Note = Convert.ToString(row["Note"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _ITAssetHistory.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _ITAssetHistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    _list.Add(_ITAssetHistory);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the listed columns, converted by ToList rather than by the per-column
        /// mapping above.
        /// </summary>
        public  List<ITAssetHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable _table;
                // Any take of zero or below reads all matching rows and ignores skip. For example,
                // take 0 with skip 50 returns everything, while take 25 with skip 50 is passed on
                // as a slice request.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string strSql = @"SELECT " + columns + " FROM " + schema + ".[ITAssetHistory] A " + condition;
                    _table = _dataContext.GetData(strSql, parameters);
                }
                else
                {
                    string strSql = @"SELECT " + columns + " FROM " + schema + ".[ITAssetHistory] A " + condition;
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order.
                    _table = _dataContext.GetDataRows(strSql, skip, take, parameters);
                }
                return _table.ToList<ITAssetHistory>();
            }
            catch
            {
                throw;
            }
        }


        public  ITAssetHistory GetObject(string schema, Guid Id)
        {
            try
            {
                string strSql = @"SELECT * FROM " + schema + ".[ITAssetHistory] where Id=@Id";
                DataTable _table = _dataContext.GetData(strSql,"@Id", Id);
                ITAssetHistory _ITAssetHistory;
                // No rows gives null, and callers must check for it.
                if (_table.Rows.Count > 0)
                {
                    _ITAssetHistory = new ITAssetHistory();
                    foreach (DataRow row in _table.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                            _ITAssetHistory.Id = (Guid)row["Id"];
                        if (row["FK_ITAsset"] != null && row["FK_ITAsset"] != DBNull.Value)
                            _ITAssetHistory.FK_ITAsset = (Guid)row["FK_ITAsset"];
                        if (row["ChangeStatus"] != null && row["ChangeStatus"] != DBNull.Value)
                            _ITAssetHistory.ChangeStatus = Convert.ToString(row["ChangeStatus"]);
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            _ITAssetHistory.Note = Convert.ToString(row["Note"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _ITAssetHistory.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _ITAssetHistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        // The break means that only the first returned row is ever mapped.
                        break;
                    }
                    return _ITAssetHistory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Takes a condition on alias A. If several rows match, the first one returned wins, so put
        /// an ORDER BY in the condition if the choice matters.
        /// </summary>
        public ITAssetHistory GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"SELECT A.* FROM " + schema + ".[ITAssetHistory] A " + condition;

                DataTable _table = _dataContext.GetData(strSql , parameters);
                ITAssetHistory _ITAssetHistory;
                if (_table.Rows.Count > 0)
                {
                    _ITAssetHistory = new ITAssetHistory();
                    foreach (DataRow row in _table.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                            _ITAssetHistory.Id = (Guid)row["Id"];
                        if (row["FK_ITAsset"] != null && row["FK_ITAsset"] != DBNull.Value)
                            _ITAssetHistory.FK_ITAsset = (Guid)row["FK_ITAsset"];
                        if (row["ChangeStatus"] != null && row["ChangeStatus"] != DBNull.Value)
                            _ITAssetHistory.ChangeStatus = Convert.ToString(row["ChangeStatus"]);
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            _ITAssetHistory.Note = Convert.ToString(row["Note"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _ITAssetHistory.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _ITAssetHistory.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        break;
                    }
                    return _ITAssetHistory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ToObject is reached only when at least one row came back, and an empty result returns
        /// null.
        /// </summary>
        public ITAssetHistory GetObjectLimit(string schema,string columns, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"SELECT " + columns + " FROM " + schema + ".[ITAssetHistory] A " + condition;

                DataTable _table = _dataContext.GetData(strSql, parameters);
                if (_table.Rows.Count > 0)
                {
                    return _table.ToObject<ITAssetHistory>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// The caller must set Id, because this insert writes whatever the object holds. The value
        /// from ExecuteNonQuery is discarded and true is returned unless an exception is thrown.
        /// </summary>
        public  bool InsertOnSubmit(string schema, ITAssetHistory _ITAssetHistory)
        {
            try
            {
                string strSql = @"INSERT INTO " + schema + ".[ITAssetHistory](Id, FK_ITAsset, ChangeStatus, Note, CreateUser, CreateDate) VALUES(@Id, @FK_ITAsset, @ChangeStatus, @Note, @CreateUser, @CreateDate)";

                _dataContext.ExecuteNonQuery(strSql, 
                    "@Id", _ITAssetHistory.Id, 
                    "@FK_ITAsset", _ITAssetHistory.FK_ITAsset, 
                    "@ChangeStatus", _ITAssetHistory.ChangeStatus, 
                    "@Note", _ITAssetHistory.Note, 
                    "@CreateUser", _ITAssetHistory.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_ITAssetHistory.CreateDate)
                    );

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one item per call, in list order. An exception stops the loop after the earlier
        /// items have been sent, and a null list throws at the foreach.
        /// </summary>
        public  void InsertAllSubmit(string schema, List<ITAssetHistory> _ITAssetHistorys)
        {
            foreach(ITAssetHistory _ITAssetHistory in _ITAssetHistorys)
            {
                InsertOnSubmit(schema, _ITAssetHistory);
            }
        }

        /// <summary>
        /// Matches on Id and rewrites the other five columns, CreateUser and CreateDate among them,
        /// so the object must hold the stored create values to keep them. Returns the value from
        /// ExecuteNonQuery.
        /// </summary>
        public  int Update(string schema, ITAssetHistory _ITAssetHistory)
        {
            try
            {
                string strSql = @"UPDATE " + schema + ".[ITAssetHistory] SET FK_ITAsset=@FK_ITAsset, ChangeStatus=@ChangeStatus, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate WHERE Id=@Id";

                return _dataContext.ExecuteNonQuery(strSql, 
                    "@FK_ITAsset", _ITAssetHistory.FK_ITAsset, 
                    "@ChangeStatus", _ITAssetHistory.ChangeStatus, 
                    "@Note", _ITAssetHistory.Note, 
                    "@CreateUser", _ITAssetHistory.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_ITAssetHistory.CreateDate), 
                    "@Id", _ITAssetHistory.Id
                    );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Makes one Update per item and discards the returned values, so unmatched Ids give no
        /// sign.
        /// </summary>
        public  void UpdateAllSubmit(string schema, List<ITAssetHistory> _ITAssetHistorys)
        {
            foreach(ITAssetHistory _ITAssetHistory in _ITAssetHistorys)
            {
                Update(schema, _ITAssetHistory);
            }
        }

        /// <summary>
        /// Id is also in the SET list and the WHERE comes from condition, so every matched row
        /// receives the same six values, Id included. An empty condition changes every row. Only
        /// the six @ names bound here are available to the condition.
        /// </summary>
        public  int Update(string schema, ITAssetHistory _ITAssetHistory, string condition)
        {
            try
            {
                string strSql = @"UPDATE " + schema + ".[ITAssetHistory] SET Id=@Id, FK_ITAsset=@FK_ITAsset, ChangeStatus=@ChangeStatus, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate " + condition;
                return _dataContext.ExecuteNonQuery(strSql,
                    "@Id", _ITAssetHistory.Id, 
                    "@FK_ITAsset", _ITAssetHistory.FK_ITAsset, 
                    "@ChangeStatus", _ITAssetHistory.ChangeStatus, 
                    "@Note", _ITAssetHistory.Note, 
                    "@CreateUser", _ITAssetHistory.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_ITAssetHistory.CreateDate)
                    );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by Guid key and returns the value from ExecuteNonQuery.
        /// </summary>
        public  int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                string strSql = @"DELETE FROM " + schema + ".[ITAssetHistory] WHERE Id=@Id";

                return _dataContext.ExecuteNonQuery(strSql, "@Id", Id); 
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id is used to choose the row.
        /// </summary>
        public  int DeleteOnSubmit(string schema, ITAssetHistory _ITAssetHistory)
        {
            try
            {
                string strSql = @"DELETE FROM " + schema + ".[ITAssetHistory] WHERE Id=@Id";

                return _dataContext.ExecuteNonQuery(strSql, "@Id", _ITAssetHistory.Id); 
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No alias is used here, and an empty condition deletes the whole table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"DELETE FROM " + schema + ".[ITAssetHistory] " + condition;

                return _dataContext.ExecuteNonQuery(strSql, parameters); 
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Deletes one item per call through the object overload. The returned values are
        /// discarded, and an exception halts the remaining deletes.
        /// </summary>
        public  void DeleteAllSubmit(string schema, List<ITAssetHistory> _ITAssetHistorys)
        {
            foreach(ITAssetHistory _ITAssetHistory in _ITAssetHistorys)
            {
                DeleteOnSubmit(schema, _ITAssetHistory);
            }
        }
    }
}
