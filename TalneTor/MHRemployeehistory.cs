/*
 * Reads and writes rows of the HREmployeeHistory table in a caller-chosen schema, returning them
 * as HREmployeeHistory objects or raw DataTables. Each method builds a SQL string with the schema
 * name spliced in, and sometimes a caller-supplied clause or column list as well. It then hands
 * that string, with name/value parameter pairs, to the injected IDataContext. Some reads map each
 * row column by column in this file and skip DBNull values; others leave the mapping to the ToList
 * and ToObject extensions. The batch insert, update and delete methods loop over the single-row
 * versions, so each row runs as its own command.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;

namespace TalneTor
{
    /// <summary>
    /// Implements IHRemployeehistory; each method rethrows any exception from the data context
    /// unchanged, so callers see database errors directly.
    /// </summary>
    public class MHRemployeehistory : IHRemployeehistory
    {
        /// <summary>
        /// Every query and command in the class runs through this context, and it is assigned only
        /// in the constructor.
        /// </summary>
        private IDataContext _dataContext;

        public MHRemployeehistory(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table, all columns, as an untyped DataTable with no filtering.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            var cmdtext = $"SELECT * FROM {schema}.[HREmployeeHistory]";
            try
            {
                return this._dataContext.GetData(cmdtext);
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            var cmdtext = $"SELECT * FROM {schema}.[HREmployeeHistory] {condition}";
            try
            {
                return this._dataContext.GetData(cmdtext, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row by hand; a column holding DBNull is skipped and leaves that property at
        /// the value a new HREmployeeHistory starts with. An empty table yields an empty list,
        /// never null.
        /// </summary>
        public List<HREmployeeHistory> GetListObject(string schema)
        {
            var cmdtext = $"SELECT * FROM {schema}.[HREmployeeHistory]";
            try
            {
                DataTable _datatable = this._dataContext.GetData(cmdtext);

                List<HREmployeeHistory> _list = new List<HREmployeeHistory>();
                foreach (DataRow _row in _datatable.Rows)
                {
                    HREmployeeHistory _HREmployeeHistory = new HREmployeeHistory();
                    // The DataRow indexer throws if the column is absent, so the query must return
                    // all six columns; the Guid casts also require those columns to hold Guid
                    // values.
                    if (_row["EmployeeHistoryId"] != null && _row["EmployeeHistoryId"] != DBNull.Value)
                        _HREmployeeHistory.EmployeeHistoryId = (Guid)_row["EmployeeHistoryId"];
                    if (_row["FK_EmployeeId"] != null && _row["FK_EmployeeId"] != DBNull.Value)
                        _HREmployeeHistory.FK_EmployeeId = (Guid)_row["FK_EmployeeId"];
                    if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
                        _HREmployeeHistory.CreateUser = Convert.ToString(_row["CreateUser"]);
                    if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
                        _HREmployeeHistory.CreateDate =  Convert.ToDateTime(_row["CreateDate"]);
                    if (_row["Note"] != null && _row["Note"] != DBNull.Value)
                        _HREmployeeHistory.Note = Convert.ToString(_row["Note"]);
                    if (_row["RefId"] != null && _row["RefId"] != DBNull.Value)
                        _HREmployeeHistory.RefId = (Guid)_row["RefId"];
                    _list.Add(_HREmployeeHistory);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the overload above, but the table is aliased A so the condition can name
        /// columns as A.Column or join other tables against A; since only A.* is selected, joined
        /// tables add no columns to the result.
        /// </summary>
        public List<HREmployeeHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            var cmdtext = $"SELECT A.* FROM {schema}.[HREmployeeHistory] A {condition}";
            try
            {
                DataTable _datatable = this._dataContext.GetData(cmdtext, parameters);

                List<HREmployeeHistory> _list = new List<HREmployeeHistory>();
                foreach (DataRow _row in _datatable.Rows)
                {
                    HREmployeeHistory _HREmployeeHistory = new HREmployeeHistory();
                    if (_row["EmployeeHistoryId"] != null && _row["EmployeeHistoryId"] != DBNull.Value)
                        _HREmployeeHistory.EmployeeHistoryId = (Guid)_row["EmployeeHistoryId"];
                    if (_row["FK_EmployeeId"] != null && _row["FK_EmployeeId"] != DBNull.Value)
                        _HREmployeeHistory.FK_EmployeeId = (Guid)_row["FK_EmployeeId"];
                    if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
                        _HREmployeeHistory.CreateUser = Convert.ToString(_row["CreateUser"]);
                    if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
                        _HREmployeeHistory.CreateDate =  Convert.ToDateTime(_row["CreateDate"]);
                    if (_row["Note"] != null && _row["Note"] != DBNull.Value)
                        _HREmployeeHistory.Note = Convert.ToString(_row["Note"]);
                    if (_row["RefId"] != null && _row["RefId"] != DBNull.Value)
                        _HREmployeeHistory.RefId = (Guid)_row["RefId"];
                    _list.Add(_HREmployeeHistory);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the listed columns and leaves mapping to the ToList extension, so
        /// properties whose columns are not selected are not read from the row.
        /// </summary>
        public List<HREmployeeHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _datatable;
                var cmdtext = $"SELECT {columns} FROM {schema}.[HREmployeeHistory] A {condition}";
                // Any take of zero or less fetches every matching row and ignores skip; for
                // example take 10, skip 20 goes to GetDataRows with skip 20 and take 10, while
                // take 0, skip 20 goes to GetData and returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _datatable = this._dataContext.GetData(cmdtext, parameters);
                }
                else
                {
                    _datatable = this._dataContext.GetDataRows(cmdtext, skip, take, parameters);
                }
                return _datatable.ToList<HREmployeeHistory>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one record by key through a named parameter; returns null when no row matches.
        /// </summary>
        public HREmployeeHistory GetObject(string schema, Guid EmployeeHistoryId)
        {
            var cmdtext = $"SELECT * FROM {schema}.[HREmployeeHistory] where EmployeeHistoryId=@EmployeeHistoryId";
            try
            {
                DataTable _datatable = this._dataContext.GetData(cmdtext, "@EmployeeHistoryId", EmployeeHistoryId);

                if (_datatable.Rows.Count > 0)
                {
                    HREmployeeHistory _HREmployeeHistory = new HREmployeeHistory();
                    // The loop body runs at most once: break stops after the first row, so if
                    // several rows came back only the first is mapped.
                    foreach (DataRow _row in _datatable.Rows)
                    {
                        if (_row["EmployeeHistoryId"] != null && _row["EmployeeHistoryId"] != DBNull.Value)
                            _HREmployeeHistory.EmployeeHistoryId = (Guid)_row["EmployeeHistoryId"];
                        if (_row["FK_EmployeeId"] != null && _row["FK_EmployeeId"] != DBNull.Value)
                            _HREmployeeHistory.FK_EmployeeId = (Guid)_row["FK_EmployeeId"];
                        if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
                            _HREmployeeHistory.CreateUser = Convert.ToString(_row["CreateUser"]);
                        if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
                            _HREmployeeHistory.CreateDate =  Convert.ToDateTime(_row["CreateDate"]);
                        if (_row["Note"] != null && _row["Note"] != DBNull.Value)
                            _HREmployeeHistory.Note = Convert.ToString(_row["Note"]);
                        if (_row["RefId"] != null && _row["RefId"] != DBNull.Value)
                            _HREmployeeHistory.RefId = (Guid)_row["RefId"];
                        break;
                    }
                    return _HREmployeeHistory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition may match many rows; only the first in the order the query returns is
        /// mapped, so an ORDER BY in the condition decides which one is returned. Returns null when
        /// nothing matches.
        /// </summary>
        public HREmployeeHistory GetObject(string schema, string condition, params object[] parameters)
        {
            var cmdtext = $"SELECT A.* FROM {schema}.[HREmployeeHistory] A {condition}";
            try
            {
                DataTable _datatable = this._dataContext.GetData(cmdtext, parameters);

                if (_datatable.Rows.Count > 0)
                {
                    HREmployeeHistory _HREmployeeHistory = new HREmployeeHistory();
                    foreach (DataRow _row in _datatable.Rows)
                    {
                        if (_row["EmployeeHistoryId"] != null && _row["EmployeeHistoryId"] != DBNull.Value)
                            _HREmployeeHistory.EmployeeHistoryId = (Guid)_row["EmployeeHistoryId"];
                        if (_row["FK_EmployeeId"] != null && _row["FK_EmployeeId"] != DBNull.Value)
                            _HREmployeeHistory.FK_EmployeeId = (Guid)_row["FK_EmployeeId"];
                        if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
                            _HREmployeeHistory.CreateUser = Convert.ToString(_row["CreateUser"]);
                        if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
                            _HREmployeeHistory.CreateDate =  Convert.ToDateTime(_row["CreateDate"]);
                        if (_row["Note"] != null && _row["Note"] != DBNull.Value)
                            _HREmployeeHistory.Note = Convert.ToString(_row["Note"]);
                        if (_row["RefId"] != null && _row["RefId"] != DBNull.Value)
                            _HREmployeeHistory.RefId = (Guid)_row["RefId"];
                        break;
                    }
                    return _HREmployeeHistory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null on an empty result; otherwise ToObject builds the object from the table,
        /// with only the requested columns available to it.
        /// </summary>
        public HREmployeeHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            var cmdtext = $"SELECT {columns} FROM {schema}.[HREmployeeHistory] A {condition}";
            try
            {
                DataTable _datatable = this._dataContext.GetData(cmdtext, parameters);
                if (_datatable.Rows.Count > 0)
                {
                    return _datatable.ToObject<HREmployeeHistory>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all six fields, including the caller-set EmployeeHistoryId; nothing here
        /// generates a key. Returns true whenever the command does not throw; a failure surfaces as
        /// an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, HREmployeeHistory _HREmployeeHistory)
        {
            var cmdtext = $"INSERT INTO {schema}.[HREmployeeHistory](EmployeeHistoryId, FK_EmployeeId, CreateUser, CreateDate, Note, RefId) VALUES(@EmployeeHistoryId, @FK_EmployeeId, @CreateUser, @CreateDate, @Note, @RefId)";
            try
            {
                // Parameters are passed as alternating name and value arguments; CreateDate goes
                // through the context's ConvertDateString rather than being passed as a DateTime.
                this._dataContext.ExecuteNonQuery(cmdtext, "@EmployeeHistoryId", _HREmployeeHistory.EmployeeHistoryId, "@FK_EmployeeId", _HREmployeeHistory.FK_EmployeeId, "@CreateUser", _HREmployeeHistory.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_HREmployeeHistory.CreateDate), "@Note", _HREmployeeHistory.Note, "@RefId", _HREmployeeHistory.RefId);
                return true;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts one row per command in list order; if one throws, the loop stops and the rows
        /// before it have already been sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HREmployeeHistory> _HREmployeeHistorys)
        {
            foreach (HREmployeeHistory _HREmployeeHistory in _HREmployeeHistorys)
            {
                InsertOnSubmit(schema, _HREmployeeHistory);
            }
        }

        /// <summary>
        /// Matches on EmployeeHistoryId and rewrites the other five columns; returns the
        /// affected-row count from ExecuteNonQuery, which is 0 when no row has that key.
        /// </summary>
        public int Update(string schema, HREmployeeHistory _HREmployeeHistory)
        {
             var cmdtext = $"UPDATE {schema}.[HREmployeeHistory] SET FK_EmployeeId=@FK_EmployeeId, CreateUser=@CreateUser, CreateDate=@CreateDate, Note=@Note, RefId=@RefId WHERE EmployeeHistoryId=@EmployeeHistoryId";
            try
            {
               // The parameter pairs are listed in a different order from the insert, with the key
               // last to match its place in the WHERE clause; each value is bound by its name.
               return this._dataContext.ExecuteNonQuery(cmdtext, "@FK_EmployeeId", _HREmployeeHistory.FK_EmployeeId, "@CreateUser", _HREmployeeHistory.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_HREmployeeHistory.CreateDate), "@Note", _HREmployeeHistory.Note, "@RefId", _HREmployeeHistory.RefId, "@EmployeeHistoryId", _HREmployeeHistory.EmployeeHistoryId);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Discards each Update result, so rows that matched nothing are not reported; an exception
        /// stops the loop part way through the list.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HREmployeeHistory> _HREmployeeHistorys)
        {
            foreach (HREmployeeHistory _HREmployeeHistory in _HREmployeeHistorys)
            {
                Update(schema, _HREmployeeHistory);
            }
        }

        /// <summary>
        /// Unlike the key-based Update, this also sets EmployeeHistoryId, and the rows it touches
        /// are chosen only by the condition; with no WHERE in it, every row in the table receives
        /// these six values. The condition cannot bring its own parameters, so it may only use the
        /// six placeholders bound here.
        /// </summary>
        public int Update(string schema, HREmployeeHistory _HREmployeeHistory, string condition)
        {
            var cmdtext = $"UPDATE {schema}.[HREmployeeHistory] SET EmployeeHistoryId=@EmployeeHistoryId, FK_EmployeeId=@FK_EmployeeId, CreateUser=@CreateUser, CreateDate=@CreateDate, Note=@Note, RefId=@RefId {condition}";
            try
            {
               return this._dataContext.ExecuteNonQuery(cmdtext, "@EmployeeHistoryId", _HREmployeeHistory.EmployeeHistoryId, "@FK_EmployeeId", _HREmployeeHistory.FK_EmployeeId, "@CreateUser", _HREmployeeHistory.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_HREmployeeHistory.CreateDate), "@Note", _HREmployeeHistory.Note, "@RefId", _HREmployeeHistory.RefId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the number of rows deleted, which is 0 if the key is not present.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid EmployeeHistoryId)
        {
            var cmdtext = $"DELETE FROM {schema}.[HREmployeeHistory] WHERE EmployeeHistoryId=@EmployeeHistoryId";
            try
            {
                return this._dataContext.ExecuteNonQuery(cmdtext, "@EmployeeHistoryId", EmployeeHistoryId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the object's EmployeeHistoryId; its other fields play no part in choosing the
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, HREmployeeHistory _HREmployeeHistory)
        {
            var cmdtext = $"DELETE FROM {schema}.[HREmployeeHistory] WHERE EmployeeHistoryId=@EmployeeHistoryId";
            try
            {
                return this._dataContext.ExecuteNonQuery(cmdtext, "@EmployeeHistoryId", _HREmployeeHistory.EmployeeHistoryId);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes whatever the condition selects, binding its placeholders from parameters; an
        /// empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            var cmdtext = $"DELETE FROM {schema}.[HREmployeeHistory] {condition}";
            try
            {
                return this._dataContext.ExecuteNonQuery(cmdtext, parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes by each object's key one command at a time, ignores the counts returned, and
        /// stops at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HREmployeeHistory> _HREmployeeHistorys)
        {
            foreach (HREmployeeHistory _HREmployeeHistory in _HREmployeeHistorys)
            {
                  DeleteOnSubmit(schema, _HREmployeeHistory);
            }
        }

    }//End Class
}//End Namespace
