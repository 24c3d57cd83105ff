/*
 * Reads and writes rows of the CSCameraMapChanel table through the injected IDataContext. Each row
 * holds an FK_MapId, an FK_ChanelId and integer LocationX and LocationY values. The two Guid
 * columns together serve as the key for the single-row lookup, the key-based update and the
 * deletes. Statements are built from the schema, the bracketed table name and any caller clause,
 * with values bound as name/value pairs. The batch methods call the single-item method once per
 * element, and any rethrown exception ends them part-way through.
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
    /// The class holds only the data context; the schema is supplied on each call.
    /// </summary>
    public class MCScameramapchanel : ICScameramapchanel
    {
        /// <summary>
        /// Assigned once by the constructor and used by every query in the class.
        /// </summary>
        private IDataContext _dataContext;
        public MCScameramapchanel(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Support Method

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CSCameraMapChanel]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// No alias is applied here, so the condition refers to columns by their plain names. An
        /// empty condition returns all rows.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CSCameraMapChanel] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one object per row. An empty table gives an empty list, not null.
        /// </summary>
        public List<ElleDor.CSCameraMapChanel> GetListObject(string schema)
        {
            try
            {
                DataTable _CSCameraMapChanels = _dataContext.GetData("SELECT * FROM " + schema + ".[CSCameraMapChanel]");
                List<ElleDor.CSCameraMapChanel> _CSCameraMapChanellist = new List<ElleDor.CSCameraMapChanel>();
                foreach (DataRow dr in _CSCameraMapChanels.Rows)
                {
                    ElleDor.CSCameraMapChanel _CSCameraMapChanel = new ElleDor.CSCameraMapChanel();
                    if (dr["FK_MapId"] != null && dr["FK_MapId"] != DBNull.Value)
                    {
                        // The direct unbox throws unless the column comes back as a Guid.
                        _CSCameraMapChanel.FK_MapId = (Guid)dr["FK_MapId"];
                    }
                    if (dr["FK_ChanelId"] != null && dr["FK_ChanelId"] != DBNull.Value)
                    {
                        _CSCameraMapChanel.FK_ChanelId = (Guid)dr["FK_ChanelId"];
                    }
                    if (dr["LocationX"] != null && dr["LocationX"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws OverflowException for values outside the int
                        // range. For example, a bigint holding 3000000000 fails here and aborts
                        // the list.
                        _CSCameraMapChanel.LocationX = Convert.ToInt32(dr["LocationX"]);
                    }
                    if (dr["LocationY"] != null && dr["LocationY"] != DBNull.Value)
                    {
                        _CSCameraMapChanel.LocationY = Convert.ToInt32(dr["LocationY"]);
                    }

                    _CSCameraMapChanellist.Add(_CSCameraMapChanel);
                }
                return _CSCameraMapChanellist;
            }
            catch
            {
                throw;
            }
        }
        public List<ElleDor.CSCameraMapChanel> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _CSCameraMapChanels = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CSCameraMapChanel] A " + condition, parameters);
                List<ElleDor.CSCameraMapChanel> _CSCameraMapChanellist = new List<ElleDor.CSCameraMapChanel>();
                foreach (DataRow dr in _CSCameraMapChanels.Rows)
                {
                    ElleDor.CSCameraMapChanel _CSCameraMapChanel = new ElleDor.CSCameraMapChanel();
                    if (dr["FK_MapId"] != null && dr["FK_MapId"] != DBNull.Value)
                    {
                        _CSCameraMapChanel.FK_MapId = (Guid)dr["FK_MapId"];
                    }
                    if (dr["FK_ChanelId"] != null && dr["FK_ChanelId"] != DBNull.Value)
                    {
                        _CSCameraMapChanel.FK_ChanelId = (Guid)dr["FK_ChanelId"];
                    }
                    if (dr["LocationX"] != null && dr["LocationX"] != DBNull.Value)
                    {
                        _CSCameraMapChanel.LocationX = Convert.ToInt32(dr["LocationX"]);
                    }
                    if (dr["LocationY"] != null && dr["LocationY"] != DBNull.Value)
                    {
                        _CSCameraMapChanel.LocationY = Convert.ToInt32(dr["LocationY"]);
                    }

                    _CSCameraMapChanellist.Add(_CSCameraMapChanel);
                }
                return _CSCameraMapChanellist;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the chosen columns are fetched, and ToList builds the objects instead of the manual
        /// mapping above.
        /// </summary>
        public List<ElleDor.CSCameraMapChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _CSCameraMapChanels = new DataTable();
                // With a take of zero or less, every matching row is returned and skip has no
                // effect.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _CSCameraMapChanels = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CSCameraMapChanel] A " + condition, parameters);
                }
                else
                {
                    // Skip is passed before take. For example, skip 10 and take 5 request rows 11
                    // to 15 of the result.
                    _CSCameraMapChanels = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CSCameraMapChanel] A " + condition, skip, take, parameters);
                }
                return _CSCameraMapChanels.ToList<ElleDor.CSCameraMapChanel>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Get Object
        /// <summary>
        /// Both key parts must match for a row to be returned. If no row has that pair, the result
        /// is null.
        /// </summary>
        public CSCameraMapChanel GetObject(string schema,Guid FK_MapId, Guid FK_ChanelId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CSCameraMapChanel] where FK_MapId=@FK_MapId and FK_ChanelId=@FK_ChanelId", "@FK_MapId", FK_MapId, "@FK_ChanelId", FK_ChanelId);
                if (dt.Rows.Count > 0)
                {
                    CSCameraMapChanel _CSCameraMapChanel = new CSCameraMapChanel();
                    // The break limits mapping to the first returned row.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FK_MapId"] != null && dr["FK_MapId"] != DBNull.Value)
                        {
                            _CSCameraMapChanel.FK_MapId = (Guid)dr["FK_MapId"];
                        }
                        if (dr["FK_ChanelId"] != null && dr["FK_ChanelId"] != DBNull.Value)
                        {
                            _CSCameraMapChanel.FK_ChanelId = (Guid)dr["FK_ChanelId"];
                        }
                        if (dr["LocationX"] != null && dr["LocationX"] != DBNull.Value)
                        {
                            _CSCameraMapChanel.LocationX = Convert.ToInt32(dr["LocationX"]);
                        }
                        if (dr["LocationY"] != null && dr["LocationY"] != DBNull.Value)
                        {
                            _CSCameraMapChanel.LocationY = Convert.ToInt32(dr["LocationY"]);
                        }
                        break;
                    }
                    return _CSCameraMapChanel;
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
        /// Returns the first row matched by the condition under alias A, or null. Unless the
        /// condition orders the rows, the database decides which one that is.
        /// </summary>
        public ElleDor.CSCameraMapChanel GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CSCameraMapChanel] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ElleDor.CSCameraMapChanel _CSCameraMapChanel = new CSCameraMapChanel();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FK_MapId"] != null && dr["FK_MapId"] != DBNull.Value)
                        {
                            _CSCameraMapChanel.FK_MapId = (Guid)dr["FK_MapId"];
                        }
                        if (dr["FK_ChanelId"] != null && dr["FK_ChanelId"] != DBNull.Value)
                        {
                            _CSCameraMapChanel.FK_ChanelId = (Guid)dr["FK_ChanelId"];
                        }
                        if (dr["LocationX"] != null && dr["LocationX"] != DBNull.Value)
                        {
                            _CSCameraMapChanel.LocationX = Convert.ToInt32(dr["LocationX"]);
                        }
                        if (dr["LocationY"] != null && dr["LocationY"] != DBNull.Value)
                        {
                            _CSCameraMapChanel.LocationY = Convert.ToInt32(dr["LocationY"]);
                        }
                        break;
                    }
                    return _CSCameraMapChanel;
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
        /// Selects only the listed columns and converts the table with ToObject. Returns null when
        /// no row matches.
        /// </summary>
        public ElleDor.CSCameraMapChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CSCameraMapChanel] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.CSCameraMapChanel>();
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
        /// Writes all four columns. Returns true as soon as ExecuteNonQuery returns; errors
        /// propagate as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.CSCameraMapChanel _CSCameraMapChanel)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CSCameraMapChanel](FK_MapId, FK_ChanelId, LocationX, LocationY) VALUES(@FK_MapId, @FK_ChanelId, @LocationX, @LocationY)", "@FK_MapId", _CSCameraMapChanel.FK_MapId, "@FK_ChanelId", _CSCameraMapChanel.FK_ChanelId, "@LocationX", _CSCameraMapChanel.LocationX, "@LocationY", _CSCameraMapChanel.LocationY);

                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items in list order. An exception stops the loop after the earlier items
        /// have been written.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.CSCameraMapChanel> _CSCameraMapChanels)
        {
            foreach (CSCameraMapChanel _CSCameraMapChanel in _CSCameraMapChanels)
            {
                this.InsertOnSubmit(schema, _CSCameraMapChanel);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Changes only LocationX and LocationY on the row selected by the key pair. Returns the
        /// affected count, which is 0 when the pair is absent.
        /// </summary>
        public int Update(string schema, ElleDor.CSCameraMapChanel _CSCameraMapChanel)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSCameraMapChanel] SET LocationX=@LocationX, LocationY=@LocationY WHERE FK_MapId=@FK_MapId and FK_ChanelId=@FK_ChanelId", "@LocationX", _CSCameraMapChanel.LocationX, "@LocationY", _CSCameraMapChanel.LocationY, "@FK_MapId", _CSCameraMapChanel.FK_MapId, "@FK_ChanelId", _CSCameraMapChanel.FK_ChanelId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Ignores each row count, so an item whose key pair matches nothing raises no error.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.CSCameraMapChanel> _CSCameraMapChanels)
        {
            foreach (CSCameraMapChanel _CSCameraMapChanel in _CSCameraMapChanels)
            {
                this.Update(schema, _CSCameraMapChanel);
            }
        }
        public int Update(string schema, ElleDor.CSCameraMapChanel _CSCameraMapChanel, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CSCameraMapChanel] SET FK_MapId=@FK_MapId, FK_ChanelId=@FK_ChanelId, LocationX=@LocationX, LocationY=@LocationY " + condition, "@FK_MapId", _CSCameraMapChanel.FK_MapId, "@FK_ChanelId", _CSCameraMapChanel.FK_ChanelId, "@LocationX", _CSCameraMapChanel.LocationX, "@LocationY", _CSCameraMapChanel.LocationY);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Delete
        /// <summary>
        /// Removes the row with this key pair and returns the count, which is 0 or the number of
        /// rows matched.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid FK_MapId, Guid FK_ChanelId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSCameraMapChanel] WHERE FK_MapId=@FK_MapId and FK_ChanelId=@FK_ChanelId", "@FK_MapId", FK_MapId, "@FK_ChanelId", FK_ChanelId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the object's two key fields; its coordinates do not affect which row is
        /// removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.CSCameraMapChanel _CSCameraMapChanel)
        {

            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSCameraMapChanel] WHERE FK_MapId=@FK_MapId and FK_ChanelId=@FK_ChanelId", "@FK_MapId", _CSCameraMapChanel.FK_MapId, "@FK_ChanelId", _CSCameraMapChanel.FK_ChanelId);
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
                // The condition is appended with no alias. An empty condition deletes every row in
                // the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CSCameraMapChanel] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its key pair in list order. The first exception stops the loop and
        /// leaves earlier deletions in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.CSCameraMapChanel> _CSCameraMapChanels)
        {
            foreach (CSCameraMapChanel _CSCameraMapChanel in _CSCameraMapChanels)
            {
                this.DeleteOnSubmit(schema, _CSCameraMapChanel);
            }
        }
        #endregion
    }
}
