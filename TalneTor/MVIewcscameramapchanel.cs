/*
 * Reads rows of the view_CSCameraMapChanel view from a schema the caller names, through the
 * injected IDataContext, returning a DataTable, a list of view_CSCameraMapChanel objects or one
 * object. Each row carries map and channel keys, a LocationX/LocationY position, view and file
 * fields, a camera index, and device fields such as IpAddress, Port, UserName and Password.
 * Queries are built by joining the schema, an optional column list and an optional condition
 * around the view name. Any parameters pass through to GetData or GetDataRows. The full-column
 * methods copy fifteen named columns by hand, the column-limited ones rely on the ToList and
 * ToObject extensions, and every method rethrows failures unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace TalneTor
{
    public class MVIewcscameramapchanel : IVIewcscameramapchanel
    {
        /// <summary>
        /// Set only by the constructor and shared by every query method. A null context is not
        /// rejected here and surfaces as an exception on the first call.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcscameramapchanel(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view as a DataTable. schema is inserted verbatim before the bracketed
        /// view name, so it must already be a schema name the database accepts.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSCameraMapChanel]");
            }
            catch
            {
                // Rethrows the original exception with its stack trace intact, so the caller
                // receives whatever GetData threw.
                throw;
            }
        }
        /// <summary>
        /// condition is appended directly after the view name and no alias is declared. Conditions
        /// written against A., as the other overloads allow, will not resolve here. parameters are
        /// forwarded with the query text.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSCameraMapChanel] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one view_CSCameraMapChanel per DataRow, in the order the table holds them. A view
        /// with no rows gives an empty list.
        /// </summary>
        public List<view_CSCameraMapChanel> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSCameraMapChanel]");
                List<view_CSCameraMapChanel> ret = new List<view_CSCameraMapChanel>();
                view_CSCameraMapChanel item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_CSCameraMapChanel();
                    // A column is copied only when its cell is neither null nor DBNull, so NULLs
                    // leave the property at its starting value. The (Guid) cast needs the cell to
                    // hold a boxed Guid and throws otherwise. A missing column makes the DataRow
                    // indexer throw.
                    if (row["FK_MapId"] != null && row["FK_MapId"] != DBNull.Value)
                    {
                        item.FK_MapId = (Guid)row["FK_MapId"];
                    }
                    if (row["FK_ChanelId"] != null && row["FK_ChanelId"] != DBNull.Value)
                    {
                        item.FK_ChanelId = (Guid)row["FK_ChanelId"];
                    }
                    // Convert.ToInt32 rounds a fractional cell to the nearest even integer on a
                    // tie, so 12.5 becomes 12 and 13.5 becomes 14. A value outside the Int32 range
                    // throws OverflowException.
                    if (row["LocationX"] != null && row["LocationX"] != DBNull.Value)
                    {
                        item.LocationX = Convert.ToInt32(row["LocationX"]);
                    }
                    if (row["LocationY"] != null && row["LocationY"] != DBNull.Value)
                    {
                        item.LocationY = Convert.ToInt32(row["LocationY"]);
                    }
                    if (row["ViewName"] != null && row["ViewName"] != DBNull.Value)
                    {
                        item.ViewName = Convert.ToString(row["ViewName"]);
                    }
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                    {
                        item.FilePath = Convert.ToString(row["FilePath"]);
                    }
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                    {
                        item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                    }
                    if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
                    {
                        item.LocationNote = Convert.ToString(row["LocationNote"]);
                    }
                    // CameraIndex uses the same Int32 conversion, so a numeric value of any width
                    // is accepted as long as it fits in Int32.
                    if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
                    {
                        item.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
                    }
                    // DeviceId is cast like the key columns, so it must come back as a Guid, not
                    // as text.
                    if (row["DeviceId"] != null && row["DeviceId"] != DBNull.Value)
                    {
                        item.DeviceId = (Guid)row["DeviceId"];
                    }
                    if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                    {
                        item.DeviceName = Convert.ToString(row["DeviceName"]);
                    }
                    if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
                    {
                        item.IpAddress = Convert.ToString(row["IpAddress"]);
                    }
                    // Port is converted the same way as the location values; Convert.ToInt32 also
                    // accepts a string of digits, such as "554", and throws on anything else.
                    if (row["Port"] != null && row["Port"] != DBNull.Value)
                    {
                        item.Port = Convert.ToInt32(row["Port"]);
                    }
                    if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                    {
                        item.UserName = Convert.ToString(row["UserName"]);
                    }
                    // Password is copied as whatever string the view returns, with no
                    // transformation in this class.
                    if (row["Password"] != null && row["Password"] != DBNull.Value)
                    {
                        item.Password = Convert.ToString(row["Password"]);
                    }
                    // Every row produces an item even when all of its cells are NULL; such an item
                    // keeps only its starting values.
                    ret.Add(item);
                }
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Declares the alias A before condition, so filters and ORDER BY can refer to A.FK_MapId
        /// and similar. SELECT A.* keeps all fifteen columns read below in the result.
        /// </summary>
        public List<view_CSCameraMapChanel> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSCameraMapChanel] A " + condition, parameters);
                List<view_CSCameraMapChanel> ret = new List<view_CSCameraMapChanel>();
                view_CSCameraMapChanel item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_CSCameraMapChanel();
                    if (row["FK_MapId"] != null && row["FK_MapId"] != DBNull.Value)
                    {
                        item.FK_MapId = (Guid)row["FK_MapId"];
                    }
                    if (row["FK_ChanelId"] != null && row["FK_ChanelId"] != DBNull.Value)
                    {
                        item.FK_ChanelId = (Guid)row["FK_ChanelId"];
                    }
                    if (row["LocationX"] != null && row["LocationX"] != DBNull.Value)
                    {
                        item.LocationX = Convert.ToInt32(row["LocationX"]);
                    }
                    if (row["LocationY"] != null && row["LocationY"] != DBNull.Value)
                    {
                        item.LocationY = Convert.ToInt32(row["LocationY"]);
                    }
                    if (row["ViewName"] != null && row["ViewName"] != DBNull.Value)
                    {
                        item.ViewName = Convert.ToString(row["ViewName"]);
                    }
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                    {
                        item.FilePath = Convert.ToString(row["FilePath"]);
                    }
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                    {
                        item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                    }
                    if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
                    {
                        item.LocationNote = Convert.ToString(row["LocationNote"]);
                    }
                    if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
                    {
                        item.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
                    }
                    if (row["DeviceId"] != null && row["DeviceId"] != DBNull.Value)
                    {
                        item.DeviceId = (Guid)row["DeviceId"];
                    }
                    if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                    {
                        item.DeviceName = Convert.ToString(row["DeviceName"]);
                    }
                    if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
                    {
                        item.IpAddress = Convert.ToString(row["IpAddress"]);
                    }
                    if (row["Port"] != null && row["Port"] != DBNull.Value)
                    {
                        item.Port = Convert.ToInt32(row["Port"]);
                    }
                    if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                    {
                        item.UserName = Convert.ToString(row["UserName"]);
                    }
                    if (row["Password"] != null && row["Password"] != DBNull.Value)
                    {
                        item.Password = Convert.ToString(row["Password"]);
                    }
                    ret.Add(item);
                }
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns only the columns named in columns, which is inserted verbatim and may use the A
        /// alias. take and skip select a page of the result.
        /// </summary>
        public List<view_CSCameraMapChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // take of zero or below sends the whole query to GetData and skip has no effect;
                // take 0 with skip 3 returns all rows. A positive take uses GetDataRows with skip
                // first, so take 25, skip 50 passes 50 then 25.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSCameraMapChanel] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CSCameraMapChanel] A " + condition, skip, take, parameters);
                }
                // The ToList extension turns the table into objects, because the fixed column
                // reads above would fail on columns left out of columns.
                return dt.ToList<view_CSCameraMapChanel>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when nothing matches. Otherwise the item is filled from the first row only,
        /// with the same null and DBNull checks and conversions as GetListObject.
        /// </summary>
        public view_CSCameraMapChanel GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSCameraMapChanel] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_CSCameraMapChanel item = new view_CSCameraMapChanel();
                    foreach (DataRow row in dt.Rows)
                    {

                        if (row["FK_MapId"] != null && row["FK_MapId"] != DBNull.Value)
                        {
                            item.FK_MapId = (Guid)row["FK_MapId"];
                        }
                        if (row["FK_ChanelId"] != null && row["FK_ChanelId"] != DBNull.Value)
                        {
                            item.FK_ChanelId = (Guid)row["FK_ChanelId"];
                        }
                        if (row["LocationX"] != null && row["LocationX"] != DBNull.Value)
                        {
                            item.LocationX = Convert.ToInt32(row["LocationX"]);
                        }
                        if (row["LocationY"] != null && row["LocationY"] != DBNull.Value)
                        {
                            item.LocationY = Convert.ToInt32(row["LocationY"]);
                        }
                        if (row["ViewName"] != null && row["ViewName"] != DBNull.Value)
                        {
                            item.ViewName = Convert.ToString(row["ViewName"]);
                        }
                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                        {
                            item.FilePath = Convert.ToString(row["FilePath"]);
                        }
                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                        {
                            item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                        }
                        if (row["LocationNote"] != null && row["LocationNote"] != DBNull.Value)
                        {
                            item.LocationNote = Convert.ToString(row["LocationNote"]);
                        }
                        if (row["CameraIndex"] != null && row["CameraIndex"] != DBNull.Value)
                        {
                            item.CameraIndex = Convert.ToInt32(row["CameraIndex"]);
                        }
                        if (row["DeviceId"] != null && row["DeviceId"] != DBNull.Value)
                        {
                            item.DeviceId = (Guid)row["DeviceId"];
                        }
                        if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                        {
                            item.DeviceName = Convert.ToString(row["DeviceName"]);
                        }
                        if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
                        {
                            item.IpAddress = Convert.ToString(row["IpAddress"]);
                        }
                        if (row["Port"] != null && row["Port"] != DBNull.Value)
                        {
                            item.Port = Convert.ToInt32(row["Port"]);
                        }
                        if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                        {
                            item.UserName = Convert.ToString(row["UserName"]);
                        }
                        if (row["Password"] != null && row["Password"] != DBNull.Value)
                        {
                            item.Password = Convert.ToString(row["Password"]);
                        }
                        // Stops after the first row, so when the condition matches several rows
                        // the others are ignored and the result depends on the query's row order.
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same column-limited query as GetListObjectLimit but without paging. It returns null for
        /// an empty result and otherwise lets the ToObject extension build the item from the table.
        /// </summary>
        public view_CSCameraMapChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSCameraMapChanel] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_CSCameraMapChanel item = dt.ToObject<view_CSCameraMapChanel>();
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
