/*
 * Stores and reads IVPeriodHistory rows, keyed by the HistoryId Guid. Each row records an action
 * against a stock id and data period, with date, actor, note and detail. SQL text for each query
 * method is built from the caller's schema, the bracketed table name and any caller-written
 * columns or condition, then run through the injected IDataContext. Reads map rows to
 * IVPeriodHistory. In all three writes, the insert and both updates, ActionDate is passed through
 * the context's ConvertDateString before binding, while every other value is bound as it is. The
 * batch methods repeat the single-row calls once per list item.
 */
using System;
using ElleDor;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Keeps no state except the data context. The schema is given on each call rather than fixed
    /// here.
    /// </summary>
    public class MIVperiodhistory : IIVperiodhistory
    {
        /// <summary>
        /// Given in the constructor and used by every query below.
        /// </summary>
        IDataContext _dataContext;
        public MIVperiodhistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns all columns of all rows as an unmapped DataTable.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVPeriodHistory]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// This query gives the table no alias, so condition must use bare column names. The
        /// parameters go to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVPeriodHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<IVPeriodHistory> GetListObject(string schema)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVPeriodHistory] A";
                return _dataContext.Query<IVPeriodHistory>(query).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition comes after the alias A. The parameters are converted by SqlParamBuilder.Build
        /// before reaching Query.
        /// </summary>
        public List<IVPeriodHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVPeriodHistory] A " + condition;
                return _dataContext.Query<IVPeriodHistory>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns is copied into the select list, so only those columns feed the IVPeriodHistory
        /// objects built by ToList.
        /// </summary>
        public List<IVPeriodHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging applies only when take is positive. Take 0 with skip 50 returns
                // everything and skip is not used. Take 25 with skip 50 calls GetDataRows with
                // skip 50 then take 25.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVPeriodHistory] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVPeriodHistory] A " + condition, skip, take, parameters);
                }
                return dt.ToList<IVPeriodHistory>();
            }
            catch
            {
                throw;
            }
        }
        public IVPeriodHistory GetObject(string schema, Guid HistoryId)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVPeriodHistory] A WHERE HistoryId=@HistoryId ";
                // HistoryId is bound through an anonymous object property of the same name as the
                // placeholder.
                return _dataContext.QuerySingle<IVPeriodHistory>(query, new
                {
                    HistoryId = HistoryId,
                });
            }
            catch
            {
                throw;
            }
        }
        public IVPeriodHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVPeriodHistory] A " + condition;
                // Uses the same text shape as the filtered list read but returns only one object
                // from QuerySingle.
                return _dataContext.QuerySingle<IVPeriodHistory>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public IVPeriodHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVPeriodHistory] A " + condition, parameters);
                // With no rows the method returns null, so ToObject is never handed an empty
                // table.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVPeriodHistory>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// All nine columns are written, including HistoryId, so the key must be set before
        /// inserting. If ExecuteNonQuery does not throw, the method returns true.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVPeriodHistory _IVPeriodHistory)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO "+ schema + ".[IVPeriodHistory](HistoryId, FK_StockId, DataPeriod, ActionType, ActionDate, ActionBy, ActionByName, Note, Detail) VALUES(@HistoryId, @FK_StockId, @DataPeriod, @ActionType, @ActionDate, @ActionBy, @ActionByName, @Note, @Detail)",
                    "@HistoryId", _IVPeriodHistory.HistoryId,
                    "@FK_StockId", _IVPeriodHistory.FK_StockId,
                    "@DataPeriod", _IVPeriodHistory.DataPeriod,
                    "@ActionType", _IVPeriodHistory.ActionType,
                    "@ActionDate", _dataContext.ConvertDateString(_IVPeriodHistory.ActionDate),
                    "@ActionBy", _IVPeriodHistory.ActionBy,
                    "@ActionByName", _IVPeriodHistory.ActionByName,
                    "@Note", _IVPeriodHistory.Note,
                    "@Detail", _IVPeriodHistory.Detail);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one row per item in list order. The first exception stops the loop after the
        /// earlier rows have been sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVPeriodHistory> _IVPeriodHistorys)
        {
            foreach (var _IVPeriodHistory in _IVPeriodHistorys)
            {
                InsertOnSubmit(schema, _IVPeriodHistory);
            }
        }
        /// <summary>
        /// Locates the row by HistoryId and overwrites the other eight columns, leaving the key as
        /// it was.
        /// </summary>
        public int Update(string schema, IVPeriodHistory _IVPeriodHistory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[IVPeriodHistory] SET FK_StockId=@FK_StockId, DataPeriod=@DataPeriod, ActionType=@ActionType, ActionDate=@ActionDate, ActionBy=@ActionBy, ActionByName=@ActionByName, Note=@Note, Detail=@Detail WHERE HistoryId=@HistoryId",
                    "@FK_StockId", _IVPeriodHistory.FK_StockId,
                    "@DataPeriod", _IVPeriodHistory.DataPeriod,
                    "@ActionType", _IVPeriodHistory.ActionType,
                    "@ActionDate", _dataContext.ConvertDateString(_IVPeriodHistory.ActionDate),
                    "@ActionBy", _IVPeriodHistory.ActionBy,
                    "@ActionByName", _IVPeriodHistory.ActionByName,
                    "@Note", _IVPeriodHistory.Note,
                    "@Detail", _IVPeriodHistory.Detail,
                    "@HistoryId", _IVPeriodHistory.HistoryId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the key-based Update for each item and keeps none of the returned counts.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVPeriodHistory> _IVPeriodHistorys)
        {
            foreach (var _IVPeriodHistory in _IVPeriodHistorys)
            {
                Update(schema, _IVPeriodHistory);
            }
        }
        /// <summary>
        /// Rows are chosen only by the caller's condition, and HistoryId is set as well. Every
        /// matching row takes this object's key and values. Only the nine column pairs are passed
        /// as parameters, so condition has none of its own.
        /// </summary>
        public int Update(string schema, IVPeriodHistory _IVPeriodHistory, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[IVPeriodHistory] SET HistoryId=@HistoryId, FK_StockId=@FK_StockId, DataPeriod=@DataPeriod, ActionType=@ActionType, ActionDate=@ActionDate, ActionBy=@ActionBy, ActionByName=@ActionByName, Note=@Note, Detail=@Detail " + condition,
                    "@HistoryId", _IVPeriodHistory.HistoryId,
                    "@FK_StockId", _IVPeriodHistory.FK_StockId,
                    "@DataPeriod", _IVPeriodHistory.DataPeriod,
                    "@ActionType", _IVPeriodHistory.ActionType,
                    "@ActionDate", _dataContext.ConvertDateString(_IVPeriodHistory.ActionDate),
                    "@ActionBy", _IVPeriodHistory.ActionBy,
                    "@ActionByName", _IVPeriodHistory.ActionByName,
                    "@Note", _IVPeriodHistory.Note,
                    "@Detail", _IVPeriodHistory.Detail);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, Guid HistoryId)
        {
            try
            {
                // Deletes only the row with this HistoryId.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVPeriodHistory] WHERE HistoryId=@HistoryId",
                    "@HistoryId", HistoryId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, IVPeriodHistory _IVPeriodHistory)
        {
            try
            {
                // Uses just the object's HistoryId to pick the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVPeriodHistory] WHERE HistoryId=@HistoryId",
                    "@HistoryId", _IVPeriodHistory.HistoryId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table carries no alias in this statement, and the parameters go to
                // ExecuteNonQuery in the caller's form.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVPeriodHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its HistoryId, one statement per item, and stops at the first item
        /// that throws.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVPeriodHistory> _IVPeriodHistorys)
        {
            foreach (var _IVPeriodHistory in _IVPeriodHistorys)
            {
                DeleteOnSubmit(schema, _IVPeriodHistory);
            }
        }
    }
}
