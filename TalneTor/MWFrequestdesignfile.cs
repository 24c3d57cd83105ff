/*
 * Reads and writes rows of the WFRequestDesignFile table in a caller-named schema, converting them
 * to and from WFRequestDesignFile objects through an injected IDataContext. Each row carries seven
 * columns: a Guid Id, a Guid FK_RequestDesign, text columns, a CreateDate and a boolean Inactive.
 * Queries are built by joining schema, table name and any caller-supplied columns or condition.
 * They are sent with parameters given as alternating name and value items. Reads copy columns by
 * hand or use the ToList and ToObject extensions, and the list methods repeat the single-row
 * methods item by item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    using ElleDor;
    /// <summary>
    /// Keeps no per-schema state; every call names its schema, so one instance can serve several.
    /// </summary>
    public class MWFrequestdesignfile : IWFrequestdesignfile
    {
        /// <summary>
        /// Set once in the constructor and shared by every method; nothing checks it for null
        /// before use, so a null context fails on the first query.
        /// </summary>
        private IDataContext _dataContext = null;

        public MWFrequestdesignfile(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table as a raw DataTable, with no mapping to
        /// objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignFile]");
            }
            catch
            {
                // Rethrows the original exception unchanged with its stack trace, as every method
                // in this class does.
                throw;
            }
        }

        /// <summary>
        /// condition is joined after one space and must bring its own WHERE or ORDER BY; no alias
        /// is declared here, so conditions written for alias A, as GetListObject uses, do not fit.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// One object per row, with seven columns copied by name; null or DBNull leaves that
        /// property as the constructor set it, and zero rows give an empty list rather than null.
        /// </summary>
        public List<WFRequestDesignFile> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignFile]");
                List<WFRequestDesignFile> list = new List<WFRequestDesignFile>();
                foreach (DataRow dr in dt.Rows)
                {
                    var _WFRequestDesignFile = new WFRequestDesignFile();
                    // Each indexed column must exist in the result, since DataRow throws
                    // ArgumentException for an unknown column name.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.Id = (Guid)dr["Id"];
                    }
                    if (dr["FK_RequestDesign"] != null && dr["FK_RequestDesign"] != DBNull.Value)
                    {
                        // Unboxing cast, so FK_RequestDesign must hold a Guid; any other stored
                        // type throws InvalidCastException.
                        _WFRequestDesignFile.FK_RequestDesign = (Guid)dr["FK_RequestDesign"];
                    }
                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.FilePath = Convert.ToString(dr["FilePath"]);
                    }
                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean passes a bool value through and maps numbers as
                        // nonzero true, so 1 gives true and 0 gives false.
                        _WFRequestDesignFile.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    list.Add(_WFRequestDesignFile);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<WFRequestDesignFile> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WFRequestDesignFile] A " + condition, parameters);
                List<WFRequestDesignFile> list = new List<WFRequestDesignFile>();
                foreach (DataRow dr in dt.Rows)
                {
                    var _WFRequestDesignFile = new WFRequestDesignFile();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.Id = (Guid)dr["Id"];
                    }
                    if (dr["FK_RequestDesign"] != null && dr["FK_RequestDesign"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.FK_RequestDesign = (Guid)dr["FK_RequestDesign"];
                    }
                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.FilePath = Convert.ToString(dr["FilePath"]);
                    }
                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _WFRequestDesignFile.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    list.Add(_WFRequestDesignFile);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// columns goes right after SELECT and condition after alias A. Take 0 or below reads all
        /// rows and ignores skip. Mapping is done by the ToList extension rather than the
        /// hand-written copy, so how left-out columns are handled depends on that extension.
        /// </summary>
        public List<WFRequestDesignFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WFRequestDesignFile] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, so take 25, skip 50 is passed as 50
                    // then 25.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[WFRequestDesignFile] A " + condition, skip, take, parameters);
                }
                return dt.ToList<WFRequestDesignFile>();
            }
            catch
            {
                throw;
            }
        }

        public WFRequestDesignFile GetObject(string schema, Guid Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignFile] where Id=@Id", "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    var _WFRequestDesignFile = new WFRequestDesignFile();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.Id = (Guid)dr["Id"];
                        }
                        if (dr["FK_RequestDesign"] != null && dr["FK_RequestDesign"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.FK_RequestDesign = (Guid)dr["FK_RequestDesign"];
                        }
                        if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.FilePath = Convert.ToString(dr["FilePath"]);
                        }
                        if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        // Exits after one row, so only the first row in the result is ever mapped.
                        break;
                    }
                    return _WFRequestDesignFile;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// First-row mapping like the Id overload, but the row is chosen by a condition against
        /// alias A; with several matches, any ORDER BY in the condition decides which row is used.
        /// </summary>
        public WFRequestDesignFile GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WFRequestDesignFile] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    var _WFRequestDesignFile = new WFRequestDesignFile();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.Id = (Guid)dr["Id"];
                        }
                        if (dr["FK_RequestDesign"] != null && dr["FK_RequestDesign"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.FK_RequestDesign = (Guid)dr["FK_RequestDesign"];
                        }
                        if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.FilePath = Convert.ToString(dr["FilePath"]);
                        }
                        if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _WFRequestDesignFile.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        break;
                    }
                    return _WFRequestDesignFile;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the object with ToObject from only the requested columns; an empty result returns
        /// null before ToObject is reached.
        /// </summary>
        public WFRequestDesignFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WFRequestDesignFile] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<WFRequestDesignFile>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Binds all seven properties by name, with CreateDate passed through ConvertDateString and
        /// Inactive as the bool itself. The row count is ignored, so the result is true on success,
        /// and any failure arrives as an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, WFRequestDesignFile _WFRequestDesignFile)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[WFRequestDesignFile](Id, FK_RequestDesign, FilePath, FileNameWithExt, CreateDate, CreateUser, Inactive) VALUES(@Id, @FK_RequestDesign, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @Inactive)", 
                "@Id", _WFRequestDesignFile.Id, "@FK_RequestDesign", _WFRequestDesignFile.FK_RequestDesign, "@FilePath", _WFRequestDesignFile.FilePath, "@FileNameWithExt", _WFRequestDesignFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignFile.CreateDate), "@CreateUser", _WFRequestDesignFile.CreateUser, "@Inactive", _WFRequestDesignFile.Inactive);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items in list order, one statement each; an exception ends the loop with earlier
        /// rows already written, and an empty list sends nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<WFRequestDesignFile> _WFRequestDesignFiles)
        {
            foreach (var t in _WFRequestDesignFiles)
            {
                this.InsertOnSubmit(schema, t);
            }
        }

        /// <summary>
        /// Overwrites every column except Id on the row whose Id equals the object's Id. Id appears
        /// only in WHERE, so this cannot move a row to a new key, and an unknown Id changes
        /// nothing.
        /// </summary>
        public int Update(string schema, WFRequestDesignFile _WFRequestDesignFile)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WFRequestDesignFile] SET FK_RequestDesign=@FK_RequestDesign, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive WHERE Id=@Id", 
                "@FK_RequestDesign", _WFRequestDesignFile.FK_RequestDesign, "@FilePath", _WFRequestDesignFile.FilePath, "@FileNameWithExt", _WFRequestDesignFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignFile.CreateDate), "@CreateUser", _WFRequestDesignFile.CreateUser, "@Inactive", _WFRequestDesignFile.Inactive, "@Id", _WFRequestDesignFile.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates items one by one and ignores each returned count, so misses go unnoticed here; a
        /// failure stops the loop with earlier updates kept.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<WFRequestDesignFile> _WFRequestDesignFiles)
        {
            foreach (var t in _WFRequestDesignFiles)
            {
                this.Update(schema, t);
            }
        }

        /// <summary>
        /// Writes every column, Id included, to all rows the condition selects, so several matches
        /// all receive this object's Id and values, and an empty condition rewrites the whole
        /// table. Only the object's own parameters are bound, so the condition can use those names
        /// but cannot add others.
        /// </summary>
        public int Update(string schema, WFRequestDesignFile _WFRequestDesignFile, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WFRequestDesignFile] SET Id=@Id, FK_RequestDesign=@FK_RequestDesign, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive " + condition, 
                "@Id", _WFRequestDesignFile.Id, "@FK_RequestDesign", _WFRequestDesignFile.FK_RequestDesign, "@FilePath", _WFRequestDesignFile.FilePath, "@FileNameWithExt", _WFRequestDesignFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignFile.CreateDate), "@CreateUser", _WFRequestDesignFile.CreateUser, "@Inactive", _WFRequestDesignFile.Inactive
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns ExecuteNonQuery's result; an Id with no row deletes nothing.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesignFile] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id selects the row; its other properties are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, WFRequestDesignFile _WFRequestDesignFile)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesignFile] WHERE Id=@Id", "@Id", _WFRequestDesignFile.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is joined with no alias, so it names columns directly; an empty condition
        /// deletes all rows of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesignFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes through the object overload one item at a time; an exception stops the loop
        /// after earlier deletions have run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<WFRequestDesignFile> _WFRequestDesignFiles)
        {
            foreach (var t in _WFRequestDesignFiles)
            {
                this.DeleteOnSubmit(schema, t);
            }
        }
    }
}
