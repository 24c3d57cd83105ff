/*
 * Reads and writes rows of the CSMapDeviceChanel table, where each row links a map device to a
 * chanel by the pair FK_MapDevice and FK_Chanel and stores an X and Y position for that link. It
 * uses one IDataContext from the constructor and builds SQL from the schema, the table name and
 * any condition or column list the caller gives. Parameters are bound as name and value pairs.
 * Every lookup, update and delete by key uses both foreign keys together, and the batch methods
 * call the single-row versions once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MCSmapdevicechanel : ICSmapdevicechanel
    {
        #region Contructor
        /// <summary>
        /// The constructor sets this once and every method uses it; no null check is made.
        /// </summary>
        private IDataContext _dataContext = null;

        public MCSmapdevicechanel(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion

        /// <summary>
        /// Returns every column of every row unmapped; the schema goes before the bracketed table
        /// name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The bare throw passes the original exception on unchanged; every try in this class
            // does the same.
            try
            {
                string sql = "SELECT * FROM " + schema + ".[CSMapDeviceChanel]";
                return _dataContext.GetData(sql);
            }
            catch { throw; }

        }
        /// <summary>
        /// No alias is given to the table here, so the condition must name columns without the A
        /// prefix.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[CSMapDeviceChanel] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch { throw; }

        }
        /// <summary>
        /// Builds one CSMapDeviceChanel per row; a table with no rows gives an empty list.
        /// </summary>
        public List<CSMapDeviceChanel> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[CSMapDeviceChanel]";
                DataTable dt = _dataContext.GetData(sql);
                List<CSMapDeviceChanel> List = new List<CSMapDeviceChanel>();

                foreach (DataRow dr in dt.Rows)
                {
                    CSMapDeviceChanel _CSMapDeviceChanel = new CSMapDeviceChanel();
                    // DBNull columns are skipped and keep the property's default. The keys are
                    // cast to Guid directly, while the positions pass through Convert.ToInt32,
                    // which rounds a stored decimal to the nearest even integer on a tie, so 12.5
                    // becomes 12 and 13.5 becomes 14.
                    if (dr["FK_MapDevice"] != null && dr["FK_MapDevice"] != DBNull.Value)
                        _CSMapDeviceChanel.FK_MapDevice = (Guid)dr["FK_MapDevice"];
                    if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
                        _CSMapDeviceChanel.FK_Chanel = (Guid)dr["FK_Chanel"];
                    if (dr["LocationX"] != null && dr["LocationX"] != DBNull.Value)
                        _CSMapDeviceChanel.LocationX = Convert.ToInt32(dr["LocationX"]);
                    if (dr["LocationY"] != null && dr["LocationY"] != DBNull.Value)
                        _CSMapDeviceChanel.LocationY = Convert.ToInt32(dr["LocationY"]);
                    List.Add(_CSMapDeviceChanel);
                }

                return List;
            }
            catch { throw; }
        }
        /// <summary>
        /// The table is aliased A and only A.* is selected, so conditions may join other tables
        /// while the mapped columns stay those of this table.
        /// </summary>
        public List<CSMapDeviceChanel> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CSMapDeviceChanel] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                List<CSMapDeviceChanel> List = new List<CSMapDeviceChanel>();

                foreach (DataRow dr in dt.Rows)
                {
                    CSMapDeviceChanel _CSMapDeviceChanel = new CSMapDeviceChanel();
                    if (dr["FK_MapDevice"] != null && dr["FK_MapDevice"] != DBNull.Value)
                        _CSMapDeviceChanel.FK_MapDevice = (Guid)dr["FK_MapDevice"];
                    if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
                        _CSMapDeviceChanel.FK_Chanel = (Guid)dr["FK_Chanel"];
                    if (dr["LocationX"] != null && dr["LocationX"] != DBNull.Value)
                        _CSMapDeviceChanel.LocationX = Convert.ToInt32(dr["LocationX"]);
                    if (dr["LocationY"] != null && dr["LocationY"] != DBNull.Value)
                        _CSMapDeviceChanel.LocationY = Convert.ToInt32(dr["LocationY"]);
                    List.Add(_CSMapDeviceChanel);
                }

                return List;
            }
            catch { throw; }
        }
        /// <summary>
        /// Maps the rows through MapperExtensionClass.ToList, so the column list can be narrower
        /// than the full row.
        /// </summary>
        public List<CSMapDeviceChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // A take of zero or less fetches all matching rows and ignores skip. Take 5 with
                // skip 10 asks GetDataRows, which takes skip first, for five rows after the first
                // ten.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[CSMapDeviceChanel] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[CSMapDeviceChanel] A " + condition;
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                return MapperExtensionClass.ToList<CSMapDeviceChanel>(dt);
            }
            catch { throw; }
        }
        /// <summary>
        /// Both keys are needed to find one row; null is returned when no row has that pair.
        /// </summary>
        public CSMapDeviceChanel GetObject(string schema, Guid FK_MapDevice, Guid FK_Chanel)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[CSMapDeviceChanel] where FK_MapDevice=@FK_MapDevice and FK_Chanel=@FK_Chanel";
                DataTable dt = _dataContext.GetData(sql, "@FK_MapDevice", FK_MapDevice, "@FK_Chanel", FK_Chanel);
                if (dt.Rows.Count > 0)
                {
                    CSMapDeviceChanel _CSMapDeviceChanel = new CSMapDeviceChanel();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FK_MapDevice"] != null && dr["FK_MapDevice"] != DBNull.Value)
                            _CSMapDeviceChanel.FK_MapDevice = (Guid)dr["FK_MapDevice"];
                        if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
                            _CSMapDeviceChanel.FK_Chanel = (Guid)dr["FK_Chanel"];
                        if (dr["LocationX"] != null && dr["LocationX"] != DBNull.Value)
                            _CSMapDeviceChanel.LocationX = Convert.ToInt32(dr["LocationX"]);
                        if (dr["LocationY"] != null && dr["LocationY"] != DBNull.Value)
                            _CSMapDeviceChanel.LocationY = Convert.ToInt32(dr["LocationY"]);
                        // Stops after the first row, so only one link is mapped even if the query
                        // returns more.
                        break; 
                    }
                    return _CSMapDeviceChanel;
                }
                return null; 
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the first row matching the aliased condition, or null when no row matches.
        /// </summary>
        public CSMapDeviceChanel GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CSMapDeviceChanel] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    CSMapDeviceChanel _CSMapDeviceChanel = new CSMapDeviceChanel();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FK_MapDevice"] != null && dr["FK_MapDevice"] != DBNull.Value)
                            _CSMapDeviceChanel.FK_MapDevice = (Guid)dr["FK_MapDevice"];
                        if (dr["FK_Chanel"] != null && dr["FK_Chanel"] != DBNull.Value)
                            _CSMapDeviceChanel.FK_Chanel = (Guid)dr["FK_Chanel"];
                        if (dr["LocationX"] != null && dr["LocationX"] != DBNull.Value)
                            _CSMapDeviceChanel.LocationX = Convert.ToInt32(dr["LocationX"]);
                        if (dr["LocationY"] != null && dr["LocationY"] != DBNull.Value)
                            _CSMapDeviceChanel.LocationY = Convert.ToInt32(dr["LocationY"]);
                        break; 
                    }
                    return _CSMapDeviceChanel;
                }
                return null; 
            }
            catch { throw; }
        }
        /// <summary>
        /// An empty result returns null before MapperExtensionClass.ToObject is reached.
        /// </summary>
        public CSMapDeviceChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[CSMapDeviceChanel] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<CSMapDeviceChanel>(dt);
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Writes both keys and both positions. The method returns true whenever ExecuteNonQuery
        /// completes, and failures arrive only as the rethrown exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, CSMapDeviceChanel _CSMapDeviceChanel)
        {
            try
            {
                string sql = "INSERT INTO " + schema + ".[CSMapDeviceChanel](FK_MapDevice, FK_Chanel, LocationX, LocationY) VALUES(@FK_MapDevice, @FK_Chanel, @LocationX, @LocationY)";
                _dataContext.ExecuteNonQuery(sql, "@FK_MapDevice", _CSMapDeviceChanel.FK_MapDevice, "@FK_Chanel", _CSMapDeviceChanel.FK_Chanel, "@LocationX", _CSMapDeviceChanel.LocationX, "@LocationY", _CSMapDeviceChanel.LocationY);
                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Inserts one item at a time; the first exception ends the loop after the earlier items
        /// have already gone to InsertOnSubmit.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CSMapDeviceChanel> _CSMapDeviceChanels)
        {
            foreach (CSMapDeviceChanel _CSMapDeviceChanel in _CSMapDeviceChanels)
            {
                InsertOnSubmit(schema, _CSMapDeviceChanel);
            }
        }
        /// <summary>
        /// Only the positions change, because the two keys serve as the match. Moving a link to
        /// another device or chanel needs the condition overload, or a delete followed by an
        /// insert.
        /// </summary>
        public int Update(string schema, CSMapDeviceChanel _CSMapDeviceChanel)
        {
            try
            {
                string sql = "UPDATE " + schema + ".[CSMapDeviceChanel] SET LocationX=@LocationX, LocationY=@LocationY WHERE FK_MapDevice=@FK_MapDevice and FK_Chanel=@FK_Chanel";
                return _dataContext.ExecuteNonQuery(sql, "@LocationX", _CSMapDeviceChanel.LocationX, "@LocationY", _CSMapDeviceChanel.LocationY, "@FK_MapDevice", _CSMapDeviceChanel.FK_MapDevice, "@FK_Chanel", _CSMapDeviceChanel.FK_Chanel);
            }
            catch { throw; }
        }
        /// <summary>
        /// Each Update count is discarded, so a pair with no stored row is passed over without
        /// notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CSMapDeviceChanel> _CSMapDeviceChanels)
        {
            foreach (CSMapDeviceChanel _CSMapDeviceChanel in _CSMapDeviceChanels)
            {
                Update(schema, _CSMapDeviceChanel);
            }
        }
        /// <summary>
        /// Sets both keys and both positions on every row the condition selects, so the condition
        /// must begin with WHERE. An empty condition rewrites every row of the table with the same
        /// four values.
        /// </summary>
        public int Update(string schema, CSMapDeviceChanel _CSMapDeviceChanel, string condition)
        {
            try
            {
                string sql = "UPDATE " + schema + ".[CSMapDeviceChanel] SET FK_MapDevice=@FK_MapDevice, FK_Chanel=@FK_Chanel, LocationX=@LocationX, LocationY=@LocationY " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@FK_MapDevice", _CSMapDeviceChanel.FK_MapDevice, "@FK_Chanel", _CSMapDeviceChanel.FK_Chanel, "@LocationX", _CSMapDeviceChanel.LocationX, "@LocationY", _CSMapDeviceChanel.LocationY);
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes the single link identified by both keys.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid FK_MapDevice, Guid FK_Chanel)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[CSMapDeviceChanel] WHERE FK_MapDevice=@FK_MapDevice and FK_Chanel=@FK_Chanel";
                return _dataContext.ExecuteNonQuery(sql, "@FK_MapDevice", FK_MapDevice, "@FK_Chanel", FK_Chanel);
            }
            catch { throw; }
        }
        /// <summary>
        /// Only the two keys of the object are used.
        /// </summary>
        public int DeleteOnSubmit(string schema, CSMapDeviceChanel _CSMapDeviceChanel)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[CSMapDeviceChanel] WHERE FK_MapDevice=@FK_MapDevice and FK_Chanel=@FK_Chanel";
                return _dataContext.ExecuteNonQuery(sql, "@FK_MapDevice", _CSMapDeviceChanel.FK_MapDevice, "@FK_Chanel", _CSMapDeviceChanel.FK_Chanel);
            }
            catch { throw; }
        }
        /// <summary>
        /// The condition follows the table name without alias A; an empty condition deletes every
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[CSMapDeviceChanel] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes one item at a time through the object overload; the first exception stops the
        /// loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CSMapDeviceChanel> _CSMapDeviceChanels)
        {
            foreach (CSMapDeviceChanel _CSMapDeviceChanel in _CSMapDeviceChanels)
            {
                DeleteOnSubmit(schema, _CSMapDeviceChanel);
            }
        }
    }
}
