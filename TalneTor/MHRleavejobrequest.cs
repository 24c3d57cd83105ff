/*
 * Reads and writes rows of the HRLeaveJobRequest table in a schema the caller names, mapping each
 * row to an HRLeaveJobRequest object. Every query goes through the one IDataContext given to the
 * constructor. Read methods run a SELECT and copy each non-null column into a new object; the
 * single-object reads keep only the first row and return null when nothing matches. Write methods
 * send the object's thirteen fields as named parameters, and the four date fields first pass
 * through the context's ConvertDateString. The batch methods loop over a list and call the
 * single-item method once per element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Each method builds its SQL by joining the schema and any condition text into the statement
    /// as given, while field values travel as named parameters. So a condition must be a complete
    /// SQL fragment, such as a WHERE clause, that can follow the table name.
    /// </summary>
    public class MHRleavejobrequest : IHRleavejobrequest
    {
        /// <summary>
        /// The only state this class holds, set once by the constructor and shared by every query,
        /// insert, update and delete below.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The class opens no connection of its own, so the connection and any transaction belong
        /// to the data context passed in.
        /// </summary>
        public MHRleavejobrequest(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        #region Get all
        /// <summary>
        /// Returns the raw table with every column and every row, and maps nothing. The caller
        /// reads the columns by name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // Exceptions from the data context reach the caller unchanged, because the catch only
            // rethrows. The same pattern recurs in every method below.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobRequest]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the bare table name with no alias. Unlike the A-aliased overloads,
        /// it must therefore refer to columns unqualified or by the table name.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // The parameters array passes through to GetData unchanged. The calls this class
                // builds itself pass names and values alternately, as in "@LeaveJobRequestID", id.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobRequest] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Fetches the whole table and builds one HRLeaveJobRequest per row in database order. It
        /// returns an empty list, not null, when the table has no rows.
        /// </summary>
        public List<HRLeaveJobRequest> GetListObject(string schema)
        {
            try
            {
                DataTable targetTable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobRequest]");
                List<HRLeaveJobRequest> targetList = new List<HRLeaveJobRequest>();
                HRLeaveJobRequest _object;
                foreach (DataRow dr in targetTable.Rows)
                {
                    _object = new HRLeaveJobRequest();
                    // The row indexer throws for a column name missing from the result, so all
                    // thirteen columns must be present. A DBNull value skips the assignment and
                    // leaves that property at the default a new HRLeaveJobRequest has.
                    if (dr["LeaveJobRequestID"] != null && !dr["LeaveJobRequestID"].Equals(DBNull.Value))
                        _object.LeaveJobRequestID = (Guid)dr["LeaveJobRequestID"];
                    if (dr["LeaveRequestName"] != null && !dr["LeaveRequestName"].Equals(DBNull.Value))
                        _object.LeaveRequestName = Convert.ToString(dr["LeaveRequestName"]);
                    if (dr["Reason"] != null && !dr["Reason"].Equals(DBNull.Value))
                        _object.Reason = Convert.ToString(dr["Reason"]);
                    if (dr["DayOff"] != null && !dr["DayOff"].Equals(DBNull.Value))
                        _object.DayOff = Convert.ToDateTime(dr["DayOff"]);
                    if (dr["CreateUser"] != null && !dr["CreateUser"].Equals(DBNull.Value))
                        _object.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && !dr["CreateDate"].Equals(DBNull.Value))
                        _object.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["ModifyUser"] != null && !dr["ModifyUser"].Equals(DBNull.Value))
                        _object.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    if (dr["ModifyDate"] != null && !dr["ModifyDate"].Equals(DBNull.Value))
                        _object.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    if (dr["Inactive"] != null && !dr["Inactive"].Equals(DBNull.Value))
                        _object.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["FK_Status"] != null && !dr["FK_Status"].Equals(DBNull.Value))
                        _object.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                    if (dr["ApproveUser"] != null && !dr["ApproveUser"].Equals(DBNull.Value))
                        _object.ApproveUser = Convert.ToString(dr["ApproveUser"]);
                    if (dr["ApproveDate"] != null && !dr["ApproveDate"].Equals(DBNull.Value))
                        _object.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                    if (dr["ApproveNote"] != null && !dr["ApproveNote"].Equals(DBNull.Value))
                        _object.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                    // Rows are added in the order the table enumerates them, so any ordering comes
                    // from the SQL alone.
                    targetList.Add(_object);
                }
                return targetList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The table is aliased A and only A.* is selected. The condition may therefore join other
        /// tables or filter on A's columns, and the mapping still sees just HRLeaveJobRequest's
        /// columns.
        /// </summary>
        public List<HRLeaveJobRequest> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // For example, a condition of "WHERE A.FK_Status=@s ORDER BY A.CreateDate" with
                // parameters "@s", 1 returns the status-1 requests ordered by creation date.
                DataTable targetTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveJobRequest] A " + condition, parameters);
                List<HRLeaveJobRequest> targetList = new List<HRLeaveJobRequest>();
                HRLeaveJobRequest _object;
                foreach (DataRow dr in targetTable.Rows)
                {
                    // The mapping repeats GetListObject column for column. Any new column must be
                    // added to both loops and to both GetObject overloads.
                    _object = new HRLeaveJobRequest();
                    if (dr["LeaveJobRequestID"] != null && !dr["LeaveJobRequestID"].Equals(DBNull.Value))
                        _object.LeaveJobRequestID = (Guid)dr["LeaveJobRequestID"];
                    if (dr["LeaveRequestName"] != null && !dr["LeaveRequestName"].Equals(DBNull.Value))
                        _object.LeaveRequestName = Convert.ToString(dr["LeaveRequestName"]);
                    if (dr["Reason"] != null && !dr["Reason"].Equals(DBNull.Value))
                        _object.Reason = Convert.ToString(dr["Reason"]);
                    if (dr["DayOff"] != null && !dr["DayOff"].Equals(DBNull.Value))
                        _object.DayOff = Convert.ToDateTime(dr["DayOff"]);
                    if (dr["CreateUser"] != null && !dr["CreateUser"].Equals(DBNull.Value))
                        _object.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && !dr["CreateDate"].Equals(DBNull.Value))
                        _object.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["ModifyUser"] != null && !dr["ModifyUser"].Equals(DBNull.Value))
                        _object.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    if (dr["ModifyDate"] != null && !dr["ModifyDate"].Equals(DBNull.Value))
                        _object.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    if (dr["Inactive"] != null && !dr["Inactive"].Equals(DBNull.Value))
                        _object.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["FK_Status"] != null && !dr["FK_Status"].Equals(DBNull.Value))
                        _object.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                    if (dr["ApproveUser"] != null && !dr["ApproveUser"].Equals(DBNull.Value))
                        _object.ApproveUser = Convert.ToString(dr["ApproveUser"]);
                    if (dr["ApproveDate"] != null && !dr["ApproveDate"].Equals(DBNull.Value))
                        _object.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                    if (dr["ApproveNote"] != null && !dr["ApproveNote"].Equals(DBNull.Value))
                        _object.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                    targetList.Add(_object);
                }
                return targetList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike the other reads, the select list comes from columns, so columns must be valid SQL
        /// for alias A, such as "A.LeaveJobRequestID, A.Reason".
        /// </summary>
        public List<HRLeaveJobRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or below fetches every matching row and ignores skip. For
                // example, take=0 with skip=20, or take=-1 with skip=5, both run GetData and
                // return the full result.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobRequest] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobRequest] A " + condition, skip, take, parameters);
                // Conversion is done by the ToList extension rather than the explicit column
                // checks used elsewhere, which lets the select list name only some of the columns.
                return dt.ToList<HRLeaveJobRequest>();
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Get object
        /// <summary>
        /// Looks a request up by its key, which is passed as a parameter and not pasted into the
        /// SQL. It returns null when no row has that ID.
        /// </summary>
        public HRLeaveJobRequest GetObject(string schema, Guid LeaveJobRequestID)
        {
            try
            {
                DataTable targetTable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobRequest] where LeaveJobRequestID=@LeaveJobRequestID", "@LeaveJobRequestID", LeaveJobRequestID);
                // The zero-row case falls through to return null, so callers must test the result
                // before using it.
                if (targetTable.Rows.Count > 0)
                {
                    HRLeaveJobRequest _object = new HRLeaveJobRequest();
                    // The loop copies only the first row, because the break at the end of the body
                    // exits after one pass.
                    foreach (DataRow dr in targetTable.Rows)
                    {
                        if (dr["LeaveJobRequestID"] != null && !dr["LeaveJobRequestID"].Equals(DBNull.Value))
                            _object.LeaveJobRequestID = (Guid)dr["LeaveJobRequestID"];
                        if (dr["LeaveRequestName"] != null && !dr["LeaveRequestName"].Equals(DBNull.Value))
                            _object.LeaveRequestName = Convert.ToString(dr["LeaveRequestName"]);
                        if (dr["Reason"] != null && !dr["Reason"].Equals(DBNull.Value))
                            _object.Reason = Convert.ToString(dr["Reason"]);
                        if (dr["DayOff"] != null && !dr["DayOff"].Equals(DBNull.Value))
                            _object.DayOff = Convert.ToDateTime(dr["DayOff"]);
                        if (dr["CreateUser"] != null && !dr["CreateUser"].Equals(DBNull.Value))
                            _object.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && !dr["CreateDate"].Equals(DBNull.Value))
                            _object.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["ModifyUser"] != null && !dr["ModifyUser"].Equals(DBNull.Value))
                            _object.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        if (dr["ModifyDate"] != null && !dr["ModifyDate"].Equals(DBNull.Value))
                            _object.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        if (dr["Inactive"] != null && !dr["Inactive"].Equals(DBNull.Value))
                            _object.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["FK_Status"] != null && !dr["FK_Status"].Equals(DBNull.Value))
                            _object.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                        if (dr["ApproveUser"] != null && !dr["ApproveUser"].Equals(DBNull.Value))
                            _object.ApproveUser = Convert.ToString(dr["ApproveUser"]);
                        if (dr["ApproveDate"] != null && !dr["ApproveDate"].Equals(DBNull.Value))
                            _object.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                        if (dr["ApproveNote"] != null && !dr["ApproveNote"].Equals(DBNull.Value))
                            _object.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                        // This exit keeps the result as the first row alone. If a query returned
                        // several rows, without it later rows would overwrite the same object
                        // field by field.
                        break;
                    }
                    // The object is returned only after at least one row has been mapped into it.
                    return _object;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// When the condition matches several rows, only the first in result order is returned. A
        /// condition that should pick a particular row needs its own ORDER BY.
        /// </summary>
        public HRLeaveJobRequest GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // Same alias A as GetListObject, so a condition written for one works for the
                // other.
                DataTable targetTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveJobRequest] A " + condition, parameters);
                if (targetTable.Rows.Count > 0)
                {
                    HRLeaveJobRequest _object = new HRLeaveJobRequest();
                    foreach (DataRow dr in targetTable.Rows)
                    {
                        if (dr["LeaveJobRequestID"] != null && !dr["LeaveJobRequestID"].Equals(DBNull.Value))
                            _object.LeaveJobRequestID = (Guid)dr["LeaveJobRequestID"];
                        if (dr["LeaveRequestName"] != null && !dr["LeaveRequestName"].Equals(DBNull.Value))
                            _object.LeaveRequestName = Convert.ToString(dr["LeaveRequestName"]);
                        if (dr["Reason"] != null && !dr["Reason"].Equals(DBNull.Value))
                            _object.Reason = Convert.ToString(dr["Reason"]);
                        if (dr["DayOff"] != null && !dr["DayOff"].Equals(DBNull.Value))
                            _object.DayOff = Convert.ToDateTime(dr["DayOff"]);
                        if (dr["CreateUser"] != null && !dr["CreateUser"].Equals(DBNull.Value))
                            _object.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && !dr["CreateDate"].Equals(DBNull.Value))
                            _object.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["ModifyUser"] != null && !dr["ModifyUser"].Equals(DBNull.Value))
                            _object.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        if (dr["ModifyDate"] != null && !dr["ModifyDate"].Equals(DBNull.Value))
                            _object.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        if (dr["Inactive"] != null && !dr["Inactive"].Equals(DBNull.Value))
                            _object.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["FK_Status"] != null && !dr["FK_Status"].Equals(DBNull.Value))
                            _object.FK_Status = Convert.ToInt32(dr["FK_Status"]);
                        if (dr["ApproveUser"] != null && !dr["ApproveUser"].Equals(DBNull.Value))
                            _object.ApproveUser = Convert.ToString(dr["ApproveUser"]);
                        if (dr["ApproveDate"] != null && !dr["ApproveDate"].Equals(DBNull.Value))
                            _object.ApproveDate = Convert.ToDateTime(dr["ApproveDate"]);
                        if (dr["ApproveNote"] != null && !dr["ApproveNote"].Equals(DBNull.Value))
                            _object.ApproveNote = Convert.ToString(dr["ApproveNote"]);
                        // Ends the loop after the first row, the same as in the overload above.
                        break;
                    }
                    return _object;
                }
                // No matching row gives null, not an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first matching row's selected columns through the ToObject extension, or
        /// null when the query gives no rows.
        /// </summary>
        public HRLeaveJobRequest GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                // The columns text must name columns through alias A or unqualified. It is placed
                // between SELECT and FROM exactly as passed.
                DataTable targetTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobRequest] A " + condition, parameters);
                if (targetTable.Rows.Count > 0)
                    return targetTable.ToObject<HRLeaveJobRequest>();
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
        /// Writes one row with all thirteen fields, including the key the caller set on the object.
        /// Nothing here generates LeaveJobRequestID.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, HRLeaveJobRequest _HRLeaveJobRequest)
        {
            try
            {
                // Date fields go through ConvertDateString before binding. Strings, the bool and
                // the status int are bound as they are on the object.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRLeaveJobRequest](LeaveJobRequestID, LeaveRequestName, Reason, DayOff, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, FK_Status, ApproveUser, ApproveDate, ApproveNote) " +
                                            "VALUES(@LeaveJobRequestID, @LeaveRequestName, @Reason, @DayOff, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @FK_Status, @ApproveUser, @ApproveDate, @ApproveNote)",
                                "@LeaveJobRequestID", _HRLeaveJobRequest.LeaveJobRequestID
                                    , "@LeaveRequestName", _HRLeaveJobRequest.LeaveRequestName
                                    , "@Reason", _HRLeaveJobRequest.Reason
                                    , "@DayOff", _dataContext.ConvertDateString(_HRLeaveJobRequest.DayOff)
                                    , "@CreateUser", _HRLeaveJobRequest.CreateUser
                                    , "@CreateDate", _dataContext.ConvertDateString(_HRLeaveJobRequest.CreateDate)
                                    , "@ModifyUser", _HRLeaveJobRequest.ModifyUser
                                    , "@ModifyDate", _dataContext.ConvertDateString(_HRLeaveJobRequest.ModifyDate)
                                    , "@Inactive", _HRLeaveJobRequest.Inactive
                                    , "@FK_Status", _HRLeaveJobRequest.FK_Status
                                    , "@ApproveUser", _HRLeaveJobRequest.ApproveUser
                                    , "@ApproveDate", _dataContext.ConvertDateString(_HRLeaveJobRequest.ApproveDate)
                                    , "@ApproveNote", _HRLeaveJobRequest.ApproveNote);
                // The result is true whenever ExecuteNonQuery returns without an exception. The
                // affected-row count is not checked, and a failure surfaces as an exception rather
                // than false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item gets its own INSERT, in list order. An exception from one item ends the loop,
        /// so later items are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRLeaveJobRequest> _HRLeaveJobRequests)
        {
            foreach (HRLeaveJobRequest _HRLeaveJobRequest in _HRLeaveJobRequests)
                InsertOnSubmit(schema, _HRLeaveJobRequest);
        }
        #endregion
        #region Update
        /// <summary>
        /// Matches on LeaveJobRequestID and overwrites every other column with the object's values,
        /// including the Create fields. The returned count is 0 when no row has that ID.
        /// </summary>
        public int Update(string schema, HRLeaveJobRequest _HRLeaveJobRequest)
        {
            try
            {
                // The key appears only in the WHERE clause and not in the SET list, so this
                // overload cannot change a row's ID.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveJobRequest] SET LeaveRequestName=@LeaveRequestName, Reason=@Reason, DayOff=@DayOff, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, FK_Status=@FK_Status, ApproveUser=@ApproveUser, ApproveDate=@ApproveDate, ApproveNote=@ApproveNote WHERE LeaveJobRequestID=@LeaveJobRequestID",
                                "@LeaveRequestName", _HRLeaveJobRequest.LeaveRequestName
                                    , "@Reason", _HRLeaveJobRequest.Reason
                                    , "@DayOff", _dataContext.ConvertDateString(_HRLeaveJobRequest.DayOff)
                                    , "@CreateUser", _HRLeaveJobRequest.CreateUser
                                    , "@CreateDate", _dataContext.ConvertDateString(_HRLeaveJobRequest.CreateDate)
                                    , "@ModifyUser", _HRLeaveJobRequest.ModifyUser
                                    , "@ModifyDate", _dataContext.ConvertDateString(_HRLeaveJobRequest.ModifyDate)
                                    , "@Inactive", _HRLeaveJobRequest.Inactive
                                    , "@FK_Status", _HRLeaveJobRequest.FK_Status
                                    , "@ApproveUser", _HRLeaveJobRequest.ApproveUser
                                    , "@ApproveDate", _dataContext.ConvertDateString(_HRLeaveJobRequest.ApproveDate)
                                    , "@ApproveNote", _HRLeaveJobRequest.ApproveNote
                                    , "@LeaveJobRequestID", _HRLeaveJobRequest.LeaveJobRequestID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one UPDATE per item in list order and discards each row count, so items that
        /// matched no row go unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRLeaveJobRequest> _HRLeaveJobRequests)
        {
            foreach (HRLeaveJobRequest _HRLeaveJobRequest in _HRLeaveJobRequests)
                Update(schema, _HRLeaveJobRequest);
        }
        /// <summary>
        /// Unlike the ID overload, this one also sets LeaveJobRequestID and lets the caller choose
        /// the rows. The condition has no alias, so it must use plain column names.
        /// </summary>
        public int Update(string schema, HRLeaveJobRequest _HRLeaveJobRequest, string condition)
        {
            try
            {
                // With an empty condition, every row in the table receives these values, including
                // the same LeaveJobRequestID. The returned count is the number of rows the
                // condition reached.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveJobRequest] SET LeaveJobRequestID=@LeaveJobRequestID, LeaveRequestName=@LeaveRequestName, Reason=@Reason, DayOff=@DayOff, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, FK_Status=@FK_Status, ApproveUser=@ApproveUser, ApproveDate=@ApproveDate, ApproveNote=@ApproveNote " + condition,
                                "@LeaveJobRequestID", _HRLeaveJobRequest.LeaveJobRequestID
                                    , "@LeaveRequestName", _HRLeaveJobRequest.LeaveRequestName
                                    , "@Reason", _HRLeaveJobRequest.Reason
                                    , "@DayOff", _dataContext.ConvertDateString(_HRLeaveJobRequest.DayOff)
                                    , "@CreateUser", _HRLeaveJobRequest.CreateUser
                                    , "@CreateDate", _dataContext.ConvertDateString(_HRLeaveJobRequest.CreateDate)
                                    , "@ModifyUser", _HRLeaveJobRequest.ModifyUser
                                    , "@ModifyDate", _dataContext.ConvertDateString(_HRLeaveJobRequest.ModifyDate)
                                    , "@Inactive", _HRLeaveJobRequest.Inactive
                                    , "@FK_Status", _HRLeaveJobRequest.FK_Status
                                    , "@ApproveUser", _HRLeaveJobRequest.ApproveUser
                                    , "@ApproveDate", _dataContext.ConvertDateString(_HRLeaveJobRequest.ApproveDate)
                                    , "@ApproveNote", _HRLeaveJobRequest.ApproveNote);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Delete
        /// <summary>
        /// Deletes by key, passed as a parameter. It returns the number of rows removed, 0 when the
        /// ID is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid LeaveJobRequestID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobRequest] WHERE LeaveJobRequestID=@LeaveJobRequestID", "@LeaveJobRequestID", LeaveJobRequestID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's LeaveJobRequestID is read, so its other fields have no effect on which
        /// row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRLeaveJobRequest _HRLeaveJobRequest)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobRequest] WHERE LeaveJobRequestID=@LeaveJobRequestID", "@LeaveJobRequestID", _HRLeaveJobRequest.LeaveJobRequestID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the bare table name with no alias. An empty condition deletes
        /// every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params Object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobRequest] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Goes through the object overload once per item in list order, ignoring each count. An
        /// exception from one item stops the rest.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRLeaveJobRequest> _HRLeaveJobRequests)
        {
            foreach (HRLeaveJobRequest _HRLeaveJobRequest in _HRLeaveJobRequests)
                DeleteOnSubmit(schema, _HRLeaveJobRequest);
        }
        #endregion
    }
}
