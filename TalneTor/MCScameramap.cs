/*
 * Reads and writes rows of the CSCameraMap table, in a schema the caller picks on every call, as
 * ElleDor.CSCameraMap objects. All database access goes through the injected IDataContext. Each
 * query is built by joining the schema, the bracketed table name and any clause the caller
 * supplies, and values are passed as alternating name/value parameter pairs. The full-row reads
 * copy each non-null column into a new object by hand, while the Limit variants give their table
 * to ToList or ToObject. The batch methods loop over a list and call the single-item method once
 * per element, and every catch rethrows the exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// The class keeps no state besides the data context, so one instance can serve any schema. The
    /// schema string is inserted verbatim in front of the dot in every statement.
    /// </summary>
    public class MCScameramap : ICScameramap
    {
        /// <summary>
        /// Set once by the constructor and used by every method for all reads and writes.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Nothing checks the context for null, so a null argument only surfaces as an exception on
        /// the first query.
        /// </summary>
        public MCScameramap(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Support Method

        /// <summary>
        /// Returns every column of every row as a raw table. For example, schema dbo produces
        /// SELECT * FROM dbo.[CSCameraMap].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CSCameraMap]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see exactly what the data context raised; the same pattern recurs in
                // every method.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CSCameraMap] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one object per row in table order. An empty table yields an empty list, not null.
        /// </summary>
        public List<ElleDor.CSCameraMap> GetListObject(string schema)
        {
            try
            {
                DataTable _CSCameraMaps = _dataContext.GetData("SELECT * FROM " + schema + ".[CSCameraMap]");
                List<ElleDor.CSCameraMap> _CSCameraMaplist = new List<ElleDor.CSCameraMap>();
                foreach (DataRow dr in _CSCameraMaps.Rows)
                {
                    ElleDor.CSCameraMap _CSCameraMap = new ElleDor.CSCameraMap();
                    // Each column is copied only when it holds a value. A DBNull column leaves
                    // that property at whatever value a new CSCameraMap starts with.
                    if (dr["MapId"] != null && dr["MapId"] != DBNull.Value)
                    {
                        // The direct unbox requires the column to arrive as a Guid. Any other
                        // runtime type throws InvalidCastException, and the whole list is lost.
                        _CSCameraMap.MapId = (Guid)dr["MapId"];
                    }
                    if (dr["MapName"] != null && dr["MapName"] != DBNull.Value)
                    {
                        _CSCameraMap.MapName = Convert.ToString(dr["MapName"]);
                    }
                    if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != DBNull.Value)
                    {
                        _CSCameraMap.FK_OrganizationId = (Guid)dr["FK_OrganizationId"];
                    }
                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        _CSCameraMap.FilePath = Convert.ToString(dr["FilePath"]);
                    }
                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        _CSCameraMap.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime also accepts string values and parses them with the
                        // current culture, so the result depends on how the provider returns the
                        // column.
                        _CSCameraMap.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _CSCameraMap.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit or bool directly, and any nonzero number
                        // becomes true.
                        _CSCameraMap.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }

                    _CSCameraMaplist.Add(_CSCameraMap);
                }
                return _CSCameraMaplist;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The table is aliased A, so the condition may qualify columns as A.MapName or join other
        /// tables against A. Because only A.* is selected, joined columns never reach the mapping
        /// below.
        /// </summary>
        public List<ElleDor.CSCameraMap> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _CSCameraMaps = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CSCameraMap] A " + condition, parameters);
                List<ElleDor.CSCameraMap> _CSCameraMaplist = new List<ElleDor.CSCameraMap>();
                foreach (DataRow dr in _CSCameraMaps.Rows)
                {
                    ElleDor.CSCameraMap _CSCameraMap = new ElleDor.CSCameraMap();
                    if (dr["MapId"] != null && dr["MapId"] != DBNull.Value)
                    {
                        _CSCameraMap.MapId = (Guid)dr["MapId"];
                    }
                    if (dr["MapName"] != null && dr["MapName"] != DBNull.Value)
                    {
                        _CSCameraMap.MapName = Convert.ToString(dr["MapName"]);
                    }
                    if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != DBNull.Value)
                    {
                        _CSCameraMap.FK_OrganizationId = (Guid)dr["FK_OrganizationId"];
                    }
                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        _CSCameraMap.FilePath = Convert.ToString(dr["FilePath"]);
                    }
                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        _CSCameraMap.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _CSCameraMap.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _CSCameraMap.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _CSCameraMap.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }

                    _CSCameraMaplist.Add(_CSCameraMap);
                }
                return _CSCameraMaplist;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the listed columns are selected, and the objects are built by ToList rather than by
        /// the per-column copying used above. The columns may be written plain or qualified with A.
        /// </summary>
        public List<ElleDor.CSCameraMap> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _CSCameraMaps = new DataTable();
                // A take of zero or less fetches every matching row and ignores skip. For example,
                // take 0 with skip 50 still returns the full result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _CSCameraMaps = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CSCameraMap] A " + condition, parameters);
                }
                else
                {
                    // A positive take pages the result, with skip passed before take. For example,
                    // take 20 and skip 40 ask GetDataRows for 20 rows after the first 40.
                    _CSCameraMaps = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CSCameraMap] A " + condition, skip, take, parameters);
                }
                return _CSCameraMaps.ToList<ElleDor.CSCameraMap>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Get Object
        /// <summary>
        /// Looks up a single map by MapId and returns null, rather than throwing, when no row has
        /// that key.
        /// </summary>
        public CSCameraMap GetObject(string schema,Guid MapId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CSCameraMap] where MapId=@MapId", "@MapId", MapId);
                if (dt.Rows.Count > 0)
                {
                    CSCameraMap _CSCameraMap = new CSCameraMap();
                    // The loop body runs at most once because of the break below, so if several
                    // rows come back, only the first one is mapped.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MapId"] != null && dr["MapId"] != DBNull.Value)
                        {
                            _CSCameraMap.MapId = (Guid)dr["MapId"];
                        }
                        if (dr["MapName"] != null && dr["MapName"] != DBNull.Value)
                        {
                            _CSCameraMap.MapName = Convert.ToString(dr["MapName"]);
                        }
                        if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != DBNull.Value)
                        {
                            _CSCameraMap.FK_OrganizationId = (Guid)dr["FK_OrganizationId"];
                        }
                        if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                        {
                            _CSCameraMap.FilePath = Convert.ToString(dr["FilePath"]);
                        }
                        if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                        {
                            _CSCameraMap.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _CSCameraMap.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _CSCameraMap.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _CSCameraMap.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        break;
                    }
                    return _CSCameraMap;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matched by the condition under alias A, or null if none match.
        /// Unless the condition contains ORDER BY, the database decides which row comes first.
        /// </summary>
        public ElleDor.CSCameraMap GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CSCameraMap] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ElleDor.CSCameraMap _CSCameraMap = new CSCameraMap();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MapId"] != null && dr["MapId"] != DBNull.Value)
                        {
                            _CSCameraMap.MapId = (Guid)dr["MapId"];
                        }
                        if (dr["MapName"] != null && dr["MapName"] != DBNull.Value)
                        {
                            _CSCameraMap.MapName = Convert.ToString(dr["MapName"]);
                        }
                        if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != DBNull.Value)
                        {
                            _CSCameraMap.FK_OrganizationId = (Guid)dr["FK_OrganizationId"];
                        }
                        if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                        {
                            _CSCameraMap.FilePath = Convert.ToString(dr["FilePath"]);
                        }
                        if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                        {
                            _CSCameraMap.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _CSCameraMap.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _CSCameraMap.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _CSCameraMap.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        break;
                    }
                    return _CSCameraMap;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the given columns and converts the table with ToObject. Returns null when
        /// no row matches.
        /// </summary>
        public ElleDor.CSCameraMap GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CSCameraMap] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.CSCameraMap>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Writes all eight columns, including MapId, so the caller must supply the key. Returns
        /// true once ExecuteNonQuery completes, whatever row count it reports; failures arrive as
        /// exceptions, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.CSCameraMap _CSCameraMap)
        {
            try
            {
                // CreateDate passes through ConvertDateString before it is bound, while every
                // other value is bound as it stands. Each name string is followed by its value.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CSCameraMap](MapId, MapName, FK_OrganizationId, FilePath, FileNameWithExt, CreateDate, CreateUser, Inactive) VALUES(@MapId, @MapName, @FK_OrganizationId, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @Inactive)", "@MapId", _CSCameraMap.MapId, "@MapName", _CSCameraMap.MapName, "@FK_OrganizationId", _CSCameraMap.FK_OrganizationId, "@FilePath", _CSCameraMap.FilePath, "@FileNameWithExt", _CSCameraMap.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_CSCameraMap.CreateDate), "@CreateUser", _CSCameraMap.CreateUser, "@Inactive", _CSCameraMap.Inactive);

                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Issues one insert per item. The first exception stops the loop, and items earlier in the
        /// list have already been written by their own statements. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.CSCameraMap> _CSCameraMaps)
        {
            foreach (CSCameraMap _CSCameraMap in _CSCameraMaps)
            {
                this.InsertOnSubmit(schema, _CSCameraMap);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Matches on MapId and overwrites all seven other columns, so a property left unset
        /// replaces the stored value with its default. Returns the affected row count, which is 0
        /// when the key is absent.
        /// </summary>
        public int Update(string schema, ElleDor.CSCameraMap _CSCameraMap)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSCameraMap] SET MapName=@MapName, FK_OrganizationId=@FK_OrganizationId, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive WHERE MapId=@MapId", "@MapName", _CSCameraMap.MapName, "@FK_OrganizationId", _CSCameraMap.FK_OrganizationId, "@FilePath", _CSCameraMap.FilePath, "@FileNameWithExt", _CSCameraMap.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_CSCameraMap.CreateDate), "@CreateUser", _CSCameraMap.CreateUser, "@Inactive", _CSCameraMap.Inactive, "@MapId", _CSCameraMap.MapId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Discards the count returned by each Update, so an item whose MapId matches no row goes
        /// unnoticed. The loop stops at the first exception.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.CSCameraMap> _CSCameraMaps)
        {
            foreach (CSCameraMap _CSCameraMap in _CSCameraMaps)
            {
                this.Update(schema, _CSCameraMap);
            }
        }
        /// <summary>
        /// Also writes MapId, and every row the condition matches receives the same eight values.
        /// The condition must carry its own WHERE; an empty one updates every row. Only the eight
        /// named parameters are bound, so the condition can use no other placeholders.
        /// </summary>
        public int Update(string schema, ElleDor.CSCameraMap _CSCameraMap, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSCameraMap] SET MapId=@MapId, MapName=@MapName, FK_OrganizationId=@FK_OrganizationId, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive " + condition, "@MapId", _CSCameraMap.MapId, "@MapName", _CSCameraMap.MapName, "@FK_OrganizationId", _CSCameraMap.FK_OrganizationId, "@FilePath", _CSCameraMap.FilePath, "@FileNameWithExt", _CSCameraMap.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_CSCameraMap.CreateDate), "@CreateUser", _CSCameraMap.CreateUser, "@Inactive", _CSCameraMap.Inactive);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Delete
        /// <summary>
        /// Deletes by key and returns the number of rows removed, which is 0 if no row has that
        /// MapId.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid MapId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSCameraMap] WHERE MapId=@MapId", "@MapId", MapId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's MapId is used for matching; its other properties play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.CSCameraMap _CSCameraMap)
        {

            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSCameraMap] WHERE MapId=@MapId", "@MapId", _CSCameraMap.MapId);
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
                // The condition is appended with no alias. An empty condition removes every row in
                // the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSCameraMap] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each object by its MapId and ignores the per-row counts. The first exception
        /// stops the loop, leaving earlier deletions in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.CSCameraMap> _CSCameraMaps)
        {
            foreach (CSCameraMap _CSCameraMap in _CSCameraMaps)
            {
                this.DeleteOnSubmit(schema, _CSCameraMap);
            }
        }
        #endregion
    }
}
