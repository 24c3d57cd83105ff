/*
 * Reads and writes rows of the HRFaceMachineRequestAccess table through an injected IDataContext,
 * which is the only state the methods share. Every SQL statement is built by putting the caller's
 * schema in front of the bracketed table name, and for the condition overloads by adding the
 * caller's condition text after it. Values travel separately as one flat object array that
 * alternates parameter name and value. Read methods turn DataTable rows into
 * HRFaceMachineRequestAccess objects, either field by field or through the ToList and ToObject
 * extensions. The bulk insert, update and delete methods loop over the single-row methods one item
 * at a time.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements IHRfacemachinerequestaccess and holds no state of its own beyond the data
    /// context, so one instance can serve any schema passed in per call.
    /// </summary>
    public class MHRfacemachinerequestaccess : IHRfacemachinerequestaccess
    {
        /// <summary>
        /// Set once in the constructor and used by every query and command below; a null context
        /// makes each method fail on its first call.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Takes the data context from the caller; the constructor itself runs no queries.
        /// </summary>
        public MHRfacemachinerequestaccess(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        //[HRFaceMachineRequestAccess]
        public DataTable GetDataTable(string schema) //Get Data Table HRFaceMachineRequestAccess
        {
            try
            {
                // The schema is used as a raw prefix, so a schema of "dbo" produces "SELECT * FROM
                // dbo.[HRFaceMachineRequestAccess]".
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRFaceMachineRequestAccess]");
                return _dt;
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition is appended straight after the table name with no alias, so it must carry
        /// its own WHERE or ORDER BY keyword and cannot refer to an alias A. The parameters array
        /// is forwarded unchanged to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) //Get Data Table HRFaceMachineRequestAccess
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRFaceMachineRequestAccess] " + condition, parameters);
                return _dt;
            }
            catch { throw; }
        }

        public List<HRFaceMachineRequestAccess> GetListObject(string schema)
        {
            try
            {
                // SELECT * returns every column, which the mapping below needs because each column
                // name is read by name from the row.
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRFaceMachineRequestAccess]");
                List<HRFaceMachineRequestAccess> _listHRFaceMachineRequestAccess = new List<HRFaceMachineRequestAccess>();
                HRFaceMachineRequestAccess objHRFaceMachineRequestAccess;
                // An empty table skips the loop, so the caller gets an empty list, not null.
                foreach (DataRow _dr in _dt.Rows)
                {
                    objHRFaceMachineRequestAccess = new HRFaceMachineRequestAccess();
                    // A DBNull value leaves the property at its default; a column missing from the
                    // result set makes the DataRow indexer throw before the null check runs.
                    if (_dr["SessionId"] != null && _dr["SessionId"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.SessionId = (Guid)_dr["SessionId"];
                    if (_dr["FK_TimekeepingMachineId"] != null && _dr["FK_TimekeepingMachineId"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.FK_TimekeepingMachineId = (Guid)_dr["FK_TimekeepingMachineId"];
                    if (_dr["ContentAccess"] != null && _dr["ContentAccess"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ContentAccess = Convert.ToString(_dr["ContentAccess"]);
                    if (_dr["TypeAccess"] != null && _dr["TypeAccess"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.TypeAccess = Convert.ToInt32(_dr["TypeAccess"]);
                    if (_dr["ComputerRequest"] != null && _dr["ComputerRequest"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ComputerRequest = Convert.ToString(_dr["ComputerRequest"]);
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.CreateUser = Convert.ToString(_dr["CreateUser"]);
                    if (_dr["IsProcess"] != null && _dr["IsProcess"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.IsProcess = Convert.ToBoolean(_dr["IsProcess"]);
                    if (_dr["ComputerProcess"] != null && _dr["ComputerProcess"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ComputerProcess = Convert.ToString(_dr["ComputerProcess"]);
                    if (_dr["ProcessDate"] != null && _dr["ProcessDate"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ProcessDate = Convert.ToDateTime(_dr["ProcessDate"]);
                    if (_dr["ResultMessage"] != null && _dr["ResultMessage"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ResultMessage = Convert.ToString(_dr["ResultMessage"]);
                    // A new object is created for every row before this add, so no list entry
                    // shares fields with another.
                    _listHRFaceMachineRequestAccess.Add(objHRFaceMachineRequestAccess);
                }
                return _listHRFaceMachineRequestAccess;
            }
            catch { throw; }
        }

        public List<HRFaceMachineRequestAccess> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the GetDataTable condition overload, the table is aliased A here, so the
                // condition may use A.Column, for example "WHERE A.IsProcess = @p" with parameters
                // { "@p", false }.
                DataTable _dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRFaceMachineRequestAccess] A " + condition, parameters);
                List<HRFaceMachineRequestAccess> _listHRFaceMachineRequestAccess = new List<HRFaceMachineRequestAccess>();
                HRFaceMachineRequestAccess objHRFaceMachineRequestAccess;
                foreach (DataRow _dr in _dt.Rows)
                {
                    objHRFaceMachineRequestAccess = new HRFaceMachineRequestAccess();
                    if (_dr["SessionId"] != null && _dr["SessionId"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.SessionId = (Guid)_dr["SessionId"];
                    if (_dr["FK_TimekeepingMachineId"] != null && _dr["FK_TimekeepingMachineId"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.FK_TimekeepingMachineId = (Guid)_dr["FK_TimekeepingMachineId"];
                    if (_dr["ContentAccess"] != null && _dr["ContentAccess"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ContentAccess = Convert.ToString(_dr["ContentAccess"]);
                    if (_dr["TypeAccess"] != null && _dr["TypeAccess"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.TypeAccess = Convert.ToInt32(_dr["TypeAccess"]);
                    if (_dr["ComputerRequest"] != null && _dr["ComputerRequest"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ComputerRequest = Convert.ToString(_dr["ComputerRequest"]);
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.CreateUser = Convert.ToString(_dr["CreateUser"]);
                    if (_dr["IsProcess"] != null && _dr["IsProcess"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.IsProcess = Convert.ToBoolean(_dr["IsProcess"]);
                    if (_dr["ComputerProcess"] != null && _dr["ComputerProcess"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ComputerProcess = Convert.ToString(_dr["ComputerProcess"]);
                    if (_dr["ProcessDate"] != null && _dr["ProcessDate"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ProcessDate = Convert.ToDateTime(_dr["ProcessDate"]);
                    if (_dr["ResultMessage"] != null && _dr["ResultMessage"] != DBNull.Value)
                        objHRFaceMachineRequestAccess.ResultMessage = Convert.ToString(_dr["ResultMessage"]);
                    _listHRFaceMachineRequestAccess.Add(objHRFaceMachineRequestAccess);
                }
                return _listHRFaceMachineRequestAccess;
            }
            catch { throw; }
        }

        /// <summary>
        /// The caller picks the select list in columns, and it and the condition may both use alias
        /// A. The row-to-object mapping is handed to the ToList extension rather than done field by
        /// field.
        /// </summary>
        public List<HRFaceMachineRequestAccess> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _dt;
                // Paging is used only when take is positive; any take of zero or less reads every
                // row. For example, take 0 and skip 20 reads the full result and ignores skip,
                // while take 10 and skip 0 calls GetDataRows with skip 0 and take 10.
                if ((take == 0 && skip == 0) || take <= 0)
                    _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRFaceMachineRequestAccess] A " + condition, parameters);
                else
                    _dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRFaceMachineRequestAccess] A " + condition, skip, take, parameters);
                // The result comes from the ToList extension over the DataTable, not from the
                // field-by-field mapping used in GetListObject.
                return _dt.ToList<HRFaceMachineRequestAccess>();
            }
            catch { throw; }
        }

        public HRFaceMachineRequestAccess GetObject(string schema, System.Guid SessionId)//Get Object HRFaceMachineRequestAccess
        {
            try
            {
                // The key is passed as a named parameter, "@SessionId" followed by its value, in
                // the same alternating array form used throughout this class.
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRFaceMachineRequestAccess] where SessionId=@SessionId", new object[] { "@SessionId", SessionId });
                // No matching row returns null, so callers must check for null before using the
                // result.
                if (_dt.Rows.Count > 0)
                {
                    // One object is created outside the loop and filled from the first row only.
                    HRFaceMachineRequestAccess objHRFaceMachineRequestAccess = new HRFaceMachineRequestAccess();
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        if (_dr["SessionId"] != null && _dr["SessionId"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.SessionId = (Guid)_dr["SessionId"];
                        if (_dr["FK_TimekeepingMachineId"] != null && _dr["FK_TimekeepingMachineId"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.FK_TimekeepingMachineId = (Guid)_dr["FK_TimekeepingMachineId"];
                        if (_dr["ContentAccess"] != null && _dr["ContentAccess"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ContentAccess = Convert.ToString(_dr["ContentAccess"]);
                        if (_dr["TypeAccess"] != null && _dr["TypeAccess"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.TypeAccess = Convert.ToInt32(_dr["TypeAccess"]);
                        if (_dr["ComputerRequest"] != null && _dr["ComputerRequest"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ComputerRequest = Convert.ToString(_dr["ComputerRequest"]);
                        if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                        if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.CreateUser = Convert.ToString(_dr["CreateUser"]);
                        if (_dr["IsProcess"] != null && _dr["IsProcess"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.IsProcess = Convert.ToBoolean(_dr["IsProcess"]);
                        if (_dr["ComputerProcess"] != null && _dr["ComputerProcess"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ComputerProcess = Convert.ToString(_dr["ComputerProcess"]);
                        if (_dr["ProcessDate"] != null && _dr["ProcessDate"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ProcessDate = Convert.ToDateTime(_dr["ProcessDate"]);
                        if (_dr["ResultMessage"] != null && _dr["ResultMessage"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ResultMessage = Convert.ToString(_dr["ResultMessage"]);
                        // The break stops after the first row, so if more than one row shares a
                        // SessionId, the one the database returns first is used.
                        break;
                    }
                    return objHRFaceMachineRequestAccess;
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the first row matched by the caller's condition, or null when nothing matches.
        /// If the order matters, the condition needs its own ORDER BY.
        /// </summary>
        public HRFaceMachineRequestAccess GetObject(string schema, string condition, params object[] parameters)//Get Object HRFaceMachineRequestAccess
        {
            try
            {
                // Alias A is in scope for the condition, as in the list overload with a condition.
                DataTable _dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRFaceMachineRequestAccess] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    HRFaceMachineRequestAccess objHRFaceMachineRequestAccess = new HRFaceMachineRequestAccess();
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        if (_dr["SessionId"] != null && _dr["SessionId"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.SessionId = (Guid)_dr["SessionId"];
                        if (_dr["FK_TimekeepingMachineId"] != null && _dr["FK_TimekeepingMachineId"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.FK_TimekeepingMachineId = (Guid)_dr["FK_TimekeepingMachineId"];
                        if (_dr["ContentAccess"] != null && _dr["ContentAccess"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ContentAccess = Convert.ToString(_dr["ContentAccess"]);
                        if (_dr["TypeAccess"] != null && _dr["TypeAccess"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.TypeAccess = Convert.ToInt32(_dr["TypeAccess"]);
                        if (_dr["ComputerRequest"] != null && _dr["ComputerRequest"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ComputerRequest = Convert.ToString(_dr["ComputerRequest"]);
                        if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                        if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.CreateUser = Convert.ToString(_dr["CreateUser"]);
                        if (_dr["IsProcess"] != null && _dr["IsProcess"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.IsProcess = Convert.ToBoolean(_dr["IsProcess"]);
                        if (_dr["ComputerProcess"] != null && _dr["ComputerProcess"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ComputerProcess = Convert.ToString(_dr["ComputerProcess"]);
                        if (_dr["ProcessDate"] != null && _dr["ProcessDate"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ProcessDate = Convert.ToDateTime(_dr["ProcessDate"]);
                        if (_dr["ResultMessage"] != null && _dr["ResultMessage"] != DBNull.Value)
                            objHRFaceMachineRequestAccess.ResultMessage = Convert.ToString(_dr["ResultMessage"]);
                        // Only the first matching row is mapped; any later rows in _dt are
                        // ignored.
                        break;
                    }
                    return objHRFaceMachineRequestAccess;
                }
                return null;
            }
            catch { throw; }
        }

        public HRFaceMachineRequestAccess GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Only the caller's columns are selected, so columns not listed are not read from
                // the table.
                DataTable _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRFaceMachineRequestAccess] A " + condition, parameters);

                // The row-count check returns null on an empty result, so ToObject is only called
                // when at least one row exists.
                if (_dt.Rows.Count > 0)
                {
                    return _dt.ToObject<HRFaceMachineRequestAccess>();
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Writes all eleven columns, SessionId included, so the caller must set SessionId first;
        /// the Guid default in the object is not replaced here. Both date properties go through
        /// ConvertDateString rather than being passed as DateTime values.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRFaceMachineRequestAccess _HRFaceMachineRequestAccess)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRFaceMachineRequestAccess](SessionId, FK_TimekeepingMachineId, ContentAccess, TypeAccess, ComputerRequest, CreateDate, CreateUser, IsProcess, ComputerProcess, ProcessDate, ResultMessage) VALUES(@SessionId, @FK_TimekeepingMachineId, @ContentAccess, @TypeAccess, @ComputerRequest, @CreateDate, @CreateUser, @IsProcess, @ComputerProcess, @ProcessDate, @ResultMessage)",
                        new object[] { "@SessionId", _HRFaceMachineRequestAccess.SessionId, "@FK_TimekeepingMachineId", _HRFaceMachineRequestAccess.FK_TimekeepingMachineId, "@ContentAccess", _HRFaceMachineRequestAccess.ContentAccess, "@TypeAccess", _HRFaceMachineRequestAccess.TypeAccess, "@ComputerRequest", _HRFaceMachineRequestAccess.ComputerRequest, "@CreateDate", _dataContext.ConvertDateString(_HRFaceMachineRequestAccess.CreateDate), "@CreateUser", _HRFaceMachineRequestAccess.CreateUser, "@IsProcess", _HRFaceMachineRequestAccess.IsProcess, "@ComputerProcess", _HRFaceMachineRequestAccess.ComputerProcess, "@ProcessDate", _dataContext.ConvertDateString(_HRFaceMachineRequestAccess.ProcessDate), "@ResultMessage", _HRFaceMachineRequestAccess.ResultMessage });
                // Success is always reported as true; any failure from ExecuteNonQuery comes out
                // as an exception, since the catch rethrows it.
                return true;
            }
            catch { throw; }
        }

        /// <summary>
        /// Each item is inserted with its own call to InsertOnSubmit, in list order.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRFaceMachineRequestAccess> _HRFaceMachineRequestAccesss)
        {
            foreach (HRFaceMachineRequestAccess _HRFaceMachineRequestAccess in _HRFaceMachineRequestAccesss)
            {
                // The first exception stops the loop, and the rows inserted before it have already
                // been sent to the database.
                InsertOnSubmit(schema, _HRFaceMachineRequestAccess);
            }
        }

        /// <summary>
        /// Matches the row by SessionId and overwrites every other column. SessionId itself is not
        /// in the SET list, so this overload cannot change a key.
        /// </summary>
        public int Update(string schema, HRFaceMachineRequestAccess _HRFaceMachineRequestAccess)
        {
            try
            {
                // Returns the affected-row count from ExecuteNonQuery, so 0 means no row had that
                // SessionId. Dates go through ConvertDateString, the same as on insert.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRFaceMachineRequestAccess] SET FK_TimekeepingMachineId=@FK_TimekeepingMachineId, ContentAccess=@ContentAccess, TypeAccess=@TypeAccess, ComputerRequest=@ComputerRequest, CreateDate=@CreateDate, CreateUser=@CreateUser, IsProcess=@IsProcess, ComputerProcess=@ComputerProcess, ProcessDate=@ProcessDate, ResultMessage=@ResultMessage WHERE SessionId=@SessionId",
                        new object[] { "@FK_TimekeepingMachineId", _HRFaceMachineRequestAccess.FK_TimekeepingMachineId, "@ContentAccess", _HRFaceMachineRequestAccess.ContentAccess, "@TypeAccess", _HRFaceMachineRequestAccess.TypeAccess, "@ComputerRequest", _HRFaceMachineRequestAccess.ComputerRequest, "@CreateDate", _dataContext.ConvertDateString(_HRFaceMachineRequestAccess.CreateDate), "@CreateUser", _HRFaceMachineRequestAccess.CreateUser, "@IsProcess", _HRFaceMachineRequestAccess.IsProcess, "@ComputerProcess", _HRFaceMachineRequestAccess.ComputerProcess, "@ProcessDate", _dataContext.ConvertDateString(_HRFaceMachineRequestAccess.ProcessDate), "@ResultMessage", _HRFaceMachineRequestAccess.ResultMessage, "@SessionId", _HRFaceMachineRequestAccess.SessionId });
            }
            catch { throw; }
        }

        /// <summary>
        /// The per-item counts from Update are discarded, so the caller cannot tell from here which
        /// items matched no row.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRFaceMachineRequestAccess> _HRFaceMachineRequestAccesss)
        {
            foreach (HRFaceMachineRequestAccess _HRFaceMachineRequestAccess in _HRFaceMachineRequestAccesss)
            {
                Update(schema, _HRFaceMachineRequestAccess);
            }
        }

        /// <summary>
        /// Also sets SessionId, and relies on the condition text, which is appended right after the
        /// SET list, to choose the rows.
        /// </summary>
        public int Update(string schema, HRFaceMachineRequestAccess _HRFaceMachineRequestAccess, string condition)
        {
            try
            {
                // The condition must supply its own WHERE clause, and it can only use the
                // parameter names in this array. With an empty condition, every row in the table
                // gets the same values, SessionId included.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRFaceMachineRequestAccess] SET SessionId=@SessionId, FK_TimekeepingMachineId=@FK_TimekeepingMachineId, ContentAccess=@ContentAccess, TypeAccess=@TypeAccess, ComputerRequest=@ComputerRequest, CreateDate=@CreateDate, CreateUser=@CreateUser, IsProcess=@IsProcess, ComputerProcess=@ComputerProcess, ProcessDate=@ProcessDate, ResultMessage=@ResultMessage " + condition,
                        new object[] { "@SessionId", _HRFaceMachineRequestAccess.SessionId, "@FK_TimekeepingMachineId", _HRFaceMachineRequestAccess.FK_TimekeepingMachineId, "@ContentAccess", _HRFaceMachineRequestAccess.ContentAccess, "@TypeAccess", _HRFaceMachineRequestAccess.TypeAccess, "@ComputerRequest", _HRFaceMachineRequestAccess.ComputerRequest, "@CreateDate", _dataContext.ConvertDateString(_HRFaceMachineRequestAccess.CreateDate), "@CreateUser", _HRFaceMachineRequestAccess.CreateUser, "@IsProcess", _HRFaceMachineRequestAccess.IsProcess, "@ComputerProcess", _HRFaceMachineRequestAccess.ComputerProcess, "@ProcessDate", _dataContext.ConvertDateString(_HRFaceMachineRequestAccess.ProcessDate), "@ResultMessage", _HRFaceMachineRequestAccess.ResultMessage });
            }
            catch { throw; }
        }

        /// <summary>
        /// Deletes by key and returns the affected-row count: 1 for an existing SessionId, 0 when
        /// none matches.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid SessionId)//Xóa HRFaceMachineRequestAccess
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRFaceMachineRequestAccess] WHERE SessionId=@SessionId", new object[] { "@SessionId", SessionId });
            }
            catch { throw; }
        }

        /// <summary>
        /// Only the object's SessionId is used; its other fields play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRFaceMachineRequestAccess _HRFaceMachineRequestAccess)//Xóa HRFaceMachineRequestAccess
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRFaceMachineRequestAccess] WHERE SessionId=@SessionId", new object[] { "@SessionId", _HRFaceMachineRequestAccess.SessionId });
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition is appended with no alias, so it must carry its own WHERE clause and use
        /// plain column names. An empty condition makes the statement delete every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The affected-row count is returned directly from ExecuteNonQuery.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRFaceMachineRequestAccess] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Deletes each item by its SessionId through the overload above. A SessionId that appears
        /// twice in the list gives a second delete that affects 0 rows, and the counts are
        /// discarded.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRFaceMachineRequestAccess> _HRFaceMachineRequestAccesss)
        {
            foreach (HRFaceMachineRequestAccess _HRFaceMachineRequestAccess in _HRFaceMachineRequestAccesss)
            {
                // An exception from any delete ends the loop, and the deletes before it have
                // already been sent.
                DeleteOnSubmit(schema, _HRFaceMachineRequestAccess);
            }
        }
    }
}
