/*
 * Reads and writes rows of the CSChanel table in a caller-chosen schema through an injected
 * IDataContext, moving data between DataTable rows and CSChanel objects. Reads build a SELECT
 * string, run it with GetData (or GetDataRows for paging), and either return the DataTable as-is
 * or copy each column into a new CSChanel. Writes build INSERT, UPDATE or DELETE text and pass
 * values as alternating name/value pairs to ExecuteNonQuery. The schema and any condition or
 * column list are pasted into the SQL text, while field values travel as parameters. The only
 * state is the data context, shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Every method puts the schema in front of the [CSChanel] table name, so one instance can
    /// serve several schemas that hold the same table layout.
    /// </summary>
    public class MCSchanel : ICSchanel
    {
        /// <summary>
        /// Set once in the constructor and used by every query; nothing here checks it for null, so
        /// a null context fails on the first call with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MCSchanel(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the table without mapping, e.g. schema "dbo" gives
        /// "SELECT * FROM dbo.[CSChanel]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[CSChanel]");
            }
            catch
            {
                // Rethrows the original exception with its stack trace kept, so callers see errors
                // from the data context as-is; each catch in this class behaves the same way.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[CSChanel] "+condition+"", parameters);
            }
            catch
            {
                throw;
            }
        }
        #region Map object
        /// <summary>
        /// Loads the whole table and copies each row into a new CSChanel, keeping the row order of
        /// the DataTable.
        /// </summary>
        public List<CSChanel> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[CSChanel]");
                List<CSChanel> objs = new List<CSChanel>();
                CSChanel _CSChanel;
                // An empty table gives an empty list, not null.
                foreach (DataRow row in dt.Rows)
                {
                    _CSChanel = new CSChanel();
                    // Each column is set only when it holds a value; on DBNull the property keeps
                    // whatever the CSChanel constructor gave it. Indexing a column the result
                    // lacks throws, so the query must return all thirteen columns read below.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        // A direct unboxing cast, so the column must come back as a Guid; any
                        // other type throws InvalidCastException instead of being converted.
                        _CSChanel.Id = (System.Guid)row["Id"];
                    }

                    if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
                    {
                        _CSChanel.ChanelName = Convert.ToString(row["ChanelName"]);
                    }

                    if (row["FK_Device"] != null && row["FK_Device"] != DBNull.Value)
                    {
                        _CSChanel.FK_Device = (System.Guid)row["FK_Device"];
                    }

                    if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric or numeric-string value, e.g. a
                        // stored 2 of type short becomes 2, and throws on values outside the int
                        // range.
                        _CSChanel.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
                    }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _CSChanel.CreateUser = Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _CSChanel.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
                    {
                        _CSChanel.UpdateUser = Convert.ToString(row["UpdateUser"]);
                    }

                    if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
                    {
                        _CSChanel.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                    }

                    if (row["ImageChanel"] != null && row["ImageChanel"] != DBNull.Value)
                    {
                        _CSChanel.ImageChanel = Convert.ToString(row["ImageChanel"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit column as bool or a number, where any
                        // nonzero number gives true.
                        _CSChanel.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                    {
                        _CSChanel.FilePath = Convert.ToString(row["FilePath"]);
                    }

                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                    {
                        _CSChanel.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                    }

                    if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
                    {
                        _CSChanel.LocationNote = Convert.ToString(row["LocationNote"]);
                    }


                    // A fresh object is made for each row before this add, so no two list entries
                    // share one instance.
                    objs.Add(_CSChanel);
                }
                return objs;
            }
            catch
            {
                throw;
            }

        }
        public List<CSChanel> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Mapping is the same as in the overload above; only the query text changes.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[CSChanel] A "+ condition, parameters);
                List<CSChanel> objs = new List<CSChanel>();
                CSChanel _CSChanel;
                foreach (DataRow row in dt.Rows)
                {
                    _CSChanel = new CSChanel();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        _CSChanel.Id = (System.Guid)row["Id"];
                    }

                    if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
                    {
                        _CSChanel.ChanelName = Convert.ToString(row["ChanelName"]);
                    }

                    if (row["FK_Device"] != null && row["FK_Device"] != DBNull.Value)
                    {
                        _CSChanel.FK_Device = (System.Guid)row["FK_Device"];
                    }

                    if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
                    {
                        _CSChanel.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
                    }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _CSChanel.CreateUser = Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _CSChanel.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
                    {
                        _CSChanel.UpdateUser = Convert.ToString(row["UpdateUser"]);
                    }

                    if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
                    {
                        _CSChanel.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                    }

                    if (row["ImageChanel"] != null && row["ImageChanel"] != DBNull.Value)
                    {
                        _CSChanel.ImageChanel = Convert.ToString(row["ImageChanel"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _CSChanel.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                    {
                        _CSChanel.FilePath = Convert.ToString(row["FilePath"]);
                    }

                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                    {
                        _CSChanel.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                    }

                    if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
                    {
                        _CSChanel.LocationNote = Convert.ToString(row["LocationNote"]);
                    }

                    objs.Add(_CSChanel);
                }
                return objs;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Paged read where the caller picks the columns, e.g. "A.Id, A.ChanelName"; columns left
        /// out of the select are not filled in on the returned objects.
        /// </summary>
        public List<CSChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below reads every matching row and ignores skip; only a
                // positive take turns on paging.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT "+columns+" FROM "+schema+ ".[CSChanel] A " + condition + "", parameters);
                }
                else
                {
                    // Skip comes before take here, e.g. take 10 and skip 20 sends GetDataRows(...,
                    // 20, 10, ...) for rows 21 to 30.
                    dt = _dataContext.GetDataRows("SELECT "+columns+" FROM "+schema+ ".[CSChanel] A " +condition + "", skip, take, parameters);
                }
                // Rows become objects through the ToList<CSChanel> extension instead of the
                // column-by-column copy used above.
                return dt.ToList<CSChanel>();
            }
            catch
            {
                throw;
            }
        }

        public CSChanel GetObject(string schema, Guid Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[CSChanel] where Id=@Id", "@Id", Id);
                // No matching row returns null, so callers must check the result before use.
                if(dt.Rows.Count > 0)
                {
                    CSChanel _CSChanel = new CSChanel();
                    // The loop body runs once at most because of the break at its end, so only the
                    // first row is mapped.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _CSChanel.Id = (System.Guid)row["Id"];
                        }

                        if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
                        {
                            _CSChanel.ChanelName = Convert.ToString(row["ChanelName"]);
                        }

                        if (row["FK_Device"] != null && row["FK_Device"] != DBNull.Value)
                        {
                            _CSChanel.FK_Device = (System.Guid)row["FK_Device"];
                        }

                        if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
                        {
                            _CSChanel.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
                        }

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _CSChanel.CreateUser = Convert.ToString(row["CreateUser"]);
                        }

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _CSChanel.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }

                        if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
                        {
                            _CSChanel.UpdateUser = Convert.ToString(row["UpdateUser"]);
                        }

                        if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
                        {
                            _CSChanel.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                        }

                        if (row["ImageChanel"] != null && row["ImageChanel"] != DBNull.Value)
                        {
                            _CSChanel.ImageChanel = Convert.ToString(row["ImageChanel"]);
                        }

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _CSChanel.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }

                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                        {
                            _CSChanel.FilePath = Convert.ToString(row["FilePath"]);
                        }

                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                        {
                            _CSChanel.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                        }

                        if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
                        {
                            _CSChanel.LocationNote = Convert.ToString(row["LocationNote"]);
                        }

                        // Stops after the first row; with more than one match the rest are
                        // ignored.
                        break;
                    }
                    return _CSChanel;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row the aliased condition matches, or null when none do; which row is
        /// first depends on any ORDER BY placed in the condition.
        /// </summary>
        public CSChanel GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[CSChanel] A "+condition+"", parameters);
                if (dt.Rows.Count > 0)
                {
                    CSChanel _CSChanel = new CSChanel();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _CSChanel.Id = (System.Guid)row["Id"];
                        }

                        if (row["ChanelName"] != null && row["ChanelName"] != DBNull.Value)
                        {
                            _CSChanel.ChanelName = Convert.ToString(row["ChanelName"]);
                        }

                        if (row["FK_Device"] != null && row["FK_Device"] != DBNull.Value)
                        {
                            _CSChanel.FK_Device = (System.Guid)row["FK_Device"];
                        }

                        if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
                        {
                            _CSChanel.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
                        }

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _CSChanel.CreateUser = Convert.ToString(row["CreateUser"]);
                        }

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _CSChanel.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }

                        if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
                        {
                            _CSChanel.UpdateUser = Convert.ToString(row["UpdateUser"]);
                        }

                        if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
                        {
                            _CSChanel.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                        }

                        if (row["ImageChanel"] != null && row["ImageChanel"] != DBNull.Value)
                        {
                            _CSChanel.ImageChanel = Convert.ToString(row["ImageChanel"]);
                        }

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _CSChanel.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }

                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                        {
                            _CSChanel.FilePath = Convert.ToString(row["FilePath"]);
                        }

                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                        {
                            _CSChanel.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                        }

                        if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
                        {
                            _CSChanel.LocationNote = Convert.ToString(row["LocationNote"]);
                        }

                        // Only the first matching row reaches the result.
                        break;
                    }
                    return _CSChanel;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Like GetListObjectLimit without paging, but returns one object built by
        /// ToObject&lt;CSChanel&gt; when at least one row matches, and null otherwise.
        /// </summary>
        public CSChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM "+schema+".[CSChanel] A " + condition + "", parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CSChanel>();
                }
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
        /// Inserts all thirteen columns, so the caller must set Id first; the row count from
        /// ExecuteNonQuery is dropped.
        /// </summary>
        public bool InsertOnSubmit(string schema, CSChanel _CSChanel)
        {
            try
            {
                // Both dates pass through ConvertDateString before binding, while other values are
                // bound as the object holds them.
                var result = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CSChanel](Id, ChanelName, FK_Device, CameraIndex, CreateUser, CreateDate, UpdateUser, UpdateDate, ImageChanel, Inactive, FilePath, FileNameWithExt, LocationNote) VALUES(@Id, @ChanelName, @FK_Device, @CameraIndex, @CreateUser, @CreateDate, @UpdateUser, @UpdateDate, @ImageChanel, @Inactive, @FilePath, @FileNameWithExt, @LocationNote)",
                    "@Id", _CSChanel.Id,
                    "@ChanelName", _CSChanel.ChanelName,
                    "@FK_Device", _CSChanel.FK_Device,
                    "@CameraIndex", _CSChanel.CameraIndex,
                    "@CreateUser", _CSChanel.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_CSChanel.CreateDate),
                    "@UpdateUser", _CSChanel.UpdateUser,
                    "@UpdateDate", _dataContext.ConvertDateString(_CSChanel.UpdateDate),
                    "@ImageChanel", _CSChanel.ImageChanel,
                    "@Inactive", _CSChanel.Inactive,
                    "@FilePath", _CSChanel.FilePath,
                    "@FileNameWithExt", _CSChanel.FileNameWithExt,
                    "@LocationNote", _CSChanel.LocationNote
                     );
                // Reached whenever ExecuteNonQuery does not throw, so a failed insert shows up as
                // an exception, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Sends one INSERT per item in list order; an exception stops the loop, and the items
        /// before it have already been sent in their own calls.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CSChanel> _CSChanels)
        {
            foreach (CSChanel _CSChanel in _CSChanels)
            {
                InsertOnSubmit(schema, _CSChanel);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Writes every column except Id, matching the row by the object's Id, and returns the
        /// affected row count: 0 when no row has that Id, 1 for a single match.
        /// </summary>
        public int Update(string schema, CSChanel _CSChanel)
        {
            try
            {
                // Id is bound last here, but the values are matched by name, so the order of the
                // pairs does not have to follow the SQL text.
                var result =_dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSChanel] SET ChanelName=@ChanelName, FK_Device=@FK_Device, CameraIndex=@CameraIndex, CreateUser=@CreateUser, CreateDate=@CreateDate, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate, ImageChanel=@ImageChanel, Inactive=@Inactive, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, LocationNote=@LocationNote WHERE Id=@Id",
                    "@ChanelName", _CSChanel.ChanelName,
                    "@FK_Device", _CSChanel.FK_Device,
                    "@CameraIndex", _CSChanel.CameraIndex,
                    "@CreateUser", _CSChanel.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_CSChanel.CreateDate),
                    "@UpdateUser", _CSChanel.UpdateUser,
                    "@UpdateDate", _dataContext.ConvertDateString(_CSChanel.UpdateDate),
                    "@ImageChanel", _CSChanel.ImageChanel,
                    "@Inactive", _CSChanel.Inactive,
                    "@FilePath", _CSChanel.FilePath,
                    "@FileNameWithExt", _CSChanel.FileNameWithExt,
                    "@LocationNote", _CSChanel.LocationNote,
                    "@Id", _CSChanel.Id
                     );
                    return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update once per item and discards each row count, so items whose Id matches no row
        /// are skipped without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CSChanel> _CSChanels)
        {
            foreach (CSChanel _CSChanel in _CSChanels)
            {
                Update(schema, _CSChanel);
            }
        }
        /// <summary>
        /// Overwrites every column, Id included, on all rows the condition selects; the condition
        /// goes straight after the SET list, so it must start with WHERE.
        /// </summary>
        public int Update(string schema, CSChanel _CSChanel, string condition)
        {
            try
            {
                // An empty condition leaves no WHERE clause, so every row of the table gets these
                // values, including the same Id.
                var result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSChanel] SET Id=@Id, ChanelName=@ChanelName, FK_Device=@FK_Device, CameraIndex=@CameraIndex, CreateUser=@CreateUser, CreateDate=@CreateDate, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate, ImageChanel=@ImageChanel, Inactive=@Inactive, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, LocationNote=@LocationNote "+condition+"",
                    "@Id", _CSChanel.Id,
                    "@ChanelName", _CSChanel.ChanelName,
                    "@FK_Device", _CSChanel.FK_Device,
                    "@CameraIndex", _CSChanel.CameraIndex,
                    "@CreateUser", _CSChanel.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_CSChanel.CreateDate),
                    "@UpdateUser", _CSChanel.UpdateUser,
                    "@UpdateDate", _dataContext.ConvertDateString(_CSChanel.UpdateDate),
                    "@ImageChanel", _CSChanel.ImageChanel,
                    "@Inactive", _CSChanel.Inactive,
                    "@FilePath", _CSChanel.FilePath,
                    "@FileNameWithExt", _CSChanel.FileNameWithExt,
                    "@LocationNote", _CSChanel.LocationNote
                     );
                // Returns how many rows the condition matched and changed.
                return result;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes by key and returns the deleted row count, 0 when the Id is not found.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                var result =_dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSChanel] WHERE Id=@Id", "@Id", Id);
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only Id from the object, so the other properties do not affect which row is
        /// removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, CSChanel _CSChanel)
        {
            try
            {
                var result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSChanel] WHERE Id=@Id", "@Id", _CSChanel.Id);
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name without an alias, so it must use plain column
        /// names; an empty condition removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                var result =_dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSChanel] " + condition + "", parameters);
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the list items one at a time by Id and discards each count; an exception stops
        /// the loop after the earlier deletes have run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CSChanel> _CSChanels)
        {
            foreach (CSChanel _CSChanel in _CSChanels)
            {
                DeleteOnSubmit(schema, _CSChanel);
            }
        }
        #endregion


    }

}
