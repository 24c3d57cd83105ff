/*
 * Reads and writes rows of the [DSDesignTaskFile] table in a schema the caller names on each call,
 * through an injected IDataContext. The SQL text is built from the schema prefix and the bracketed
 * table name. The condition overloads then append a caller-written clause as given, and values
 * travel as parameters passed as alternating name and value arguments. Read methods either map
 * seven columns by hand, skipping null and DBNull cells, or pass the table to the ToList and
 * ToObject helpers. The list-taking methods loop over the single-item ones. No method handles an
 * exception: each try block rethrows it unchanged, and the loops have no try at all.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Its only state is the data context given at construction; the schema arrives with every
    /// call, so one instance can serve any schema.
    /// </summary>
    public class MDSdesigntaskfile : IDSdesigntaskfile
    {
        /// <summary>
        /// Set once in the constructor and used by every method; nothing here checks it for null,
        /// so a null context fails with NullReferenceException on the first call.
        /// </summary>
        IDataContext _dataContext;
        public MDSdesigntaskfile(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the raw table with all columns; the schema is placed before the table name as
        /// written, so "dbo" yields SELECT * FROM dbo.[DSDesignTaskFile].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The bare catch rethrows with the original stack trace, so callers see the data
            // context's own exception; the same pattern repeats in every method below.
            try
            {
                DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignTaskFile]");
                return _result;
            }
            catch { throw; }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignTaskFile] " + condition, parameters);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// Builds a new DSDesignTaskFile for each row; an empty table gives an empty list, never
        /// null.
        /// </summary>
        public List<DSDesignTaskFile> GetListObject(string schema)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignTaskFile]");
                List<DSDesignTaskFile> _list = new List<DSDesignTaskFile>();
                foreach (DataRow _dr in _dt.Rows)
                {
                    DSDesignTaskFile _DSDesignTaskFile = new DSDesignTaskFile();
                    // The string indexer throws if the result has no such column. A DBNull cell is
                    // skipped, leaving the property as a new DSDesignTaskFile has it. The (Guid)
                    // cast unboxes, so a column holding anything other than a Guid throws
                    // InvalidCastException.
                    if (_dr["DesignFileId"] != null && _dr["DesignFileId"] != DBNull.Value)
                        _DSDesignTaskFile.DesignFileId = (Guid)_dr["DesignFileId"];
                    if (_dr["FilePath"] != null && _dr["FilePath"] != DBNull.Value)
                        _DSDesignTaskFile.FilePath = Convert.ToString(_dr["FilePath"]);
                    if (_dr["FileNameWithExt"] != null && _dr["FileNameWithExt"] != DBNull.Value)
                        _DSDesignTaskFile.FileNameWithExt = Convert.ToString(_dr["FileNameWithExt"]);
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                        _DSDesignTaskFile.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                        _DSDesignTaskFile.CreateUser = Convert.ToString(_dr["CreateUser"]);
                    if (_dr["FK_ReferId"] != null && _dr["FK_ReferId"] != DBNull.Value)
                        _DSDesignTaskFile.FK_ReferId = (Guid)_dr["FK_ReferId"];
                    // Convert.ToInt32 accepts any convertible number or numeric string here,
                    // unlike the direct Guid casts above, which require the exact type.
                    if (_dr["FileType"] != null && _dr["FileType"] != DBNull.Value)
                        _DSDesignTaskFile.FileType = Convert.ToInt32(_dr["FileType"]);

                    _list.Add(_DSDesignTaskFile);
                }
                return _list;
            }
            catch { throw; }
        }
        /// <summary>
        /// The table is aliased A and only A.* is selected, so condition may refer to A.column or
        /// join other tables while the result still holds exactly the columns the mapping below
        /// reads.
        /// </summary>
        public List<DSDesignTaskFile> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[DSDesignTaskFile] A " + condition, parameters);
                List<DSDesignTaskFile> _list = new List<DSDesignTaskFile>();
                foreach (DataRow _dr in _dt.Rows)
                {
                    DSDesignTaskFile _DSDesignTaskFile = new DSDesignTaskFile();
                    if (_dr["DesignFileId"] != null && _dr["DesignFileId"] != DBNull.Value)
                        _DSDesignTaskFile.DesignFileId = (Guid)_dr["DesignFileId"];
                    if (_dr["FilePath"] != null && _dr["FilePath"] != DBNull.Value)
                        _DSDesignTaskFile.FilePath = Convert.ToString(_dr["FilePath"]);
                    if (_dr["FileNameWithExt"] != null && _dr["FileNameWithExt"] != DBNull.Value)
                        _DSDesignTaskFile.FileNameWithExt = Convert.ToString(_dr["FileNameWithExt"]);
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                        _DSDesignTaskFile.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                        _DSDesignTaskFile.CreateUser = Convert.ToString(_dr["CreateUser"]);
                    if (_dr["FK_ReferId"] != null && _dr["FK_ReferId"] != DBNull.Value)
                        _DSDesignTaskFile.FK_ReferId = (Guid)_dr["FK_ReferId"];
                    if (_dr["FileType"] != null && _dr["FileType"] != DBNull.Value)
                        _DSDesignTaskFile.FileType = Convert.ToInt32(_dr["FileType"]);

                    _list.Add(_DSDesignTaskFile);
                }
                return _list;
            }
            catch { throw; }
        }
        /// <summary>
        /// Selects only the listed columns and lets ToList build the objects, so columns is raw SQL
        /// such as "A.DesignFileId, A.FilePath".
        /// </summary>
        public List<DSDesignTaskFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _dt;
                // The branch depends only on take: any take of zero or less reads every matching
                // row and ignores skip, so take 0 with skip 20 still returns all rows, while take
                // 10 with skip 20 goes to GetDataRows, which receives skip before take.
                if (take <= 0 || ((take == 0) && (skip == 0)))
                    _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[DSDesignTaskFile] A " + condition, parameters);
                else
                    _dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[DSDesignTaskFile] A " + condition, skip, take, parameters);
                return _dt.ToList<DSDesignTaskFile>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Looks up one row by key and returns null when no row matches.
        /// </summary>
        public DSDesignTaskFile GetObject(string schema, Guid DesignFileId)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignTaskFile] where DesignFileId=@DesignFileId", "@DesignFileId", DesignFileId);
                if (_dt.Rows.Count > 0)
                {
                    DSDesignTaskFile _DSDesignTaskFile = new DSDesignTaskFile();
                    // The loop maps the first row and then breaks, so if several rows carried the
                    // same key only the first one returned would be used.
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        if (_dr["DesignFileId"] != null && _dr["DesignFileId"] != DBNull.Value)
                            _DSDesignTaskFile.DesignFileId = (Guid)_dr["DesignFileId"];
                        if (_dr["FilePath"] != null && _dr["FilePath"] != DBNull.Value)
                            _DSDesignTaskFile.FilePath = Convert.ToString(_dr["FilePath"]);
                        if (_dr["FileNameWithExt"] != null && _dr["FileNameWithExt"] != DBNull.Value)
                            _DSDesignTaskFile.FileNameWithExt = Convert.ToString(_dr["FileNameWithExt"]);
                        if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                            _DSDesignTaskFile.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                        if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                            _DSDesignTaskFile.CreateUser = Convert.ToString(_dr["CreateUser"]);
                        if (_dr["FK_ReferId"] != null && _dr["FK_ReferId"] != DBNull.Value)
                            _DSDesignTaskFile.FK_ReferId = (Guid)_dr["FK_ReferId"];
                        if (_dr["FileType"] != null && _dr["FileType"] != DBNull.Value)
                            _DSDesignTaskFile.FileType = Convert.ToInt32(_dr["FileType"]);
                        break;
                    }
                    return _DSDesignTaskFile;
                }
                else return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the first row the condition selects, or null when none do; without an ORDER BY
        /// in condition, which row comes first is up to the database.
        /// </summary>
        public DSDesignTaskFile GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[DSDesignTaskFile] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    DSDesignTaskFile _DSDesignTaskFile = new DSDesignTaskFile();
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        if (_dr["DesignFileId"] != null && _dr["DesignFileId"] != DBNull.Value)
                            _DSDesignTaskFile.DesignFileId = (Guid)_dr["DesignFileId"];
                        if (_dr["FilePath"] != null && _dr["FilePath"] != DBNull.Value)
                            _DSDesignTaskFile.FilePath = Convert.ToString(_dr["FilePath"]);
                        if (_dr["FileNameWithExt"] != null && _dr["FileNameWithExt"] != DBNull.Value)
                            _DSDesignTaskFile.FileNameWithExt = Convert.ToString(_dr["FileNameWithExt"]);
                        if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                            _DSDesignTaskFile.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                        if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                            _DSDesignTaskFile.CreateUser = Convert.ToString(_dr["CreateUser"]);
                        if (_dr["FK_ReferId"] != null && _dr["FK_ReferId"] != DBNull.Value)
                            _DSDesignTaskFile.FK_ReferId = (Guid)_dr["FK_ReferId"];
                        if (_dr["FileType"] != null && _dr["FileType"] != DBNull.Value)
                            _DSDesignTaskFile.FileType = Convert.ToInt32(_dr["FileType"]);
                        break;
                    }
                    return _DSDesignTaskFile;
                }
                else return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns null when nothing matches; otherwise ToObject receives a table that holds only
        /// the requested columns, so unlisted columns never reach the object.
        /// </summary>
        public DSDesignTaskFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[DSDesignTaskFile] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                    return _dt.ToObject<DSDesignTaskFile>();
                else return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Writes every column, the key included, from the object. CreateDate goes through the
        /// context's ConvertDateString instead of being bound as a DateTime. The ExecuteNonQuery
        /// result is dropped, so the method returns true whenever no exception occurs.
        /// </summary>
        public bool InsertOnSubmit(string schema, DSDesignTaskFile _DSDesignTaskFile)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[DSDesignTaskFile](DesignFileId, FilePath, FileNameWithExt, CreateDate, CreateUser, FK_ReferId, FileType) VALUES(@DesignFileId, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @FK_ReferId, @FileType)", "@DesignFileId", _DSDesignTaskFile.DesignFileId, "@FilePath", _DSDesignTaskFile.FilePath, "@FileNameWithExt", _DSDesignTaskFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_DSDesignTaskFile.CreateDate), "@CreateUser", _DSDesignTaskFile.CreateUser, "@FK_ReferId", _DSDesignTaskFile.FK_ReferId, "@FileType", _DSDesignTaskFile.FileType);
                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Inserts items one by one; an exception ends the loop at that item, and this method does
        /// not undo the rows written before it. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<DSDesignTaskFile> _DSDesignTaskFiles)
        {
            foreach (DSDesignTaskFile _DSDesignTaskFile in _DSDesignTaskFiles)
                InsertOnSubmit(schema, _DSDesignTaskFile);
        }
        /// <summary>
        /// Overwrites the six non-key columns of the row whose DesignFileId equals the object's;
        /// the key is only used to find the row, and the ExecuteNonQuery result is passed back.
        /// </summary>
        public int Update(string schema, DSDesignTaskFile _DSDesignTaskFile)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[DSDesignTaskFile] SET FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ReferId=@FK_ReferId, FileType=@FileType WHERE DesignFileId=@DesignFileId", "@FilePath", _DSDesignTaskFile.FilePath, "@FileNameWithExt", _DSDesignTaskFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_DSDesignTaskFile.CreateDate), "@CreateUser", _DSDesignTaskFile.CreateUser, "@FK_ReferId", _DSDesignTaskFile.FK_ReferId, "@FileType", _DSDesignTaskFile.FileType, "@DesignFileId", _DSDesignTaskFile.DesignFileId);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// Each Update result is dropped, so an item whose key matches no row goes unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<DSDesignTaskFile> _DSDesignTaskFiles)
        {
            foreach (DSDesignTaskFile _DSDesignTaskFile in _DSDesignTaskFiles)
                Update(schema, _DSDesignTaskFile);
        }
        /// <summary>
        /// Sets all seven columns, DesignFileId included, on every row that condition selects.
        /// condition follows the SET list directly and needs its own WHERE, and an empty condition
        /// applies the object's values to every row in the table. No extra parameters are accepted,
        /// so condition can use only literals or the seven parameter names bound here.
        /// </summary>
        public int Update(string schema, DSDesignTaskFile _DSDesignTaskFile, string condition)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[DSDesignTaskFile] SET DesignFileId=@DesignFileId, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ReferId=@FK_ReferId, FileType=@FileType " + condition, "@DesignFileId", _DSDesignTaskFile.DesignFileId, "@FilePath", _DSDesignTaskFile.FilePath, "@FileNameWithExt", _DSDesignTaskFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_DSDesignTaskFile.CreateDate), "@CreateUser", _DSDesignTaskFile.CreateUser, "@FK_ReferId", _DSDesignTaskFile.FK_ReferId, "@FileType", _DSDesignTaskFile.FileType);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes by key and passes back the ExecuteNonQuery result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DesignFileId)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[DSDesignTaskFile] WHERE DesignFileId=@DesignFileId", "@DesignFileId", DesignFileId);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// Only the object's DesignFileId is used; its other values need not match the stored row.
        /// </summary>
        public int DeleteOnSubmit(string schema, DSDesignTaskFile _DSDesignTaskFile)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[DSDesignTaskFile] WHERE DesignFileId=@DesignFileId", "@DesignFileId", _DSDesignTaskFile.DesignFileId);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// condition follows the table name with no alias and needs its own WHERE; an empty
        /// condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                int _result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[DSDesignTaskFile] " + condition, parameters);
                return _result;
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes each object by its key and ignores the results; the first exception stops the
        /// loop and leaves the rest in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<DSDesignTaskFile> _DSDesignTaskFiles)
        {
            foreach (DSDesignTaskFile _DSDesignTaskFile in _DSDesignTaskFiles)
                DeleteOnSubmit(schema, _DSDesignTaskFile);
        }
    }
}
