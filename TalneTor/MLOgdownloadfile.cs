/*
 * Maps rows of the LogDownloadFile table, in a schema chosen on each call, to and from
 * LogDownloadFile objects through an injected IDataContext. Each statement is built by joining the
 * schema, the table name and any column list or condition text given by the caller into one SQL
 * string, while values travel separately as name/value parameter pairs. Reads either copy the four
 * columns Id, FullFilePath, UserShare and DownloadDate by hand or pass the table to the
 * ToList/ToObject helpers. Writes call ExecuteNonQuery and return its row count. The batch methods
 * loop over the single-row methods, one statement per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MLOgdownloadfile : ILOgdownloadfile
    {
        /// <summary>
        /// The data context is the class's only state, and every method sends its SQL through it,
        /// so no rows are cached here.
        /// </summary>
        private IDataContext _dataContext;
        public MLOgdownloadfile(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        /// <summary>
        /// Returns all rows and columns; schema is inserted as written, so "dbo" yields "SELECT *
        /// FROM dbo.[LogDownloadFile]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try { return _dataContext.GetData("SELECT * FROM " + schema + ".[LogDownloadFile]"); }
            catch (Exception) { throw; }
        }
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try { return _dataContext.GetData("SELECT * FROM " + schema + ".[LogDownloadFile] " + condition, parameters); }
            catch (Exception) { throw; }
        }

        public List<LogDownloadFile> GetListObject(string schema)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[LogDownloadFile]");
                List<LogDownloadFile> _LogDownloadFiles = new List<LogDownloadFile>();
                LogDownloadFile _LogDownloadFile;
                // Each row becomes a new object. A column holding DBNull leaves that property at
                // its default instead of failing the conversion. Id is unboxed directly, so the
                // column must come back as a Guid. An empty table gives an empty list, not null.
                foreach (DataRow dr in data.Rows)
                {
                    _LogDownloadFile = new LogDownloadFile();
								   if (dr["Id"] != null && dr["Id"] != DBNull.Value) _LogDownloadFile.Id = (Guid)dr["Id"];
					if (dr["FullFilePath"] != null && dr["FullFilePath"] != DBNull.Value) _LogDownloadFile.FullFilePath = Convert.ToString(dr["FullFilePath"]);
					if (dr["UserShare"] != null && dr["UserShare"] != DBNull.Value) _LogDownloadFile.UserShare = Convert.ToString(dr["UserShare"]);
					if (dr["DownloadDate"] != null && dr["DownloadDate"] != DBNull.Value) _LogDownloadFile.DownloadDate = Convert.ToDateTime(dr["DownloadDate"]);
					_LogDownloadFiles.Add(_LogDownloadFile);
                }
                return _LogDownloadFiles;
            }
            catch (Exception) { throw; }
        }
        public List<LogDownloadFile> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // The table is aliased A here, so condition may refer to columns as A.Name.
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[LogDownloadFile] A " + condition, parameters);
                List<LogDownloadFile> _LogDownloadFiles = new List<LogDownloadFile>();
                LogDownloadFile _LogDownloadFile;
                foreach (DataRow dr in data.Rows)
                {
                    _LogDownloadFile = new LogDownloadFile();
								   if (dr["Id"] != null && dr["Id"] != DBNull.Value) _LogDownloadFile.Id = (Guid)dr["Id"];
					if (dr["FullFilePath"] != null && dr["FullFilePath"] != DBNull.Value) _LogDownloadFile.FullFilePath = Convert.ToString(dr["FullFilePath"]);
					if (dr["UserShare"] != null && dr["UserShare"] != DBNull.Value) _LogDownloadFile.UserShare = Convert.ToString(dr["UserShare"]);
					if (dr["DownloadDate"] != null && dr["DownloadDate"] != DBNull.Value) _LogDownloadFile.DownloadDate = Convert.ToDateTime(dr["DownloadDate"]);
					_LogDownloadFiles.Add(_LogDownloadFile);
                }
                return _LogDownloadFiles;
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// columns picks the projection, for example "A.Id, A.FullFilePath", and ToList fills
        /// whatever properties the returned columns provide.
        /// </summary>
        public List<LogDownloadFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable data;
                // A take of zero or below turns paging off and skip is then ignored, so take=0,
                // skip=20 returns every matching row. With take=10, skip=20, the values 20 and 10
                // are passed to GetDataRows.
                if ((take <= 0) || (take == 0 && skip == 0))
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[LogDownloadFile] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[LogDownloadFile] A " + condition, skip, take, parameters);
                return data.ToList<LogDownloadFile>();
            }
            catch (Exception) { throw; }
        }

        public LogDownloadFile GetObject(string schema, Guid Id)
        {
            try
            {
                // Id is bound as the pair "@Id", Id rather than being written into the SQL text.
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[LogDownloadFile] where Id=@Id", "@Id", Id);
                // With no match the method returns null. Otherwise the loop reads only the first
                // row and then breaks.
                if (data.Rows.Count > 0)
                {
                    LogDownloadFile _LogDownloadFile = new LogDownloadFile();
                    foreach (DataRow dr in data.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value) _LogDownloadFile.Id = (Guid)dr["Id"];
						if (dr["FullFilePath"] != null && dr["FullFilePath"] != DBNull.Value) _LogDownloadFile.FullFilePath = Convert.ToString(dr["FullFilePath"]);
						if (dr["UserShare"] != null && dr["UserShare"] != DBNull.Value) _LogDownloadFile.UserShare = Convert.ToString(dr["UserShare"]);
						if (dr["DownloadDate"] != null && dr["DownloadDate"] != DBNull.Value) _LogDownloadFile.DownloadDate = Convert.ToDateTime(dr["DownloadDate"]);
						break;
                    }
                    return _LogDownloadFile;
                }
                return null;
            }
            catch (Exception) { throw; }
        }
        public LogDownloadFile GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // Only the first returned row is mapped, so without an ORDER BY in condition, the
                // database decides which of several matches is used.
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[LogDownloadFile] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    LogDownloadFile _LogDownloadFile = new LogDownloadFile();
                    foreach (DataRow dr in data.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value) _LogDownloadFile.Id = (Guid)dr["Id"];
						if (dr["FullFilePath"] != null && dr["FullFilePath"] != DBNull.Value) _LogDownloadFile.FullFilePath = Convert.ToString(dr["FullFilePath"]);
						if (dr["UserShare"] != null && dr["UserShare"] != DBNull.Value) _LogDownloadFile.UserShare = Convert.ToString(dr["UserShare"]);
						if (dr["DownloadDate"] != null && dr["DownloadDate"] != DBNull.Value) _LogDownloadFile.DownloadDate = Convert.ToDateTime(dr["DownloadDate"]);
						break;
                    }
                    return _LogDownloadFile;
                }
                return null;
            }
            catch (Exception) { throw; }
        }
        public LogDownloadFile GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[LogDownloadFile] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    // The object is built by the ToObject helper from whatever columns the
                    // projection returned. Null is returned when there are no rows.
                    return data.ToObject<LogDownloadFile>();
                }
                return null;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Id is stored as supplied, so the caller must set it first. DownloadDate passes through
        /// ConvertDateString before binding. Any failure surfaces as an exception, so the method
        /// only ever returns true.
        /// </summary>
        public bool InsertOnSubmit(string schema, LogDownloadFile _LogDownloadFile)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[LogDownloadFile](Id, FullFilePath, UserShare, DownloadDate) VALUES(@Id, @FullFilePath, @UserShare, @DownloadDate)", 
                    "@Id", _LogDownloadFile.Id, 
                    "@FullFilePath", _LogDownloadFile.FullFilePath,
                    "@UserShare", _LogDownloadFile.UserShare,
                    "@DownloadDate", _dataContext.ConvertDateString(_LogDownloadFile.DownloadDate)
);
                return true;
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Each item runs its own INSERT. If one throws, the earlier rows stay written and the
        /// later ones are never attempted.
        /// </summary>
        public void InsertAllSubmit (string schema, List<LogDownloadFile> _LogDownloadFiles)
        {
            foreach (var _LogDownloadFile in _LogDownloadFiles)
            {
                InsertOnSubmit(schema, _LogDownloadFile);
            }
        }
        /// <summary>
        /// Rows are matched by Id and the other three columns are overwritten. The result is the
        /// affected count, 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, LogDownloadFile _LogDownloadFile)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[LogDownloadFile] SET FullFilePath=@FullFilePath, UserShare=@UserShare, DownloadDate=@DownloadDate WHERE Id=@Id", 
                    "@FullFilePath", _LogDownloadFile.FullFilePath, 
                    "@UserShare", _LogDownloadFile.UserShare, 
                    "@DownloadDate", _dataContext.ConvertDateString(_LogDownloadFile.DownloadDate), 
                    "@Id", _LogDownloadFile.Id
);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// The counts from Update are discarded, so an item with no matching row passes without
        /// notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<LogDownloadFile> _LogDownloadFiles)
        {
            foreach (var _LogDownloadFile in _LogDownloadFiles)
            {
                Update(schema, _LogDownloadFile);
            }
        }
        /// <summary>
        /// This overload also writes Id, and the rows it changes are chosen only by condition. An
        /// empty condition applies the same values to every row in the table.
        /// </summary>
        public int Update(string schema, LogDownloadFile _LogDownloadFile, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[LogDownloadFile] SET Id=@Id, FullFilePath=@FullFilePath, UserShare=@UserShare, DownloadDate=@DownloadDate " + condition, 
                    "@Id", _LogDownloadFile.Id, 
                    "@FullFilePath", _LogDownloadFile.FullFilePath, 
                    "@UserShare", _LogDownloadFile.UserShare, 
                    "@DownloadDate", _dataContext.ConvertDateString(_LogDownloadFile.DownloadDate)
);
            }
            catch (Exception) { throw; }
        }
        
        /// <summary>
        /// Returns the number of rows deleted, 0 when the Id is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[LogDownloadFile] WHERE Id=@Id", "@Id", Id); }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Only the object's Id is used to find the row; its other fields play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, LogDownloadFile _LogDownloadFile)
        {
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[LogDownloadFile] WHERE Id=@Id", "@Id", _LogDownloadFile.Id); }
            catch (Exception) { throw; }
        }
        public int DeleteOnSubmit(string schema, string condition, params Object[] parameters)
        {
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[LogDownloadFile] " + condition, parameters); }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Items are deleted one at a time by Id, and the loop stops at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<LogDownloadFile> _LogDownloadFiles)
        {
            foreach (var _LogDownloadFile in _LogDownloadFiles)
            {
                DeleteOnSubmit(schema, _LogDownloadFile);
            }
        }
    }
}
