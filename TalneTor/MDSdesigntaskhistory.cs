/*
 * Reads and writes rows of the [DSDesignTaskHistory] table, which is keyed by a Guid Id and also
 * holds FK_DSDesignTaskId, a creation date and user, and the text columns ComputerInfo,
 * BeforeUpdate and AfterUpdate. All work goes through the IDataContext given at construction. Each
 * call names its schema, which is put in front of the bracketed table name. Reads either copy
 * columns into DSDesignTaskHistory objects by hand or pass the table to ToList and ToObject.
 * Writes bind the object's values as name and value parameter pairs, and the list methods simply
 * loop over the single-item calls.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Stateless apart from the data context, so the schema passed on each call alone decides which
    /// table is touched.
    /// </summary>
    public class MDSdesigntaskhistory : IDSdesigntaskhistory
    {
        /// <summary>
        /// Assigned only in the constructor; a null context is not rejected here and shows up as a
        /// NullReferenceException when a method first uses it.
        /// </summary>
        IDataContext _dataContext;
        public MDSdesigntaskhistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every column of every row as a DataTable with no mapping, for example from
        /// SELECT * FROM dbo.[DSDesignTaskHistory] when schema is "dbo".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch block only rethrows, keeping the original exception and stack trace for
            // the caller.
            try
            {
                DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignTaskHistory]");
                return _result;
            }
            catch { throw; }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignTaskHistory] " + condition, parameters);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// One new DSDesignTaskHistory is made per row; no rows give an empty list rather than
        /// null.
        /// </summary>
        public List<DSDesignTaskHistory> GetListObject(string schema)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignTaskHistory]");
                List<DSDesignTaskHistory> _list = new List<DSDesignTaskHistory>();
                foreach (DataRow _dr in _dt.Rows)
                {
                    DSDesignTaskHistory _DSDesignTaskHistory = new DSDesignTaskHistory();
                    // Reading a column the result lacks throws. DBNull cells are skipped and keep
                    // the new object's starting value. The (Guid) cast is an unboxing that only
                    // accepts a stored Guid.
                    if (_dr["Id"] != null && _dr["Id"] != DBNull.Value)
                        _DSDesignTaskHistory.Id = (Guid)_dr["Id"];
                    if (_dr["FK_DSDesignTaskId"] != null && _dr["FK_DSDesignTaskId"] != DBNull.Value)
                        _DSDesignTaskHistory.FK_DSDesignTaskId = (Guid)_dr["FK_DSDesignTaskId"];
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                        _DSDesignTaskHistory.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                        _DSDesignTaskHistory.CreateUser = Convert.ToString(_dr["CreateUser"]);
                    if (_dr["ComputerInfo"] != null && _dr["ComputerInfo"] != DBNull.Value)
                        _DSDesignTaskHistory.ComputerInfo = Convert.ToString(_dr["ComputerInfo"]);
                    // Convert.ToString turns whatever the cell holds into text, so these two
                    // columns come back as strings whatever their stored type.
                    if (_dr["BeforeUpdate"] != null && _dr["BeforeUpdate"] != DBNull.Value)
                        _DSDesignTaskHistory.BeforeUpdate = Convert.ToString(_dr["BeforeUpdate"]);
                    if (_dr["AfterUpdate"] != null && _dr["AfterUpdate"] != DBNull.Value)
                        _DSDesignTaskHistory.AfterUpdate = Convert.ToString(_dr["AfterUpdate"]);

                    _list.Add(_DSDesignTaskHistory);
                }
                return _list;
            }
            catch { throw; }
        }
        /// <summary>
        /// Aliasing the table as A lets condition use A.column and joins, while A.* keeps the
        /// columns limited to the ones the mapping reads.
        /// </summary>
        public List<DSDesignTaskHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[DSDesignTaskHistory] A " + condition, parameters);
                List<DSDesignTaskHistory> _list = new List<DSDesignTaskHistory>();
                foreach (DataRow _dr in _dt.Rows)
                {
                    DSDesignTaskHistory _DSDesignTaskHistory = new DSDesignTaskHistory();
                    if (_dr["Id"] != null && _dr["Id"] != DBNull.Value)
                        _DSDesignTaskHistory.Id = (Guid)_dr["Id"];
                    if (_dr["FK_DSDesignTaskId"] != null && _dr["FK_DSDesignTaskId"] != DBNull.Value)
                        _DSDesignTaskHistory.FK_DSDesignTaskId = (Guid)_dr["FK_DSDesignTaskId"];
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                        _DSDesignTaskHistory.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                        _DSDesignTaskHistory.CreateUser = Convert.ToString(_dr["CreateUser"]);
                    if (_dr["ComputerInfo"] != null && _dr["ComputerInfo"] != DBNull.Value)
                        _DSDesignTaskHistory.ComputerInfo = Convert.ToString(_dr["ComputerInfo"]);
                    if (_dr["BeforeUpdate"] != null && _dr["BeforeUpdate"] != DBNull.Value)
                        _DSDesignTaskHistory.BeforeUpdate = Convert.ToString(_dr["BeforeUpdate"]);
                    if (_dr["AfterUpdate"] != null && _dr["AfterUpdate"] != DBNull.Value)
                        _DSDesignTaskHistory.AfterUpdate = Convert.ToString(_dr["AfterUpdate"]);

                    _list.Add(_DSDesignTaskHistory);
                }
                return _list;
            }
            catch { throw; }
        }
        /// <summary>
        /// columns is inserted as raw SQL, so it can name A.Id or A.CreateDate; ToList then builds
        /// the objects from only those columns.
        /// </summary>
        public List<DSDesignTaskHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _dt;
                // Only take decides the branch: take of zero or less returns all matching rows and
                // skip is not used, so take -1 with skip 5 returns everything; take 20 with skip
                // 40 calls GetDataRows with skip first, then take.
                if (take <= 0 || ((take == 0) && (skip == 0)))
                    _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[DSDesignTaskHistory] A " + condition, parameters);
                else
                    _dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[DSDesignTaskHistory] A " + condition, skip, take, parameters);
                return _dt.ToList<DSDesignTaskHistory>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Fetches one row by Id and returns null if none is found.
        /// </summary>
        public DSDesignTaskHistory GetObject(string schema, Guid Id)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignTaskHistory] where Id=@Id", "@Id", Id);
                if (_dt.Rows.Count > 0)
                {
                    DSDesignTaskHistory _DSDesignTaskHistory = new DSDesignTaskHistory();
                    // Only the first row is mapped before the break, so any further rows with the
                    // same Id are ignored.
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        if (_dr["Id"] != null && _dr["Id"] != DBNull.Value)
                            _DSDesignTaskHistory.Id = (Guid)_dr["Id"];
                        if (_dr["FK_DSDesignTaskId"] != null && _dr["FK_DSDesignTaskId"] != DBNull.Value)
                            _DSDesignTaskHistory.FK_DSDesignTaskId = (Guid)_dr["FK_DSDesignTaskId"];
                        if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                            _DSDesignTaskHistory.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                        if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                            _DSDesignTaskHistory.CreateUser = Convert.ToString(_dr["CreateUser"]);
                        if (_dr["ComputerInfo"] != null && _dr["ComputerInfo"] != DBNull.Value)
                            _DSDesignTaskHistory.ComputerInfo = Convert.ToString(_dr["ComputerInfo"]);
                        if (_dr["BeforeUpdate"] != null && _dr["BeforeUpdate"] != DBNull.Value)
                            _DSDesignTaskHistory.BeforeUpdate = Convert.ToString(_dr["BeforeUpdate"]);
                        if (_dr["AfterUpdate"] != null && _dr["AfterUpdate"] != DBNull.Value)
                            _DSDesignTaskHistory.AfterUpdate = Convert.ToString(_dr["AfterUpdate"]);
                        break;
                    }
                    return _DSDesignTaskHistory;
                }
                else return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// The object is built from the first row the condition returns; add ORDER BY to condition
        /// if the choice among several rows matters, and expect null when none match.
        /// </summary>
        public DSDesignTaskHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[DSDesignTaskHistory] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    DSDesignTaskHistory _DSDesignTaskHistory = new DSDesignTaskHistory();
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        if (_dr["Id"] != null && _dr["Id"] != DBNull.Value)
                            _DSDesignTaskHistory.Id = (Guid)_dr["Id"];
                        if (_dr["FK_DSDesignTaskId"] != null && _dr["FK_DSDesignTaskId"] != DBNull.Value)
                            _DSDesignTaskHistory.FK_DSDesignTaskId = (Guid)_dr["FK_DSDesignTaskId"];
                        if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                            _DSDesignTaskHistory.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                        if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                            _DSDesignTaskHistory.CreateUser = Convert.ToString(_dr["CreateUser"]);
                        if (_dr["ComputerInfo"] != null && _dr["ComputerInfo"] != DBNull.Value)
                            _DSDesignTaskHistory.ComputerInfo = Convert.ToString(_dr["ComputerInfo"]);
                        if (_dr["BeforeUpdate"] != null && _dr["BeforeUpdate"] != DBNull.Value)
                            _DSDesignTaskHistory.BeforeUpdate = Convert.ToString(_dr["BeforeUpdate"]);
                        if (_dr["AfterUpdate"] != null && _dr["AfterUpdate"] != DBNull.Value)
                            _DSDesignTaskHistory.AfterUpdate = Convert.ToString(_dr["AfterUpdate"]);
                        break;
                    }
                    return _DSDesignTaskHistory;
                }
                else return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// A table with no rows gives null; otherwise ToObject is handed a table limited to the
        /// requested columns, so columns left out never reach the result.
        /// </summary>
        public DSDesignTaskHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[DSDesignTaskHistory] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                    return _dt.ToObject<DSDesignTaskHistory>();
                else return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// All seven columns, Id included, are written from the object, with CreateDate converted
        /// by the context's ConvertDateString. The outcome of ExecuteNonQuery is not checked, so
        /// true only means no exception was raised.
        /// </summary>
        public bool InsertOnSubmit(string schema, DSDesignTaskHistory _DSDesignTaskHistory)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[DSDesignTaskHistory](Id, FK_DSDesignTaskId, CreateDate, CreateUser, ComputerInfo, BeforeUpdate, AfterUpdate) VALUES(@Id, @FK_DSDesignTaskId, @CreateDate, @CreateUser, @ComputerInfo, @BeforeUpdate, @AfterUpdate)", "@Id", _DSDesignTaskHistory.Id, "@FK_DSDesignTaskId", _DSDesignTaskHistory.FK_DSDesignTaskId, "@CreateDate", _dataContext.ConvertDateString(_DSDesignTaskHistory.CreateDate), "@CreateUser", _DSDesignTaskHistory.CreateUser, "@ComputerInfo", _DSDesignTaskHistory.ComputerInfo, "@BeforeUpdate", _DSDesignTaskHistory.BeforeUpdate, "@AfterUpdate", _DSDesignTaskHistory.AfterUpdate);
                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Calls InsertOnSubmit per item; an exception leaves the earlier inserts in place as far
        /// as this method goes, and the later items are never attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<DSDesignTaskHistory> _DSDesignTaskHistorys)
        {
            foreach (DSDesignTaskHistory _DSDesignTaskHistory in _DSDesignTaskHistorys)
                InsertOnSubmit(schema, _DSDesignTaskHistory);
        }
        /// <summary>
        /// Changes every column except Id on the row with the object's Id and passes back the
        /// ExecuteNonQuery result; Id serves only as the lookup key.
        /// </summary>
        public int Update(string schema, DSDesignTaskHistory _DSDesignTaskHistory)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[DSDesignTaskHistory] SET FK_DSDesignTaskId=@FK_DSDesignTaskId, CreateDate=@CreateDate, CreateUser=@CreateUser, ComputerInfo=@ComputerInfo, BeforeUpdate=@BeforeUpdate, AfterUpdate=@AfterUpdate WHERE Id=@Id", "@FK_DSDesignTaskId", _DSDesignTaskHistory.FK_DSDesignTaskId, "@CreateDate", _dataContext.ConvertDateString(_DSDesignTaskHistory.CreateDate), "@CreateUser", _DSDesignTaskHistory.CreateUser, "@ComputerInfo", _DSDesignTaskHistory.ComputerInfo, "@BeforeUpdate", _DSDesignTaskHistory.BeforeUpdate, "@AfterUpdate", _DSDesignTaskHistory.AfterUpdate, "@Id", _DSDesignTaskHistory.Id);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// Update results are discarded, so items with no matching row are skipped without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<DSDesignTaskHistory> _DSDesignTaskHistorys)
        {
            foreach (DSDesignTaskHistory _DSDesignTaskHistory in _DSDesignTaskHistorys)
                Update(schema, _DSDesignTaskHistory);
        }
        /// <summary>
        /// All seven columns, Id included, are set on each row the condition selects. condition
        /// comes right after the SET list, so it must begin with WHERE, and an empty condition
        /// rewrites every row with the same values. Only the seven parameters bound here exist, so
        /// condition can refer to those names or to literals.
        /// </summary>
        public int Update(string schema, DSDesignTaskHistory _DSDesignTaskHistory, string condition)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[DSDesignTaskHistory] SET Id=@Id, FK_DSDesignTaskId=@FK_DSDesignTaskId, CreateDate=@CreateDate, CreateUser=@CreateUser, ComputerInfo=@ComputerInfo, BeforeUpdate=@BeforeUpdate, AfterUpdate=@AfterUpdate " + condition, "@Id", _DSDesignTaskHistory.Id, "@FK_DSDesignTaskId", _DSDesignTaskHistory.FK_DSDesignTaskId, "@CreateDate", _dataContext.ConvertDateString(_DSDesignTaskHistory.CreateDate), "@CreateUser", _DSDesignTaskHistory.CreateUser, "@ComputerInfo", _DSDesignTaskHistory.ComputerInfo, "@BeforeUpdate", _DSDesignTaskHistory.BeforeUpdate, "@AfterUpdate", _DSDesignTaskHistory.AfterUpdate);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// Removes the row with this Id and passes back the ExecuteNonQuery result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[DSDesignTaskHistory] WHERE Id=@Id", "@Id", Id);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletion uses the object's Id alone; its other properties are not compared with the
        /// stored row.
        /// </summary>
        public int DeleteOnSubmit(string schema, DSDesignTaskHistory _DSDesignTaskHistory)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[DSDesignTaskHistory] WHERE Id=@Id", "@Id", _DSDesignTaskHistory.Id);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// condition is placed after the unaliased table name and must supply its own WHERE; with
        /// an empty condition every row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[DSDesignTaskHistory] " + condition, parameters);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes each item by Id and ignores the results; an exception stops the loop, leaving
        /// the remaining items undeleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<DSDesignTaskHistory> _DSDesignTaskHistorys)
        {
            foreach (DSDesignTaskHistory _DSDesignTaskHistory in _DSDesignTaskHistorys)
                DeleteOnSubmit(schema, _DSDesignTaskHistory);
        }
    }
}
