/*
 * Gives read and write access to the GLProductionOrderStatus table, whose rows hold an
 * OrderStatusId with OrderStatusName and TextColor strings, in whatever schema each call names.
 * Every statement goes through the IDataContext passed to the constructor. Reads return a
 * DataTable, objects mapped column by column, or objects built by the ToList/ToObject extensions
 * for caller-chosen columns. Writes send parameters as alternating name and value arguments, and
 * the list methods repeat the single-row calls one item at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using ElleDor;
using TalneTor;

namespace TalneTor
{
    /// <summary>
    /// Has the same shape as MGLproductionorderpacking but over three columns. schema is
    /// concatenated in front of the bracketed table name on every call.
    /// </summary>
    public class MGLproductionorderstatus : IGLproductionorderstatus
    {
        /// <summary>
        /// Held for the life of the object and shared by every method. Nothing else is stored, so
        /// one instance can serve calls for different schemas.
        /// </summary>
        private IDataContext _dataContext;
        public MGLproductionorderstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Reads all rows and columns unfiltered. The catch-and-throw rethrows the original
        /// exception unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderStatus]");
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one GLProductionOrderStatus per DataRow. A DBNull column is left at the object's
        /// default, and a value Convert cannot turn into an int throws and loses the whole list.
        /// </summary>
        public List<GLProductionOrderStatus> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderStatus]");
                List<GLProductionOrderStatus> Lst = new List<GLProductionOrderStatus>();
                GLProductionOrderStatus _GLProductionOrderStatus;
                foreach (DataRow dr in dt.Rows)
                {
                    _GLProductionOrderStatus = new GLProductionOrderStatus();
                    if (dr["OrderStatusId"] != null && dr["OrderStatusId"] != DBNull.Value)
                    {
                        _GLProductionOrderStatus.OrderStatusId = Convert.ToInt32( dr["OrderStatusId"]);
                    }
                    if (dr["OrderStatusName"] != null && dr["OrderStatusName"] != DBNull.Value)
                    {
                        _GLProductionOrderStatus.OrderStatusName = Convert.ToString( dr["OrderStatusName"]);
                    }
                    // TextColor is copied as a plain string; no format is checked here.
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                    {
                        _GLProductionOrderStatus.TextColor = Convert.ToString( dr["TextColor"]);
                    }
                    Lst.Add(_GLProductionOrderStatus);
                }
                return Lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Aliases the table as A so condition can write A.OrderStatusName. The mapping is
        /// otherwise the same as the unfiltered overload's.
        /// </summary>
        public List<GLProductionOrderStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " +  schema + ".[GLProductionOrderStatus] A " + condition, parameters);
                List<GLProductionOrderStatus> Lst = new List<GLProductionOrderStatus>();
                GLProductionOrderStatus _GLProductionOrderStatus;
                foreach (DataRow dr in dt.Rows)
                {
                    _GLProductionOrderStatus = new GLProductionOrderStatus();
                    if (dr["OrderStatusId"] != null && dr["OrderStatusId"] != DBNull.Value)
                    {
                        _GLProductionOrderStatus.OrderStatusId = Convert.ToInt32( dr["OrderStatusId"]);
                    }
                    if (dr["OrderStatusName"] != null && dr["OrderStatusName"] != DBNull.Value)
                    {
                        _GLProductionOrderStatus.OrderStatusName = Convert.ToString( dr["OrderStatusName"]);
                    }
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                    {
                        _GLProductionOrderStatus.TextColor = Convert.ToString( dr["TextColor"]);
                    }
                    Lst.Add(_GLProductionOrderStatus);
                }
                return Lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// With take 0 or below, the query runs whole and skip has no effect. With take 5 and skip
        /// 10, the call becomes GetDataRows(sql, 10, 5, parameters), with skip ahead of take.
        /// </summary>
        public List<GLProductionOrderStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderStatus] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderStatus] A " + condition, skip, take, parameters);
                }
                // Mapping here relies on the ToList extension instead of the explicit column
                // checks, so the result depends on which columns the columns argument names.
                return dt.ToList<GLProductionOrderStatus>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the status whose key equals OrderStatusId, or null when none exists.
        /// </summary>
        public GLProductionOrderStatus GetObject(string schema, int OrderStatusId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderStatus] where OrderStatusId=@OrderStatusId", "@OrderStatusId", OrderStatusId);
                if (dt.Rows.Count > 0)
                {
                    GLProductionOrderStatus _GLProductionOrderStatus = new GLProductionOrderStatus();
                    // break ends the loop after the first row, so any duplicates in the key column
                    // are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["OrderStatusId"] != null && dr["OrderStatusId"] != DBNull.Value)
                        {
                            _GLProductionOrderStatus.OrderStatusId = Convert.ToInt32( dr["OrderStatusId"]);
                        }
                        if (dr["OrderStatusName"] != null && dr["OrderStatusName"] != DBNull.Value)
                        {
                            _GLProductionOrderStatus.OrderStatusName = Convert.ToString( dr["OrderStatusName"]);
                        }
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                        {
                            _GLProductionOrderStatus.TextColor = Convert.ToString( dr["TextColor"]);
                        }
                        break;
                    }
                    return _GLProductionOrderStatus;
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
        /// Returns the first row the condition yields, or null if there is none. When several rows
        /// match, the one chosen depends on the order the query returns them in.
        /// </summary>
        public GLProductionOrderStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+ schema +".[GLProductionOrderStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    GLProductionOrderStatus _GLProductionOrderStatus = new GLProductionOrderStatus();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["OrderStatusId"] != null && dr["OrderStatusId"] != DBNull.Value)
                        {
                            _GLProductionOrderStatus.OrderStatusId = Convert.ToInt32( dr["OrderStatusId"]);
                        }
                        if (dr["OrderStatusName"] != null && dr["OrderStatusName"] != DBNull.Value)
                        {
                            _GLProductionOrderStatus.OrderStatusName = Convert.ToString( dr["OrderStatusName"]);
                        }
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                        {
                            _GLProductionOrderStatus.TextColor = Convert.ToString( dr["TextColor"]);
                        }
                        break;
                    }
                    return _GLProductionOrderStatus;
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
        /// Returns null when there are no rows. Otherwise ToObject builds the result from a table
        /// holding only the selected columns.
        /// </summary>
        public GLProductionOrderStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLProductionOrderStatus>();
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
        /// Writes all three columns, including the key supplied by the caller. Returns true once
        /// the statement runs; errors propagate instead of returning false.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLProductionOrderStatus _GLProductionOrderStatus)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderStatus](OrderStatusId, OrderStatusName, TextColor) VALUES(@OrderStatusId, @OrderStatusName, @TextColor)", "@OrderStatusId", _GLProductionOrderStatus.OrderStatusId, "@OrderStatusName", _GLProductionOrderStatus.OrderStatusName, "@TextColor", _GLProductionOrderStatus.TextColor);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs one insert per status in list order. An exception stops the loop after the earlier
        /// inserts were sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLProductionOrderStatus> _GLProductionOrderStatuss)
        {
            foreach (GLProductionOrderStatus _GLProductionOrderStatus in _GLProductionOrderStatuss)
            {
                InsertOnSubmit(schema, _GLProductionOrderStatus);
            }
        }

        /// <summary>
        /// Rewrites the name and colour of the row with the object's key and returns the int from
        /// ExecuteNonQuery. The key itself is not changed.
        /// </summary>
        public int Update(string schema, GLProductionOrderStatus _GLProductionOrderStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderStatus] SET OrderStatusName=@OrderStatusName, TextColor=@TextColor WHERE OrderStatusId=@OrderStatusId", "@OrderStatusName", _GLProductionOrderStatus.OrderStatusName, "@TextColor", _GLProductionOrderStatus.TextColor, "@OrderStatusId", _GLProductionOrderStatus.OrderStatusId);
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<GLProductionOrderStatus> _GLProductionOrderStatuss)
        {
            foreach (GLProductionOrderStatus _GLProductionOrderStatus in _GLProductionOrderStatuss)
            {
                Update(schema, _GLProductionOrderStatus);
            }
        }

        /// <summary>
        /// Also assigns OrderStatusId and relies on condition for its WHERE. An empty condition
        /// updates every row to the same values, key included.
        /// </summary>
        public int Update(string schema, GLProductionOrderStatus _GLProductionOrderStatus, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderStatus] SET OrderStatusId=@OrderStatusId, OrderStatusName=@OrderStatusName, TextColor=@TextColor " + condition, "@OrderStatusId", _GLProductionOrderStatus.OrderStatusId, "@OrderStatusName", _GLProductionOrderStatus.OrderStatusName, "@TextColor", _GLProductionOrderStatus.TextColor);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row with this key and returns the int from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, int OrderStatusId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderStatus] WHERE OrderStatusId=@OrderStatusId", "@OrderStatusId", OrderStatusId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's OrderStatusId matters for the delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLProductionOrderStatus _GLProductionOrderStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderStatus] WHERE OrderStatusId=@OrderStatusId", "@OrderStatusId", _GLProductionOrderStatus.OrderStatusId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition follows the bare table name with no alias. An empty string removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each status through the object overload in list order. A failure stops the loop
        /// partway, leaving the earlier deletes done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLProductionOrderStatus> _GLProductionOrderStatuss)
        {
            foreach (GLProductionOrderStatus _GLProductionOrderStatus in _GLProductionOrderStatuss)
            {
                DeleteOnSubmit(schema, _GLProductionOrderStatus);
            }
        }
    }
}
