/*
 * Reads and writes rows of the CPComplaintHistory table in a schema the caller picks on each call.
 * It turns each row into a CPComplaintHistory object, or takes an object apart into named
 * parameters. Every method builds its SQL text from the schema name, the bracketed table name and,
 * where given, a condition written by the caller, then hands it to the one IDataContext passed to
 * the constructor. Parameter values travel as alternating name and value pairs that match the @
 * placeholders in the text. Readers either copy each column by hand with a null check or leave
 * conversion to the ToList and ToObject extensions; writers key on HistoryID, and the list methods
 * loop over the single-row ones.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so one instance can serve any number of schemas.
    /// </summary>
    public class MCPcomplainthistory : ICPcomplainthistory
    {
        /// <summary>
        /// Set once by the constructor and used by every query; nothing here checks it for null, so
        /// a null context fails with a NullReferenceException at the first call.
        /// </summary>
        private IDataContext _dataContext;
        public MCPcomplainthistory(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        #region getdata
        /// <summary>
        /// The schema is placed verbatim before the dot, so passing dbo yields SELECT * FROM
        /// dbo.[CPComplaintHistory] with every column.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintHistory]");
            }
            catch
            {
                // A bare throw rethrows the caught exception with its stack trace intact, so each
                // try block in this class passes failures straight to the caller unchanged.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row into a new object; a table with no rows gives an empty list, not null.
        /// </summary>
        public List<CPComplaintHistory> GetListObject(string schema)
        {
            try
            {
                 DataTable _dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintHistory]");
                 List<CPComplaintHistory> _lstCPComplaintHistory = new List<CPComplaintHistory>();
                CPComplaintHistory _CPComplaintHistory;
                foreach (DataRow dr in _dt.Rows)
                {
                    _CPComplaintHistory = new CPComplaintHistory();
                    // A column is copied only when it holds a value; a DBNull leaves the property
                    // at whatever a new CPComplaintHistory starts with.
                    if (dr["HistoryID"] != null && dr["HistoryID"] != DBNull.Value)
                    {
                        // A direct unboxing cast, unlike the Convert calls below, succeeds only
                        // when the cell is exactly an Int64, so both ID columns must be read as
                        // 64-bit integers or an InvalidCastException is thrown.
                        _CPComplaintHistory.HistoryID = (Int64)dr["HistoryID"];
                    }
                    if (dr["ComplaintID"] != null && dr["ComplaintID"] != DBNull.Value)
                    {
                        _CPComplaintHistory.ComplaintID = (Int64)dr["ComplaintID"];
                    }
                    if (dr["OldStatusID"] != null && dr["OldStatusID"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any convertible numeric cell, so smaller integer
                        // types map here too, while a value outside the Int32 range throws
                        // OverflowException.
                        _CPComplaintHistory.OldStatusID = Convert.ToInt32(dr["OldStatusID"]);
                    }
                    if (dr["NewStatusID"] != null && dr["NewStatusID"] != DBNull.Value)
                    {
                        _CPComplaintHistory.NewStatusID = Convert.ToInt32(dr["NewStatusID"]);
                    }
                    if (dr["ChangedByUserID"] != null && dr["ChangedByUserID"] != DBNull.Value)
                    {
                        _CPComplaintHistory.ChangedByUserID = Convert.ToString(dr["ChangedByUserID"]);
                    }
                    if (dr["ChangedDate"] != null && dr["ChangedDate"] != DBNull.Value)
                    {
                        _CPComplaintHistory.ChangedDate = Convert.ToDateTime(dr["ChangedDate"]);
                    }
                    if (dr["Comment"] != null && dr["Comment"] != DBNull.Value)
                    {
                        _CPComplaintHistory.Comment = Convert.ToString(dr["Comment"]);
                    }
                    _lstCPComplaintHistory.Add(_CPComplaintHistory);
                }
                return _lstCPComplaintHistory;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the overload above, but the table is aliased A and only A's columns are
        /// selected, so the condition may qualify columns as A.ComplaintID or add joins and an
        /// ORDER BY that refer to A.
        /// </summary>
        public List<CPComplaintHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                 DataTable _dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaintHistory] A " + condition, parameters);
                 List<CPComplaintHistory> _lstCPComplaintHistory = new List<CPComplaintHistory>();
                CPComplaintHistory _CPComplaintHistory;
                foreach (DataRow dr in _dt.Rows)
                {
                    _CPComplaintHistory = new CPComplaintHistory();
                    if (dr["HistoryID"] != null && dr["HistoryID"] != DBNull.Value)
                    {
                        _CPComplaintHistory.HistoryID = (Int64)dr["HistoryID"];
                    }
                    if (dr["ComplaintID"] != null && dr["ComplaintID"] != DBNull.Value)
                    {
                        _CPComplaintHistory.ComplaintID = (Int64)dr["ComplaintID"];
                    }
                    if (dr["OldStatusID"] != null && dr["OldStatusID"] != DBNull.Value)
                    {
                        _CPComplaintHistory.OldStatusID = Convert.ToInt32(dr["OldStatusID"]);
                    }
                    if (dr["NewStatusID"] != null && dr["NewStatusID"] != DBNull.Value)
                    {
                        _CPComplaintHistory.NewStatusID = Convert.ToInt32(dr["NewStatusID"]);
                    }
                    if (dr["ChangedByUserID"] != null && dr["ChangedByUserID"] != DBNull.Value)
                    {
                        _CPComplaintHistory.ChangedByUserID = Convert.ToString(dr["ChangedByUserID"]);
                    }
                    if (dr["ChangedDate"] != null && dr["ChangedDate"] != DBNull.Value)
                    {
                        _CPComplaintHistory.ChangedDate = Convert.ToDateTime(dr["ChangedDate"]);
                    }
                    if (dr["Comment"] != null && dr["Comment"] != DBNull.Value)
                    {
                        _CPComplaintHistory.Comment = Convert.ToString(dr["Comment"]);
                    }
                    _lstCPComplaintHistory.Add(_CPComplaintHistory);
                }
                return _lstCPComplaintHistory;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the column list and a page of rows; the rows are converted by the
        /// ToList extension, not by the column-by-column copying above.
        /// </summary>
        public List<CPComplaintHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                 DataTable _dt;
                // Any take of zero or less reads the whole filtered result and ignores skip;
                // otherwise both go to GetDataRows. For take=20 and skip=40 the else branch runs
                // and passes 40 then 20, skip first, after the SQL text.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintHistory] A " + condition, parameters);
                }
                else
                {
                    _dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CPComplaintHistory] A " + condition, skip, take, parameters);
                }
                return _dt.ToList<CPComplaintHistory>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Select data
        /// </summary>
        /// <param name="schema">table schema</param>
        public CPComplaintHistory GetObject(string schema, Int64 HistoryID)
        {
            try
            {
                 // The key is bound through the "@HistoryID" name and value pair.
                 DataTable _dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintHistory] where HistoryID=@HistoryID", "@HistoryID", HistoryID);
                // No matching row returns null rather than an empty object, so callers must check
                // the result before use.
                if (_dt.Rows.Count > 0)
                {
                    CPComplaintHistory _CPComplaintHistory = new CPComplaintHistory();
                    // Only the first row is mapped: the break after the column copies ends the
                    // loop, so any further rows are ignored.
                    foreach (DataRow dr in _dt.Rows)
                    {
                        if (dr["HistoryID"] != null && dr["HistoryID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.HistoryID = (Int64)dr["HistoryID"];
                        }
                        if (dr["ComplaintID"] != null && dr["ComplaintID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.ComplaintID = (Int64)dr["ComplaintID"];
                        }
                        if (dr["OldStatusID"] != null && dr["OldStatusID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.OldStatusID = Convert.ToInt32(dr["OldStatusID"]);
                        }
                        if (dr["NewStatusID"] != null && dr["NewStatusID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.NewStatusID = Convert.ToInt32(dr["NewStatusID"]);
                        }
                        if (dr["ChangedByUserID"] != null && dr["ChangedByUserID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.ChangedByUserID = Convert.ToString(dr["ChangedByUserID"]);
                        }
                        if (dr["ChangedDate"] != null && dr["ChangedDate"] != DBNull.Value)
                        {
                            _CPComplaintHistory.ChangedDate = Convert.ToDateTime(dr["ChangedDate"]);
                        }
                        if (dr["Comment"] != null && dr["Comment"] != DBNull.Value)
                        {
                            _CPComplaintHistory.Comment = Convert.ToString(dr["Comment"]);
                        }
                        break;
                    }
                    return _CPComplaintHistory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Select object by condition
        /// </summary>
        /// <param name="schema">table schema</param>
        /// <param name="condition">custom condition: WHERE HistoryID = @HistoryID</param>
        /// <param name="parameters">parameters: new object[]{"@HistoryID", HistoryID}</param>
        public CPComplaintHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                 // The condition follows alias A as in the list overload; when it matches several
                 // rows, the first row the data context returns is the one mapped, so the order
                 // the condition gives decides the result.
                 DataTable _dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaintHistory] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    CPComplaintHistory _CPComplaintHistory = new CPComplaintHistory();
                    foreach (DataRow dr in _dt.Rows)
                    {
                        if (dr["HistoryID"] != null && dr["HistoryID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.HistoryID = (Int64)dr["HistoryID"];
                        }
                        if (dr["ComplaintID"] != null && dr["ComplaintID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.ComplaintID = (Int64)dr["ComplaintID"];
                        }
                        if (dr["OldStatusID"] != null && dr["OldStatusID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.OldStatusID = Convert.ToInt32(dr["OldStatusID"]);
                        }
                        if (dr["NewStatusID"] != null && dr["NewStatusID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.NewStatusID = Convert.ToInt32(dr["NewStatusID"]);
                        }
                        if (dr["ChangedByUserID"] != null && dr["ChangedByUserID"] != DBNull.Value)
                        {
                            _CPComplaintHistory.ChangedByUserID = Convert.ToString(dr["ChangedByUserID"]);
                        }
                        if (dr["ChangedDate"] != null && dr["ChangedDate"] != DBNull.Value)
                        {
                            _CPComplaintHistory.ChangedDate = Convert.ToDateTime(dr["ChangedDate"]);
                        }
                        if (dr["Comment"] != null && dr["Comment"] != DBNull.Value)
                        {
                            _CPComplaintHistory.Comment = Convert.ToString(dr["Comment"]);
                        }
                        break;
                    }
                    return _CPComplaintHistory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Select object by condition
        /// </summary>
        /// <param name="schema">table schema</param>
        /// <param name="columns">custom columns</param>
        /// <param name="condition">custom condition: WHERE HistoryID = @HistoryID</param>
        /// <param name="parameters">parameters: new object[]{"@HistoryID", HistoryID}</param>
        public CPComplaintHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                 // The column list is inserted as given, e.g. A.HistoryID, A.Comment; the single
                 // object comes from the ToObject extension, and null is returned when nothing
                 // matched.
                 DataTable _dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintHistory] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    return _dt.ToObject<CPComplaintHistory>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region modify data
        /// <summary>
        /// Writes all seven columns, HistoryID included, so the caller supplies the key. It returns
        /// true whenever ExecuteNonQuery returns, and a database error propagates as an exception
        /// instead of yielding false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CPComplaintHistory _CPComplaintHistory)
        {
            try
            {
                // ChangedDate goes through the data context's ConvertDateString before binding,
                // the same conversion both Update overloads use, so inserts and updates write
                // dates the same way.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CPComplaintHistory](HistoryID, ComplaintID, OldStatusID, NewStatusID, ChangedByUserID, ChangedDate, Comment) " + "VALUES(@HistoryID, @ComplaintID, @OldStatusID, @NewStatusID, @ChangedByUserID, @ChangedDate, @Comment)", "@HistoryID", _CPComplaintHistory.HistoryID, "@ComplaintID", _CPComplaintHistory.ComplaintID, "@OldStatusID", _CPComplaintHistory.OldStatusID, "@NewStatusID", _CPComplaintHistory.NewStatusID, "@ChangedByUserID", _CPComplaintHistory.ChangedByUserID, "@ChangedDate", this._dataContext.ConvertDateString(_CPComplaintHistory.ChangedDate), "@Comment", _CPComplaintHistory.Comment);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one item at a time in list order with no try of its own; a failing item throws
        /// out of the loop, so the items before it have already been sent and those after it never
        /// are.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CPComplaintHistory> _CPComplaintHistorys)
        {
            foreach (var _CPComplaintHistory in _CPComplaintHistorys)
            {
                this.InsertOnSubmit(schema, _CPComplaintHistory);
            }
        }
        /// <summary>
        /// Matches on HistoryID and rewrites the other six columns, leaving the key unchanged; it
        /// returns whatever ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, CPComplaintHistory _CPComplaintHistory)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintHistory] SET " +
"ComplaintID=@ComplaintID, OldStatusID=@OldStatusID, NewStatusID=@NewStatusID, ChangedByUserID=@ChangedByUserID, ChangedDate=@ChangedDate, Comment=@Comment " +
"WHERE HistoryID=@HistoryID", "@ComplaintID", _CPComplaintHistory.ComplaintID, "@OldStatusID", _CPComplaintHistory.OldStatusID, "@NewStatusID", _CPComplaintHistory.NewStatusID, "@ChangedByUserID", _CPComplaintHistory.ChangedByUserID, "@ChangedDate", this._dataContext.ConvertDateString(_CPComplaintHistory.ChangedDate), "@Comment", _CPComplaintHistory.Comment, "@HistoryID", _CPComplaintHistory.HistoryID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update for each item in order and discards each result, so an item whose HistoryID
        /// matches no row passes without any signal.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CPComplaintHistory> _CPComplaintHistorys)
        {
            foreach (var _CPComplaintHistory in _CPComplaintHistorys)
            {
                this.Update(schema, _CPComplaintHistory);
            }
        }
        /// <summary>
        /// Rewrites all seven columns, HistoryID included, on every row the condition selects. The
        /// condition follows the SET list directly with no alias, and an empty condition leaves the
        /// statement without a WHERE clause, so every row in the table receives the same values.
        /// </summary>
        public int Update(string schema, CPComplaintHistory _CPComplaintHistory, string condition)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintHistory] SET " +
"HistoryID=@HistoryID, ComplaintID=@ComplaintID, OldStatusID=@OldStatusID, NewStatusID=@NewStatusID, ChangedByUserID=@ChangedByUserID, ChangedDate=@ChangedDate, Comment=@Comment " +
condition, "@HistoryID", _CPComplaintHistory.HistoryID, "@ComplaintID", _CPComplaintHistory.ComplaintID, "@OldStatusID", _CPComplaintHistory.OldStatusID, "@NewStatusID", _CPComplaintHistory.NewStatusID, "@ChangedByUserID", _CPComplaintHistory.ChangedByUserID, "@ChangedDate", this._dataContext.ConvertDateString(_CPComplaintHistory.ChangedDate), "@Comment", _CPComplaintHistory.Comment);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key alone and returns what ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Int64 HistoryID)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintHistory] WHERE HistoryID=@HistoryID", "@HistoryID", HistoryID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's HistoryID is used; its other fields play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, CPComplaintHistory _CPComplaintHistory)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintHistory] WHERE HistoryID=@HistoryID", "@HistoryID", _CPComplaintHistory.HistoryID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended with no alias, so it names columns bare; an empty condition
        /// deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its HistoryID in list order; an exception stops the loop at that
        /// item, with earlier deletes already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CPComplaintHistory> _CPComplaintHistorys)
        {
            foreach (var _CPComplaintHistory in _CPComplaintHistorys)
            {
                this.DeleteOnSubmit(schema, _CPComplaintHistory);
            }
        }
        #endregion
    }
}
