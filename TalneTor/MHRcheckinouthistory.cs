/*
 * Reads and writes rows of the HRCheckInOutHistory table through an injected IDataContext, in a
 * schema the caller names on every call. Each statement is built by joining the schema text, the
 * bracketed table name and, for most overloads, a caller-supplied SQL tail; values travel
 * separately as name/value parameter pairs. Reads either return the raw DataTable, copy each row
 * by hand into HRCheckInOutHistory objects, or pass the table to MapperExtensionClass when the
 * caller picks the columns. Each write sends one statement, and the *AllSubmit methods loop over a
 * list and call the single-row versions in list order. The only state is the data context set in
 * the constructor.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Implements IHRcheckinouthistory. Every member's catch block only rethrows, so callers
	/// receive the data context's original exception with its stack trace intact.
	/// </summary>
	public class MHRcheckinouthistory : IHRcheckinouthistory
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every method. It is never checked for
        /// null, so a null context fails on the first call with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MHRcheckinouthistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column without a filter. With schema "dbo" the text sent is SELECT
        /// * FROM dbo.[HRCheckInOutHistory]. The schema is inserted as raw text, so it must already
        /// be a valid schema name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[HRCheckInOutHistory]");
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
                return _dataContext.GetData("SELECT * FROM "+schema+".[HRCheckInOutHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one new HRCheckInOutHistory per row. A column is copied only when it is neither
        /// null nor DBNull, so a NULL in the database leaves that property at whatever value the
        /// HRCheckInOutHistory constructor gives it.
        /// </summary>
        public List<HRCheckInOutHistory> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[HRCheckInOutHistory]");
                List<HRCheckInOutHistory> ls = new List<HRCheckInOutHistory>();
                HRCheckInOutHistory _HRCheckInOutHistory;
                foreach (DataRow dr in dt.Rows)
                {
                    _HRCheckInOutHistory = new HRCheckInOutHistory();
                    // Id and FK_CheckInOut use a direct Guid cast rather than Convert. Those
                    // columns must therefore arrive as Guid values; otherwise the cast throws
                    // InvalidCastException and the caller gets the exception instead of a partial
                    // list.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.Id = (Guid)dr["Id"];
                    }
                    if (dr["FK_CheckInOut"] != null && dr["FK_CheckInOut"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.FK_CheckInOut = (Guid)dr["FK_CheckInOut"];
                    }
                    if (dr["Action"] != null && dr["Action"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any convertible numeric column type, such as
                        // smallint or tinyint, and throws OverflowException for values outside the
                        // Int32 range.
                        _HRCheckInOutHistory.Action = Convert.ToInt32(dr["Action"]);
                    }
                    if (dr["AccountUser"] != null && dr["AccountUser"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.AccountUser = Convert.ToString(dr["AccountUser"]);
                    }
                    if (dr["ActionDate"] != null && dr["ActionDate"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.ActionDate = Convert.ToDateTime(dr["ActionDate"]);
                    }
                    // BeforeValue and AfterValue are read as dates, the same way as ActionDate, so
                    // these columns must hold values that Convert.ToDateTime can parse or unbox.
                    if (dr["BeforeValue"] != null && dr["BeforeValue"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.BeforeValue = Convert.ToDateTime(dr["BeforeValue"]);
                    }
                    if (dr["AfterValue"] != null && dr["AfterValue"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.AfterValue = Convert.ToDateTime(dr["AfterValue"]);
                    }
                    ls.Add(_HRCheckInOutHistory);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }
        public List<HRCheckInOutHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[HRCheckInOutHistory] A " + condition, parameters);
                List<HRCheckInOutHistory> ls = new List<HRCheckInOutHistory>();
                HRCheckInOutHistory _HRCheckInOutHistory;
                // This mapping repeats the unfiltered overload's mapping and the mapping in both
                // GetObject methods. A column added to or removed from the table has to be changed
                // in all four copies.
                foreach (DataRow dr in dt.Rows)
                {
                    _HRCheckInOutHistory = new HRCheckInOutHistory();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.Id = (Guid)dr["Id"];
                    }
                    if (dr["FK_CheckInOut"] != null && dr["FK_CheckInOut"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.FK_CheckInOut = (Guid)dr["FK_CheckInOut"];
                    }
                    if (dr["Action"] != null && dr["Action"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.Action = Convert.ToInt32(dr["Action"]);
                    }
                    if (dr["AccountUser"] != null && dr["AccountUser"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.AccountUser = Convert.ToString(dr["AccountUser"]);
                    }
                    if (dr["ActionDate"] != null && dr["ActionDate"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.ActionDate = Convert.ToDateTime(dr["ActionDate"]);
                    }
                    if (dr["BeforeValue"] != null && dr["BeforeValue"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.BeforeValue = Convert.ToDateTime(dr["BeforeValue"]);
                    }
                    if (dr["AfterValue"] != null && dr["AfterValue"] != DBNull.Value)
                    {
                        _HRCheckInOutHistory.AfterValue = Convert.ToDateTime(dr["AfterValue"]);
                    }
                    ls.Add(_HRCheckInOutHistory);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// The caller chooses the selected columns and may page the result. The table is aliased A,
		/// so the columns and the condition should use A. prefixes. Rows are mapped by
		/// MapperExtensionClass, not by the hand-written copy used in GetListObject.
		/// </summary>
		public List<HRCheckInOutHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below returns every matching row through GetData and ignores
                // skip. Otherwise skip and take are passed to GetDataRows in that order. For
                // example, take 20 and skip 40 results in GetDataRows(sql, 40, 20, parameters).
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[HRCheckInOutHistory] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[HRCheckInOutHistory] A " + condition, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<HRCheckInOutHistory>(dt);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up rows by Id and returns null when none match. When rows do match, only the first
        /// one is mapped.
        /// </summary>
        public HRCheckInOutHistory GetObject(string schema, Guid Id)
        {
            try
            {
                // The parameter is given as the name "@Id" followed by its value. This is the same
                // name/value pairing that the condition overloads expect in parameters.
                DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[HRCheckInOutHistory] where Id=@Id", "@Id", Id);
                if(dt.Rows.Count > 0)
                {
                    HRCheckInOutHistory _HRCheckInOutHistory = new HRCheckInOutHistory();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.Id = (Guid)dr["Id"];
                        }
                        if (dr["FK_CheckInOut"] != null && dr["FK_CheckInOut"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.FK_CheckInOut = (Guid)dr["FK_CheckInOut"];
                        }
                        if (dr["Action"] != null && dr["Action"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.Action = Convert.ToInt32(dr["Action"]);
                        }
                        if (dr["AccountUser"] != null && dr["AccountUser"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.AccountUser = Convert.ToString(dr["AccountUser"]);
                        }
                        if (dr["ActionDate"] != null && dr["ActionDate"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.ActionDate = Convert.ToDateTime(dr["ActionDate"]);
                        }
                        if (dr["BeforeValue"] != null && dr["BeforeValue"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.BeforeValue = Convert.ToDateTime(dr["BeforeValue"]);
                        }
                        if (dr["AfterValue"] != null && dr["AfterValue"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.AfterValue = Convert.ToDateTime(dr["AfterValue"]);
                        }
                        // Leaves the loop after the first row, so any further rows with the same
                        // Id are ignored.
                        break;
                    }
                    return _HRCheckInOutHistory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps the first row that an arbitrary condition returns. When several rows match, which
        /// one is returned depends on any ORDER BY in the condition.
        /// </summary>
        public HRCheckInOutHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[HRCheckInOutHistory] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    HRCheckInOutHistory _HRCheckInOutHistory = new HRCheckInOutHistory();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.Id = (Guid)dr["Id"];
                        }
                        if (dr["FK_CheckInOut"] != null && dr["FK_CheckInOut"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.FK_CheckInOut = (Guid)dr["FK_CheckInOut"];
                        }
                        if (dr["Action"] != null && dr["Action"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.Action = Convert.ToInt32(dr["Action"]);
                        }
                        if (dr["AccountUser"] != null && dr["AccountUser"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.AccountUser = Convert.ToString(dr["AccountUser"]);
                        }
                        if (dr["ActionDate"] != null && dr["ActionDate"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.ActionDate = Convert.ToDateTime(dr["ActionDate"]);
                        }
                        if (dr["BeforeValue"] != null && dr["BeforeValue"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.BeforeValue = Convert.ToDateTime(dr["BeforeValue"]);
                        }
                        if (dr["AfterValue"] != null && dr["AfterValue"] != DBNull.Value)
                        {
                            _HRCheckInOutHistory.AfterValue = Convert.ToDateTime(dr["AfterValue"]);
                        }
                        break;
                    }
                    return _HRCheckInOutHistory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Returns null for an empty result. Otherwise the whole table is passed to
		/// MapperExtensionClass.ToObject, which decides which row becomes the object and how the
		/// chosen columns are filled.
		/// </summary>
		public HRCheckInOutHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[HRCheckInOutHistory] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<HRCheckInOutHistory>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all seven columns including Id, so the caller must set Id before inserting. The
        /// three dates go through the context's ConvertDateString before binding. The method
        /// returns true whenever ExecuteNonQuery returns without throwing; its count is not
        /// checked. Failures surface as the rethrown exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRCheckInOutHistory _HRCheckInOutHistory)
        {
            try
            {
			    _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[HRCheckInOutHistory](Id, FK_CheckInOut, Action, AccountUser, ActionDate, BeforeValue, AfterValue) VALUES(@Id, @FK_CheckInOut, @Action, @AccountUser, @ActionDate, @BeforeValue, @AfterValue)", "@Id", _HRCheckInOutHistory.Id, "@FK_CheckInOut", _HRCheckInOutHistory.FK_CheckInOut, "@Action", _HRCheckInOutHistory.Action, "@AccountUser", _HRCheckInOutHistory.AccountUser, "@ActionDate", _dataContext.ConvertDateString(_HRCheckInOutHistory.ActionDate), "@BeforeValue", _dataContext.ConvertDateString(_HRCheckInOutHistory.BeforeValue), "@AfterValue", _dataContext.ConvertDateString(_HRCheckInOutHistory.AfterValue));
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one at a time in list order. No transaction is opened here, so if one
        /// insert throws, the loop stops and the earlier items have already been sent. A null list
        /// throws NullReferenceException before anything is written.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRCheckInOutHistory> _HRCheckInOutHistorys)
        {
            foreach (var _HRCheckInOutHistory in _HRCheckInOutHistorys)
            {
                InsertOnSubmit(schema, _HRCheckInOutHistory);
            }
        }
        /// <summary>
        /// Matches on Id and overwrites every other column with the object's current values,
        /// including properties the caller never set. The method returns the count that
        /// ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, HRCheckInOutHistory _HRCheckInOutHistory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRCheckInOutHistory] SET FK_CheckInOut=@FK_CheckInOut, Action=@Action, AccountUser=@AccountUser, ActionDate=@ActionDate, BeforeValue=@BeforeValue, AfterValue=@AfterValue WHERE Id=@Id", "@FK_CheckInOut", _HRCheckInOutHistory.FK_CheckInOut, "@Action", _HRCheckInOutHistory.Action, "@AccountUser", _HRCheckInOutHistory.AccountUser, "@ActionDate", _dataContext.ConvertDateString(_HRCheckInOutHistory.ActionDate), "@BeforeValue", _dataContext.ConvertDateString(_HRCheckInOutHistory.BeforeValue), "@AfterValue", _dataContext.ConvertDateString(_HRCheckInOutHistory.AfterValue), "@Id", _HRCheckInOutHistory.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The count from each Update is discarded, so an item whose Id matches no row goes
        /// unnoticed. As with InsertAllSubmit, an exception stops the loop after the earlier
        /// updates have been sent.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRCheckInOutHistory> _HRCheckInOutHistorys)
        {
            foreach (var _HRCheckInOutHistory in _HRCheckInOutHistorys)
            {
                Update(schema, _HRCheckInOutHistory);
            }
        }
        /// <summary>
        /// Also assigns Id, so every row the condition matches receives this object's Id. The
        /// condition follows the SET list with no alias and must carry its own WHERE; an empty
        /// condition updates every row in the table. Only the object's seven parameters are bound,
        /// so the condition can use only literals or those names.
        /// </summary>
        public int Update(string schema, HRCheckInOutHistory _HRCheckInOutHistory, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[HRCheckInOutHistory] SET Id=@Id, FK_CheckInOut=@FK_CheckInOut, Action=@Action, AccountUser=@AccountUser, ActionDate=@ActionDate, BeforeValue=@BeforeValue, AfterValue=@AfterValue " + condition, "@Id", _HRCheckInOutHistory.Id, "@FK_CheckInOut", _HRCheckInOutHistory.FK_CheckInOut, "@Action", _HRCheckInOutHistory.Action, "@AccountUser", _HRCheckInOutHistory.AccountUser, "@ActionDate", _dataContext.ConvertDateString(_HRCheckInOutHistory.ActionDate), "@BeforeValue", _dataContext.ConvertDateString(_HRCheckInOutHistory.BeforeValue), "@AfterValue", _dataContext.ConvertDateString(_HRCheckInOutHistory.AfterValue));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by Id alone and returns the count that ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRCheckInOutHistory] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the object's Id; every other property is ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRCheckInOutHistory _HRCheckInOutHistory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRCheckInOutHistory] WHERE Id=@Id", "@Id", _HRCheckInOutHistory.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the unaliased table name and must start with WHERE. An empty
        /// condition deletes every row in the table in the given schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRCheckInOutHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes through the object overload, so only each item's Id matters. No transaction is
        /// opened here, so deletes already sent stay done if a later one throws.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRCheckInOutHistory> _HRCheckInOutHistorys)
        {
            foreach (var _HRCheckInOutHistory in _HRCheckInOutHistorys)
            {
                DeleteOnSubmit(schema, _HRCheckInOutHistory);
            }
        }
    }
}
