/*
 * Reads rows from the view_CSCameraDevice view in a schema the caller names, and returns them as a
 * DataTable, a list of view_CSCameraDevice objects or a single object. Each method formats a
 * SELECT from the schema, the fixed view name and an optional condition or column list, then
 * passes it with any parameters to the IDataContext held since construction. The overloads without
 * a column list copy nineteen named columns by hand into each object, converting numbers, dates
 * and flags with Convert. The Limit variants select caller-chosen columns and convert through
 * ToList or ToObject. Calls share only the data context and need no particular order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
    public class MVIewcscameradevice : IVIewcscameradevice
    {
        /// <summary>
        /// Assigned only in the constructor and read by every method, so all queries from one
        /// instance use the same context.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Nothing checks the argument. A null context fails only when a query runs, as a
        /// NullReferenceException that the catch blocks rethrow.
        /// </summary>
        public MVIewcscameradevice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Unfiltered read. For schema dbo the text is SELECT * FROM dbo.[view_CSCameraDevice]. The
        /// schema goes in unbracketed and unchanged, so it must already be valid in SQL.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(string.Format("SELECT * FROM {0}.[{1}]", schema,"view_CSCameraDevice"));
            }
            catch (Exception)
            {
                
                // The bare throw keeps the original exception and stack trace. Removing the try
                // block would not change what callers receive.
                throw;
            }
        }
        /// <summary>
        /// The condition follows the unaliased view name. It must be a complete clause, for example
        /// WHERE Inactive = 0, and cannot use the alias A. Any parameters are forwarded to GetData
        /// with the text.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(string.Format("SELECT * FROM {0}.[{1}] {2}", schema,"view_CSCameraDevice", condition), parameters);
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Maps every row of the unfiltered view, in table order, into a new view_CSCameraDevice.
        /// An empty view gives an empty list, not null.
        /// </summary>
        public List<view_CSCameraDevice> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(string.Format("SELECT * FROM {0}.[{1}]", schema,"view_CSCameraDevice"));
                List<view_CSCameraDevice> datas = new List<view_CSCameraDevice>();
                
                foreach (DataRow row in dt.Rows)
                {
                    var data = new view_CSCameraDevice();

                    // Each column is checked for DBNull first, so a NULL leaves the property at
                    // the new instance's starting value. Indexing by name needs all nineteen
                    // columns to be present, which SELECT * ensures; an absent column throws
                    // ArgumentException from the DataRow indexer.
                    if(row["Id"] != null && row["Id"] != DBNull.Value) {
                        // An unboxing cast, so the Id column must hold a Guid. A string or any
                        // other type throws InvalidCastException, even when the text looks like a
                        // Guid.
                        data.Id = (Guid)row["Id"];
                    }
                    if(row["DeviceName"] != null && row["DeviceName"] != DBNull.Value) {
                        data.DeviceName = Convert.ToString(row["DeviceName"]);
                    }
                    if(row["IpAddress"] != null && row["IpAddress"] != DBNull.Value) {
                        data.IpAddress = Convert.ToString(row["IpAddress"]);
                    }
                    // Convert.ToInt32 accepts integer types and numeric strings. A value beyond
                    // the int range, such as 3000000000 from a bigint column, throws
                    // OverflowException. A fractional decimal is rounded to the nearest even
                    // number, so 2.5 becomes 2 and 3.5 becomes 4.
                    if(row["Port"] != null && row["Port"] != DBNull.Value) {
                        data.Port = Convert.ToInt32(row["Port"]);
                    }
                    if(row["UserName"] != null && row["UserName"] != DBNull.Value) {
                        data.UserName = Convert.ToString(row["UserName"]);
                    }
                    // Copied as a string like the other text columns, so callers receive exactly
                    // what the view stores.
                    if(row["Password"] != null && row["Password"] != DBNull.Value) {
                        data.Password = Convert.ToString(row["Password"]);
                    }
                    // Converted the same way as Port, so the same overflow and rounding rules
                    // apply.
                    if(row["TotalChanel"] != null && row["TotalChanel"] != DBNull.Value) {
                        data.TotalChanel = Convert.ToInt32(row["TotalChanel"]);
                    }
                    if(row["RtspUrl"] != null && row["RtspUrl"] != DBNull.Value) {
                        data.RtspUrl = Convert.ToString(row["RtspUrl"]);
                    }
                    if(row["RtspPort"] != null && row["RtspPort"] != DBNull.Value) {
                        data.RtspPort = Convert.ToInt32(row["RtspPort"]);
                    }
                    if(row["SnapShotUrl"] != null && row["SnapShotUrl"] != DBNull.Value) {
                        data.SnapShotUrl = Convert.ToString(row["SnapShotUrl"]);
                    }
                    if(row["SnapShotPort"] != null && row["SnapShotPort"] != DBNull.Value) {
                        data.SnapShotPort = Convert.ToInt32(row["SnapShotPort"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) {
                        data.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) {
                        // Convert.ToDateTime accepts a DateTime or a parsable string; any other
                        // type throws.
                        data.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if(row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) {
                        data.UpdateUser = Convert.ToString(row["UpdateUser"]);
                    }
                    if(row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) {
                        data.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                    }
                    // The property here is Inactive with a capital I, matching the view column.
                    // Convert.ToBoolean treats any non-zero number as true and accepts the strings
                    // True and False.
                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value) {
                        data.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
            if(row["LocationName"] != null && row["LocationName"] != DBNull.Value) {
                        data.LocationName = Convert.ToString(row["LocationName"]);
                    }
                    if(row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value) {
                        data.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                    }
                    if(row["UpdateUserFullName"] != null && row["UpdateUserFullName"] != DBNull.Value) {
                        data.UpdateUserFullName = Convert.ToString(row["UpdateUserFullName"]);
                    }
                    // Added only after every column has been processed, so a conversion failure in
                    // any column aborts the whole call and returns no partial list.
                    datas.Add(data);
                }
                return datas;
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        
        /// <summary>
        /// Uses the same per-column mapping as the unfiltered overload.
        /// </summary>
        public List<view_CSCameraDevice> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is aliased A here, so the condition can use A.column. For example,
                // schema dbo and condition WHERE A.Inactive = 0 produce SELECT A.* FROM
                // dbo.[view_CSCameraDevice] A WHERE A.Inactive = 0.
                DataTable dt = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[{1}] A {2}", schema,"view_CSCameraDevice", condition),parameters);
                List<view_CSCameraDevice> datas = new List<view_CSCameraDevice>();
                
                foreach (DataRow row in dt.Rows)
                {
                    var data = new view_CSCameraDevice();

                    if(row["Id"] != null && row["Id"] != DBNull.Value) {
                        data.Id = (Guid)row["Id"];
                    }
                    if(row["DeviceName"] != null && row["DeviceName"] != DBNull.Value) {
                        data.DeviceName = Convert.ToString(row["DeviceName"]);
                    }
                    if(row["IpAddress"] != null && row["IpAddress"] != DBNull.Value) {
                        data.IpAddress = Convert.ToString(row["IpAddress"]);
                    }
                    if(row["Port"] != null && row["Port"] != DBNull.Value) {
                        data.Port = Convert.ToInt32(row["Port"]);
                    }
                    if(row["UserName"] != null && row["UserName"] != DBNull.Value) {
                        data.UserName = Convert.ToString(row["UserName"]);
                    }
                    if(row["Password"] != null && row["Password"] != DBNull.Value) {
                        data.Password = Convert.ToString(row["Password"]);
                    }
                    if(row["TotalChanel"] != null && row["TotalChanel"] != DBNull.Value) {
                        data.TotalChanel = Convert.ToInt32(row["TotalChanel"]);
                    }
                    if(row["RtspUrl"] != null && row["RtspUrl"] != DBNull.Value) {
                        data.RtspUrl = Convert.ToString(row["RtspUrl"]);
                    }
                    if(row["RtspPort"] != null && row["RtspPort"] != DBNull.Value) {
                        data.RtspPort = Convert.ToInt32(row["RtspPort"]);
                    }
                    if(row["SnapShotUrl"] != null && row["SnapShotUrl"] != DBNull.Value) {
                        data.SnapShotUrl = Convert.ToString(row["SnapShotUrl"]);
                    }
                    if(row["SnapShotPort"] != null && row["SnapShotPort"] != DBNull.Value) {
                        data.SnapShotPort = Convert.ToInt32(row["SnapShotPort"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) {
                        data.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) {
                        data.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if(row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) {
                        data.UpdateUser = Convert.ToString(row["UpdateUser"]);
                    }
                    if(row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) {
                        data.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                    }
                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value) {
                        data.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
            if(row["LocationName"] != null && row["LocationName"] != DBNull.Value) {
                        data.LocationName = Convert.ToString(row["LocationName"]);
                    }
                    if(row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value) {
                        data.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                    }
                    if(row["UpdateUserFullName"] != null && row["UpdateUserFullName"] != DBNull.Value) {
                        data.UpdateUserFullName = Convert.ToString(row["UpdateUserFullName"]);
                    }
                    datas.Add(data);
                }
                return datas;
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the columns and page the result.
        /// </summary>
        public List<view_CSCameraDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try {
                DataTable tbl;
                // The branch depends on take alone. With take 0 or any negative take, every
                // matching row comes back through GetData and skip is not used, so take 0 with
                // skip 5 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    tbl = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[{2}] A {3}", columns, schema, "view_CSCameraDevice", condition), parameters);
                } else {
                    // Only a positive take reaches this paged call, and skip and take go to
                    // GetDataRows in that order. For example, take 25 with skip 50 asks for rows
                    // after the first 50, at most 25 of them.
                    tbl = _dataContext.GetDataRows(string.Format("SELECT {0} FROM {1}.[{2}] A {3}", columns, schema, "view_CSCameraDevice", condition), skip, take, parameters);
                }
                // Conversion is done by ToList rather than by the hand-written copies, so the
                // columns argument sets what the table contains before the conversion.
                return tbl.ToList<view_CSCameraDevice>();
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Returns one object or null.
        /// </summary>
        public view_CSCameraDevice GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[{1}] A {2}", schema,"view_CSCameraDevice", condition),parameters);
                // When no row matches, this check fails and the method returns null instead of an
                // empty object.
                if(dt.Rows.Count > 0) {
                    view_CSCameraDevice data = new view_CSCameraDevice();
                    // Only the first row is ever mapped, so when the condition matches several
                    // devices its ordering decides which one comes back.
                    foreach (DataRow row in dt.Rows)
                {
                    if(row["Id"] != null && row["Id"] != DBNull.Value) {
                        data.Id = (Guid)row["Id"];
                    }
                    if(row["DeviceName"] != null && row["DeviceName"] != DBNull.Value) {
                        data.DeviceName = Convert.ToString(row["DeviceName"]);
                    }
                    if(row["IpAddress"] != null && row["IpAddress"] != DBNull.Value) {
                        data.IpAddress = Convert.ToString(row["IpAddress"]);
                    }
                    if(row["Port"] != null && row["Port"] != DBNull.Value) {
                        data.Port = Convert.ToInt32(row["Port"]);
                    }
                    if(row["UserName"] != null && row["UserName"] != DBNull.Value) {
                        data.UserName = Convert.ToString(row["UserName"]);
                    }
                    if(row["Password"] != null && row["Password"] != DBNull.Value) {
                        data.Password = Convert.ToString(row["Password"]);
                    }
                    if(row["TotalChanel"] != null && row["TotalChanel"] != DBNull.Value) {
                        data.TotalChanel = Convert.ToInt32(row["TotalChanel"]);
                    }
                    if(row["RtspUrl"] != null && row["RtspUrl"] != DBNull.Value) {
                        data.RtspUrl = Convert.ToString(row["RtspUrl"]);
                    }
                    if(row["RtspPort"] != null && row["RtspPort"] != DBNull.Value) {
                        data.RtspPort = Convert.ToInt32(row["RtspPort"]);
                    }
                    if(row["SnapShotUrl"] != null && row["SnapShotUrl"] != DBNull.Value) {
                        data.SnapShotUrl = Convert.ToString(row["SnapShotUrl"]);
                    }
                    if(row["SnapShotPort"] != null && row["SnapShotPort"] != DBNull.Value) {
                        data.SnapShotPort = Convert.ToInt32(row["SnapShotPort"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) {
                        data.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) {
                        data.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if(row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) {
                        data.UpdateUser = Convert.ToString(row["UpdateUser"]);
                    }
                    if(row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) {
                        data.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                    }
                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value) {
                        data.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
            if(row["LocationName"] != null && row["LocationName"] != DBNull.Value) {
                        data.LocationName = Convert.ToString(row["LocationName"]);
                    }
                    if(row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value) {
                        data.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                    }
                    if(row["UpdateUserFullName"] != null && row["UpdateUserFullName"] != DBNull.Value) {
                        data.UpdateUserFullName = Convert.ToString(row["UpdateUserFullName"]);
                    }
                    // Leaves the loop after the first row, so later rows are never converted.
                    break;
                }
                return data;
                }
                // Reached only for an empty result, so callers must check for null.
                return null;
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Like GetObject, but with a caller-chosen column list and conversion through ToObject.
        /// Condition and parameters are handled the same way, with the alias A.
        /// </summary>
        public view_CSCameraDevice GetObjectLimit(string schema,string columns, string condition, params object[] parameters){
            try {
                DataTable dt= _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[{2}] A {3}", columns, schema, "view_CSCameraDevice", condition),parameters);
                // Zero rows give null, and this check runs before ToObject is called.
                if (dt.Rows.Count > 0) {
                    return  dt.ToObject<view_CSCameraDevice>();
                }

                return null;
            }
            catch(Exception)
            {
                // Rethrows the same exception unchanged, as in every other method of this class.
                throw;
            }
        }
    }
}
