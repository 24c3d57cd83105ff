/*
 * Reads and writes rows of the CSMapDevice table in a schema the caller chooses, all through the
 * one IDataContext handed to the constructor. Each statement is built by joining the schema name
 * and the bracketed table name, plus a condition or column list for the overloads that take one.
 * Values are bound as alternating parameter-name and value arguments. Read methods turn DataTable
 * rows into CSMapDevice objects in one of two ways: column by column in code here, or through
 * MapperExtensionClass when the caller gives a column list. The batch methods loop over a list and
 * call the single-row insert, update or delete for each item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MCSmapdevice : ICSmapdevice
    {
        #region Contructor
        /// <summary>
        /// Shared by every method; the constructor sets it once and nothing replaces it, so all
        /// calls go through the same data context.
        /// </summary>
        private IDataContext _dataContext = null;

        /// <summary>
        /// The argument is stored without a null check, so a null context only shows up as a
        /// NullReferenceException on the first query.
        /// </summary>
        public MCSmapdevice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion

        /// <summary>
        /// Returns the raw rows with every column, for callers that want the DataTable rather than
        /// mapped objects; a schema of dbo yields SELECT * FROM dbo.[CSMapDevice].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch rethrows with a bare throw, so the original exception and its stack trace
            // reach the caller unchanged; the same holds for every try in this class.
            try
            {
                string sql = "SELECT * FROM " + schema + ".[CSMapDevice]";
                return _dataContext.GetData(sql);
            }
            catch { throw; }

        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[CSMapDevice] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch { throw; }

        }
        /// <summary>
        /// Maps every row of the table into a new CSMapDevice; an empty table yields an empty list,
        /// never null.
        /// </summary>
        public List<CSMapDevice> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[CSMapDevice]";
                DataTable dt = _dataContext.GetData(sql);
                List<CSMapDevice> List = new List<CSMapDevice>();

                foreach (DataRow dr in dt.Rows)
                {
                    CSMapDevice _CSMapDevice = new CSMapDevice();
                    // A column holding DBNull is skipped, so the property keeps its default value.
                    // Id and FK_Organization are cast straight to Guid, so a column of another
                    // type throws InvalidCastException instead of being converted.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        _CSMapDevice.Id = (Guid)dr["Id"];
                    if (dr["MapName"] != null && dr["MapName"] != DBNull.Value)
                        _CSMapDevice.MapName = Convert.ToString(dr["MapName"]);
                    if (dr["MapImage"] != null && dr["MapImage"] != DBNull.Value)
                        _CSMapDevice.MapImage = Convert.ToString(dr["MapImage"]);
                    if (dr["FK_Organization"] != null && dr["FK_Organization"] != DBNull.Value)
                        _CSMapDevice.FK_Organization = (Guid)dr["FK_Organization"];
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _CSMapDevice.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _CSMapDevice.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                        _CSMapDevice.UpdateUser = Convert.ToString(dr["UpdateUser"]);
                    if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                        _CSMapDevice.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _CSMapDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    List.Add(_CSMapDevice);
                }

                return List;
            }
            catch { throw; }
        }
        /// <summary>
        /// Maps rows the same way as the schema-only overload, but the table is aliased A, so the
        /// condition may add joins or WHERE clauses that refer to A. Because only A.* is selected,
        /// every column the loop reads is present even when other tables are joined.
        /// </summary>
        public List<CSMapDevice> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CSMapDevice] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                List<CSMapDevice> List = new List<CSMapDevice>();

                foreach (DataRow dr in dt.Rows)
                {
                    CSMapDevice _CSMapDevice = new CSMapDevice();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        _CSMapDevice.Id = (Guid)dr["Id"];
                    if (dr["MapName"] != null && dr["MapName"] != DBNull.Value)
                        _CSMapDevice.MapName = Convert.ToString(dr["MapName"]);
                    if (dr["MapImage"] != null && dr["MapImage"] != DBNull.Value)
                        _CSMapDevice.MapImage = Convert.ToString(dr["MapImage"]);
                    if (dr["FK_Organization"] != null && dr["FK_Organization"] != DBNull.Value)
                        _CSMapDevice.FK_Organization = (Guid)dr["FK_Organization"];
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _CSMapDevice.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _CSMapDevice.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                        _CSMapDevice.UpdateUser = Convert.ToString(dr["UpdateUser"]);
                    if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                        _CSMapDevice.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _CSMapDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    List.Add(_CSMapDevice);
                }

                return List;
            }
            catch { throw; }
        }
        /// <summary>
        /// Unlike the hand-written mappers, this selects only the caller's columns and leaves the
        /// conversion to MapperExtensionClass.ToList, so the column list may leave fields out.
        /// GetDataRows takes skip before take, the reverse of this method's parameter order.
        /// </summary>
        public List<CSMapDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // When take is zero or negative, every matching row is fetched and skip is
                // ignored. For example, take 0 with skip 20 returns all rows, while take 10 with
                // skip 20 asks GetDataRows for ten rows after the first twenty.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[CSMapDevice] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[CSMapDevice] A " + condition;
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                return MapperExtensionClass.ToList<CSMapDevice>(dt);
            }
            catch { throw; }
        }
        /// <summary>
        /// Looks the row up by Id through a bound parameter and returns null when no row matches.
        /// </summary>
        public CSMapDevice GetObject(string schema, Guid Id)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[CSMapDevice] where Id=@Id";
                DataTable dt = _dataContext.GetData(sql, "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    CSMapDevice _CSMapDevice = new CSMapDevice();
                    // Only the first row is mapped; the break ends the loop, so any further rows
                    // with the same Id are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                            _CSMapDevice.Id = (Guid)dr["Id"];
                        if (dr["MapName"] != null && dr["MapName"] != DBNull.Value)
                            _CSMapDevice.MapName = Convert.ToString(dr["MapName"]);
                        if (dr["MapImage"] != null && dr["MapImage"] != DBNull.Value)
                            _CSMapDevice.MapImage = Convert.ToString(dr["MapImage"]);
                        if (dr["FK_Organization"] != null && dr["FK_Organization"] != DBNull.Value)
                            _CSMapDevice.FK_Organization = (Guid)dr["FK_Organization"];
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _CSMapDevice.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _CSMapDevice.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                            _CSMapDevice.UpdateUser = Convert.ToString(dr["UpdateUser"]);
                        if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                            _CSMapDevice.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _CSMapDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        break;
                    }
                    return _CSMapDevice;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the first row matching the caller's condition, with the table aliased A, or null
        /// when none matches. When several rows match, which one comes first depends on the
        /// condition's ORDER BY, if it has one.
        /// </summary>
        public CSMapDevice GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CSMapDevice] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    CSMapDevice _CSMapDevice = new CSMapDevice();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                            _CSMapDevice.Id = (Guid)dr["Id"];
                        if (dr["MapName"] != null && dr["MapName"] != DBNull.Value)
                            _CSMapDevice.MapName = Convert.ToString(dr["MapName"]);
                        if (dr["MapImage"] != null && dr["MapImage"] != DBNull.Value)
                            _CSMapDevice.MapImage = Convert.ToString(dr["MapImage"]);
                        if (dr["FK_Organization"] != null && dr["FK_Organization"] != DBNull.Value)
                            _CSMapDevice.FK_Organization = (Guid)dr["FK_Organization"];
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _CSMapDevice.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _CSMapDevice.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
                            _CSMapDevice.UpdateUser = Convert.ToString(dr["UpdateUser"]);
                        if (dr["UpdateDate"] != null && dr["UpdateDate"] != DBNull.Value)
                            _CSMapDevice.UpdateDate = Convert.ToDateTime(dr["UpdateDate"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _CSMapDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        break;
                    }
                    return _CSMapDevice;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// The row count is checked before MapperExtensionClass.ToObject is called, so an empty
        /// result becomes null instead of reaching the mapper.
        /// </summary>
        public CSMapDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[CSMapDevice] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<CSMapDevice>(dt);
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Writes all nine columns, Id included, so the caller must supply the Id. The method
        /// returns true whenever ExecuteNonQuery completes, and failure shows only as the rethrown
        /// exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, CSMapDevice _CSMapDevice)
        {
            try
            {
                string sql = "INSERT INTO " + schema + ".[CSMapDevice](Id, MapName, MapImage, FK_Organization, CreateUser, CreateDate, UpdateUser, UpdateDate, Inactive) VALUES(@Id, @MapName, @MapImage, @FK_Organization, @CreateUser, @CreateDate, @UpdateUser, @UpdateDate, @Inactive)";
                // The two dates pass through _dataContext.ConvertDateString before binding, while
                // every other value is bound as is. Keep each value directly after its own name
                // when editing this list.
                _dataContext.ExecuteNonQuery(sql, "@Id", _CSMapDevice.Id, "@MapName", _CSMapDevice.MapName, "@MapImage", _CSMapDevice.MapImage, "@FK_Organization", _CSMapDevice.FK_Organization, "@CreateUser", _CSMapDevice.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CSMapDevice.CreateDate), "@UpdateUser", _CSMapDevice.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CSMapDevice.UpdateDate), "@Inactive", _CSMapDevice.Inactive);
                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Inserts one item at a time, so the first exception ends the loop after the items before
        /// it have already gone to InsertOnSubmit. A null list throws NullReferenceException before
        /// anything is written.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CSMapDevice> _CSMapDevices)
        {
            foreach (CSMapDevice _CSMapDevice in _CSMapDevices)
            {
                InsertOnSubmit(schema, _CSMapDevice);
            }
        }
        /// <summary>
        /// Matches the row by Id and overwrites every other column, CreateUser and CreateDate
        /// included, so the object must carry the stored values or they are replaced. The result is
        /// the int that ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, CSMapDevice _CSMapDevice)
        {
            try
            {
                string sql = "UPDATE " + schema + ".[CSMapDevice] SET MapName=@MapName, MapImage=@MapImage, FK_Organization=@FK_Organization, CreateUser=@CreateUser, CreateDate=@CreateDate, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate, Inactive=@Inactive WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@MapName", _CSMapDevice.MapName, "@MapImage", _CSMapDevice.MapImage, "@FK_Organization", _CSMapDevice.FK_Organization, "@CreateUser", _CSMapDevice.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CSMapDevice.CreateDate), "@UpdateUser", _CSMapDevice.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CSMapDevice.UpdateDate), "@Inactive", _CSMapDevice.Inactive, "@Id", _CSMapDevice.Id);
            }
            catch { throw; }
        }
        /// <summary>
        /// The counts from Update are discarded, so an item whose Id matches no row passes without
        /// notice; the first exception stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CSMapDevice> _CSMapDevices)
        {
            foreach (CSMapDevice _CSMapDevice in _CSMapDevices)
            {
                Update(schema, _CSMapDevice);
            }
        }
        /// <summary>
        /// Here Id is in the SET list and only the condition chooses the rows, so the condition
        /// must begin with WHERE. Every matching row receives the same values, Id included, and an
        /// empty condition applies them to every row in the table.
        /// </summary>
        public int Update(string schema, CSMapDevice _CSMapDevice, string condition)
        {
            try
            {
                string sql = "UPDATE " + schema + ".[CSMapDevice] SET Id=@Id, MapName=@MapName, MapImage=@MapImage, FK_Organization=@FK_Organization, CreateUser=@CreateUser, CreateDate=@CreateDate, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate, Inactive=@Inactive " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@Id", _CSMapDevice.Id, "@MapName", _CSMapDevice.MapName, "@MapImage", _CSMapDevice.MapImage, "@FK_Organization", _CSMapDevice.FK_Organization, "@CreateUser", _CSMapDevice.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CSMapDevice.CreateDate), "@UpdateUser", _CSMapDevice.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CSMapDevice.UpdateDate), "@Inactive", _CSMapDevice.Inactive);
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes by key and returns the int from ExecuteNonQuery as is.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[CSMapDevice] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", Id);
            }
            catch { throw; }
        }
        /// <summary>
        /// Reads only the Id from the object; its other fields play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, CSMapDevice _CSMapDevice)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[CSMapDevice] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", _CSMapDevice.Id);
            }
            catch { throw; }
        }
        /// <summary>
        /// As in GetDataTable, the condition follows the table name without alias A; an empty
        /// condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[CSMapDevice] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes one item at a time through the object overload; the first exception stops the
        /// loop after the earlier items have already gone to DeleteOnSubmit.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CSMapDevice> _CSMapDevices)
        {
            foreach (CSMapDevice _CSMapDevice in _CSMapDevices)
            {
                DeleteOnSubmit(schema, _CSMapDevice);
            }
        }
    }
}
