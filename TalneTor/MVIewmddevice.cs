/*
 * Reads device records from the view_MDDevice view in a caller-chosen schema and returns them as
 * raw DataTables, as lists of view_MDDevice objects, or as a single object. Every method builds
 * its SELECT text by concatenating the schema, the bracketed view name and, where given, a column
 * list and a trailing condition. It hands that text, with any parameters, to the injected
 * IDataContext. The full-row methods copy columns into properties by hand and skip DBNull values,
 * while the Limit methods accept an arbitrary column list and pass mapping to
 * MapperExtensionClass. The only state is the stored context, so the methods need no particular
 * call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
using MongoDB.Bson;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Query wrapper for view_MDDevice. It holds no cached results, so every call runs a fresh
    /// query through the data context.
    /// </summary>
    public class MVIewmddevice : IVIewmddevice
    {
        /// <summary>
        /// Shared by every query method; it is set once in the constructor and not reassigned.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the context exactly as passed, so all queries from this instance go through that
        /// one context.
        /// </summary>
        public MVIewmddevice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view unfiltered as a DataTable, with no mapping into objects.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is placed directly before the bracketed view name, so schema "dbo"
                // yields "SELECT * FROM dbo.[view_MDDevice]".
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDDevice]");
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition is appended after a single space and can hold any trailing clause, such as
        /// a WHERE or ORDER BY. Unlike the A-aliased methods below, no alias is declared here, so
        /// the condition must name columns without an "A." prefix.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params System.Object[] parameters)
        {
            try
            {
                // The parameters array is forwarded unchanged to GetData. How placeholders in the
                // condition bind to it is decided by the data context.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDDevice] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Loads the whole view and converts each DataRow into a view_MDDevice by hand, keeping the
        /// row order of the DataTable.
        /// </summary>
        public System.Collections.Generic.List<view_MDDevice> GetListObject(string schema)
        {
            try
            {
                // SELECT * must return every column that the mapping below reads by name. A
                // DataRow indexer throws ArgumentException for a column name that is not in the
                // table.
                System.Data.DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDDevice]");
                List<view_MDDevice> vIewmddeviceList = new List<view_MDDevice>();
                // One new object is created per row, so objects in the list share no references
                // and rows yield separate entries even when their values are equal.
                foreach (DataRow row in dataTable.Rows)
                {
                    view_MDDevice vIewmddevice;
                    vIewmddevice = new view_MDDevice();
                    // A DataRow indexer reports SQL NULL as DBNull.Value, so the DBNull comparison
                    // is what filters out missing values. When a value is null, the property keeps
                    // whatever the view_MDDevice constructor gave it.
                    if (row["DeviceId"] != null && row["DeviceId"] != DBNull.Value)
                    {
                        // This is a direct unboxing cast, so the column must come back as a Guid.
                        // A string or binary value here throws InvalidCastException instead of
                        // being converted.
                        vIewmddevice.DeviceId = (System.Guid)row["DeviceId"];
                    }

                    if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                    {
                        vIewmddevice.DeviceName = System.Convert.ToString(row["DeviceName"]);
                    }

                    if (row["SerialNumber"] != null && row["SerialNumber"] != DBNull.Value)
                    {
                        vIewmddevice.SerialNumber = System.Convert.ToString(row["SerialNumber"]);
                    }

                    if (row["Manufacturer"] != null && row["Manufacturer"] != DBNull.Value)
                    {
                        vIewmddevice.Manufacturer = System.Convert.ToString(row["Manufacturer"]);
                    }

                    if (row["FK_MDDeviceGroup"] != null && row["FK_MDDeviceGroup"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric IConvertible. For example, a bigint
                        // 7 becomes 7, a decimal 2.5 rounds to even and gives 2, and a value
                        // beyond the int range throws OverflowException.
                        vIewmddevice.FK_MDDeviceGroup = System.Convert.ToInt32(row["FK_MDDeviceGroup"]);
                    }

                    if (row["FK_MDDeviceStatus"] != null && row["FK_MDDeviceStatus"] != DBNull.Value)
                    {
                        vIewmddevice.FK_MDDeviceStatus = System.Convert.ToInt32(row["FK_MDDeviceStatus"]);
                    }

                    if (row["Lat"] != null && row["Lat"] != DBNull.Value)
                    {
                        // Convert.ToString formats with the current culture. If Lat is stored as a
                        // floating-point number, 10.5 can come out as "10,5" on a machine whose
                        // culture uses a comma decimal separator.
                        vIewmddevice.Lat = System.Convert.ToString(row["Lat"]);
                    }

                    if (row["Lng"] != null && row["Lng"] != DBNull.Value)
                    {
                        vIewmddevice.Lng = System.Convert.ToString(row["Lng"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean turns a bit value of 1 into true. A string value must
                        // read "True" or "False", otherwise it throws FormatException.
                        vIewmddevice.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["FK_MDDeviceType"] != null && row["FK_MDDeviceType"] != DBNull.Value)
                    {
                        vIewmddevice.FK_MDDeviceType = System.Convert.ToInt32(row["FK_MDDeviceType"]);
                    }

                    if (row["FK_TLPhone"] != null && row["FK_TLPhone"] != DBNull.Value)
                    {
                        // Casting the boxed value to Guid? succeeds only when the column holds a
                        // Guid. DBNull has already been excluded, so a null FK_TLPhone is left at
                        // its default rather than cast.
                        vIewmddevice.FK_TLPhone = (System.Guid?)row["FK_TLPhone"];
                    }

                    if (row["FK_ITAsset"] != null && row["FK_ITAsset"] != DBNull.Value)
                    {
                        vIewmddevice.FK_ITAsset = (System.Guid?)row["FK_ITAsset"];
                    }

                    if (row["AssignedUser"] != null && row["AssignedUser"] != DBNull.Value)
                    {
                        vIewmddevice.AssignedUser = (System.Guid?)row["AssignedUser"];
                    }

                    if (row["OSVersion"] != null && row["OSVersion"] != DBNull.Value)
                    {
                        vIewmddevice.OSVersion = System.Convert.ToString(row["OSVersion"]);
                    }

                    if (row["AppCount"] != null && row["AppCount"] != DBNull.Value)
                    {
                        vIewmddevice.AppCount = System.Convert.ToInt32(row["AppCount"]);
                    }

                    if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a datetime column through as is. A string
                        // column would be parsed with the current culture's date format.
                        vIewmddevice.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);
                    }

                    if (row["BatteryPercent"] != null && row["BatteryPercent"] != DBNull.Value)
                    {
                        // BatteryPercent is converted with no range check, so any integer the view
                        // supplies, including values outside 0 to 100, is stored as given.
                        vIewmddevice.BatteryPercent = System.Convert.ToInt32(row["BatteryPercent"]);
                    }

                    if (row["Capacity"] != null && row["Capacity"] != DBNull.Value)
                    {
                        vIewmddevice.Capacity = System.Convert.ToInt32(row["Capacity"]);
                    }

                    if (row["FreeSpace"] != null && row["FreeSpace"] != DBNull.Value)
                    {
                        vIewmddevice.FreeSpace = System.Convert.ToInt32(row["FreeSpace"]);
                    }

                    if (row["IPAdress"] != null && row["IPAdress"] != DBNull.Value)
                    {
                        vIewmddevice.IPAdress = System.Convert.ToString(row["IPAdress"]);
                    }

                    if (row["MACAddress"] != null && row["MACAddress"] != DBNull.Value)
                    {
                        vIewmddevice.MACAddress = System.Convert.ToString(row["MACAddress"]);
                    }

                    if (row["SyncStatus"] != null && row["SyncStatus"] != DBNull.Value)
                    {
                        vIewmddevice.SyncStatus = System.Convert.ToInt32(row["SyncStatus"]);
                    }

                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        vIewmddevice.GroupName = System.Convert.ToString(row["GroupName"]);
                    }

                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        vIewmddevice.StatusName = System.Convert.ToString(row["StatusName"]);
                    }

                    if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
                    {
                        vIewmddevice.StatusColor = System.Convert.ToString(row["StatusColor"]);
                    }

                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        vIewmddevice.TypeName = System.Convert.ToString(row["TypeName"]);
                    }

                    if (row["TypeColor"] != null && row["TypeColor"] != DBNull.Value)
                    {
                        vIewmddevice.TypeColor = System.Convert.ToString(row["TypeColor"]);
                    }

                    if (row["PhoneNumber"] != null && row["PhoneNumber"] != DBNull.Value)
                    {
                        vIewmddevice.PhoneNumber = System.Convert.ToString(row["PhoneNumber"]);
                    }

                    // The object is added even when every column was null, so the list count
                    // equals the DataTable row count.
                    vIewmddeviceList.Add(vIewmddevice);
                }
                // An empty view gives an empty list, not null.
                return vIewmddeviceList;
            }
            catch { throw; }
        }

        /// <summary>
        /// Filtered list variant. The view is aliased as A, so the condition can use qualified
        /// names such as "WHERE A.Inactive = 0 ORDER BY A.DeviceName".
        /// </summary>
        public System.Collections.Generic.List<view_MDDevice> GetListObject(string schema, string condition, params System.Object[] parameters)
        {
            try
            {
                // SELECT A.* still returns every view column, which the hand mapping below needs.
                // A condition that adds a join does not widen the column set.
                System.Data.DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDDevice] A " + condition, parameters);
                List<view_MDDevice> vIewmddeviceList = new List<view_MDDevice>();
                foreach (DataRow row in dataTable.Rows)
                {
                    view_MDDevice vIewmddevice;
                    vIewmddevice = new view_MDDevice();
                    // This mapping block repeats the one in the unfiltered GetListObject column
                    // for column. A column added to or renamed in the view must be changed in both
                    // places and in GetObject.
                    if (row["DeviceId"] != null && row["DeviceId"] != DBNull.Value)
                    {
                        vIewmddevice.DeviceId = (System.Guid)row["DeviceId"];
                    }

                    if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                    {
                        vIewmddevice.DeviceName = System.Convert.ToString(row["DeviceName"]);
                    }

                    if (row["SerialNumber"] != null && row["SerialNumber"] != DBNull.Value)
                    {
                        vIewmddevice.SerialNumber = System.Convert.ToString(row["SerialNumber"]);
                    }

                    if (row["Manufacturer"] != null && row["Manufacturer"] != DBNull.Value)
                    {
                        vIewmddevice.Manufacturer = System.Convert.ToString(row["Manufacturer"]);
                    }

                    if (row["FK_MDDeviceGroup"] != null && row["FK_MDDeviceGroup"] != DBNull.Value)
                    {
                        vIewmddevice.FK_MDDeviceGroup = System.Convert.ToInt32(row["FK_MDDeviceGroup"]);
                    }

                    if (row["FK_MDDeviceStatus"] != null && row["FK_MDDeviceStatus"] != DBNull.Value)
                    {
                        vIewmddevice.FK_MDDeviceStatus = System.Convert.ToInt32(row["FK_MDDeviceStatus"]);
                    }

                    if (row["Lat"] != null && row["Lat"] != DBNull.Value)
                    {
                        vIewmddevice.Lat = System.Convert.ToString(row["Lat"]);
                    }

                    if (row["Lng"] != null && row["Lng"] != DBNull.Value)
                    {
                        vIewmddevice.Lng = System.Convert.ToString(row["Lng"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        vIewmddevice.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["FK_MDDeviceType"] != null && row["FK_MDDeviceType"] != DBNull.Value)
                    {
                        vIewmddevice.FK_MDDeviceType = System.Convert.ToInt32(row["FK_MDDeviceType"]);
                    }

                    if (row["FK_TLPhone"] != null && row["FK_TLPhone"] != DBNull.Value)
                    {
                        // As in the unfiltered overload, the nullable Guid cast needs a real Guid
                        // value in FK_TLPhone.
                        vIewmddevice.FK_TLPhone = (System.Guid?)row["FK_TLPhone"];
                    }

                    if (row["FK_ITAsset"] != null && row["FK_ITAsset"] != DBNull.Value)
                    {
                        vIewmddevice.FK_ITAsset = (System.Guid?)row["FK_ITAsset"];
                    }

                    if (row["AssignedUser"] != null && row["AssignedUser"] != DBNull.Value)
                    {
                        vIewmddevice.AssignedUser = (System.Guid?)row["AssignedUser"];
                    }

                    if (row["OSVersion"] != null && row["OSVersion"] != DBNull.Value)
                    {
                        vIewmddevice.OSVersion = System.Convert.ToString(row["OSVersion"]);
                    }

                    if (row["AppCount"] != null && row["AppCount"] != DBNull.Value)
                    {
                        vIewmddevice.AppCount = System.Convert.ToInt32(row["AppCount"]);
                    }

                    if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                    {
                        vIewmddevice.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);
                    }

                    if (row["BatteryPercent"] != null && row["BatteryPercent"] != DBNull.Value)
                    {
                        vIewmddevice.BatteryPercent = System.Convert.ToInt32(row["BatteryPercent"]);
                    }

                    if (row["Capacity"] != null && row["Capacity"] != DBNull.Value)
                    {
                        vIewmddevice.Capacity = System.Convert.ToInt32(row["Capacity"]);
                    }

                    if (row["FreeSpace"] != null && row["FreeSpace"] != DBNull.Value)
                    {
                        vIewmddevice.FreeSpace = System.Convert.ToInt32(row["FreeSpace"]);
                    }

                    if (row["IPAdress"] != null && row["IPAdress"] != DBNull.Value)
                    {
                        vIewmddevice.IPAdress = System.Convert.ToString(row["IPAdress"]);
                    }

                    if (row["MACAddress"] != null && row["MACAddress"] != DBNull.Value)
                    {
                        vIewmddevice.MACAddress = System.Convert.ToString(row["MACAddress"]);
                    }

                    if (row["SyncStatus"] != null && row["SyncStatus"] != DBNull.Value)
                    {
                        vIewmddevice.SyncStatus = System.Convert.ToInt32(row["SyncStatus"]);
                    }

                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        vIewmddevice.GroupName = System.Convert.ToString(row["GroupName"]);
                    }

                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        vIewmddevice.StatusName = System.Convert.ToString(row["StatusName"]);
                    }

                    if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
                    {
                        vIewmddevice.StatusColor = System.Convert.ToString(row["StatusColor"]);
                    }

                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        vIewmddevice.TypeName = System.Convert.ToString(row["TypeName"]);
                    }

                    if (row["TypeColor"] != null && row["TypeColor"] != DBNull.Value)
                    {
                        vIewmddevice.TypeColor = System.Convert.ToString(row["TypeColor"]);
                    }

                    if (row["PhoneNumber"] != null && row["PhoneNumber"] != DBNull.Value)
                    {
                        vIewmddevice.PhoneNumber = System.Convert.ToString(row["PhoneNumber"]);
                    }

                    // One object is added per returned row, so paging or TOP clauses in the
                    // condition decide the list length directly.
                    vIewmddeviceList.Add(vIewmddevice);
                }
                // If nothing matches, the list is empty and non-null.
                return vIewmddeviceList;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns only the requested columns, such as "A.DeviceId, A.DeviceName", optionally
        /// paged. Mapping is left to MapperExtensionClass because the hand-written blocks would
        /// throw on columns that were not selected.
        /// </summary>
        public System.Collections.Generic.List<view_MDDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params System.Object[] parameters)
        {
            try
            {
                System.Data.DataTable dataTable;
                // Any take of zero or less runs the plain query and ignores skip. For example,
                // take 0 with skip 10 returns every matching row, while take 20 with skip 40 goes
                // to the paged branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns string is inserted verbatim between SELECT and FROM, so it must
                    // be valid column syntax and may use the A alias.
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDDevice] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order. For take 20 and skip 40 the call is GetDataRows(sql, 40,
                    // 20, parameters).
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MDDevice] A " + condition, skip, take, parameters);
                }

                // Both branches feed the same mapper, so paged and unpaged results come back with
                // the same shape.
                return MapperExtensionClass.ToList<view_MDDevice>(dataTable);
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the first matching device as an object, or null when the query returns no rows.
        /// </summary>
        public view_MDDevice GetObject(string schema, string condition, params System.Object[] parameters)
        {
            try
            {
                // The condition should sort or filter to one row when a specific device is wanted.
                // Only the first returned row is mapped, and the rest are discarded.
                System.Data.DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDDevice] A " + condition, parameters);
                // The row count is checked before an object is created, so an empty result returns
                // null and not an empty view_MDDevice.
                if (dataTable.Rows.Count > 0)
                {
                    view_MDDevice vIewmddevice;
                    vIewmddevice = new view_MDDevice();
                    // The loop is only used to reach the first row, because the break below stops
                    // it after one pass.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Same column-by-column mapping as the list methods: DBNull values are
                        // skipped and the Guid casts require real Guid values.
                        if (row["DeviceId"] != null && row["DeviceId"] != DBNull.Value)
                        {
                            vIewmddevice.DeviceId = (System.Guid)row["DeviceId"];
                        }

                        if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                        {
                            vIewmddevice.DeviceName = System.Convert.ToString(row["DeviceName"]);
                        }

                        if (row["SerialNumber"] != null && row["SerialNumber"] != DBNull.Value)
                        {
                            vIewmddevice.SerialNumber = System.Convert.ToString(row["SerialNumber"]);
                        }

                        if (row["Manufacturer"] != null && row["Manufacturer"] != DBNull.Value)
                        {
                            vIewmddevice.Manufacturer = System.Convert.ToString(row["Manufacturer"]);
                        }

                        if (row["FK_MDDeviceGroup"] != null && row["FK_MDDeviceGroup"] != DBNull.Value)
                        {
                            vIewmddevice.FK_MDDeviceGroup = System.Convert.ToInt32(row["FK_MDDeviceGroup"]);
                        }

                        if (row["FK_MDDeviceStatus"] != null && row["FK_MDDeviceStatus"] != DBNull.Value)
                        {
                            vIewmddevice.FK_MDDeviceStatus = System.Convert.ToInt32(row["FK_MDDeviceStatus"]);
                        }

                        if (row["Lat"] != null && row["Lat"] != DBNull.Value)
                        {
                            vIewmddevice.Lat = System.Convert.ToString(row["Lat"]);
                        }

                        if (row["Lng"] != null && row["Lng"] != DBNull.Value)
                        {
                            vIewmddevice.Lng = System.Convert.ToString(row["Lng"]);
                        }

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            vIewmddevice.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                        }

                        if (row["FK_MDDeviceType"] != null && row["FK_MDDeviceType"] != DBNull.Value)
                        {
                            vIewmddevice.FK_MDDeviceType = System.Convert.ToInt32(row["FK_MDDeviceType"]);
                        }

                        if (row["FK_TLPhone"] != null && row["FK_TLPhone"] != DBNull.Value)
                        {
                            vIewmddevice.FK_TLPhone = (System.Guid?)row["FK_TLPhone"];
                        }

                        if (row["FK_ITAsset"] != null && row["FK_ITAsset"] != DBNull.Value)
                        {
                            vIewmddevice.FK_ITAsset = (System.Guid?)row["FK_ITAsset"];
                        }

                        if (row["AssignedUser"] != null && row["AssignedUser"] != DBNull.Value)
                        {
                            vIewmddevice.AssignedUser = (System.Guid?)row["AssignedUser"];
                        }

                        if (row["OSVersion"] != null && row["OSVersion"] != DBNull.Value)
                        {
                            vIewmddevice.OSVersion = System.Convert.ToString(row["OSVersion"]);
                        }

                        if (row["AppCount"] != null && row["AppCount"] != DBNull.Value)
                        {
                            vIewmddevice.AppCount = System.Convert.ToInt32(row["AppCount"]);
                        }

                        if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                        {
                            vIewmddevice.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);
                        }

                        if (row["BatteryPercent"] != null && row["BatteryPercent"] != DBNull.Value)
                        {
                            vIewmddevice.BatteryPercent = System.Convert.ToInt32(row["BatteryPercent"]);
                        }

                        if (row["Capacity"] != null && row["Capacity"] != DBNull.Value)
                        {
                            vIewmddevice.Capacity = System.Convert.ToInt32(row["Capacity"]);
                        }

                        if (row["FreeSpace"] != null && row["FreeSpace"] != DBNull.Value)
                        {
                            vIewmddevice.FreeSpace = System.Convert.ToInt32(row["FreeSpace"]);
                        }

                        if (row["IPAdress"] != null && row["IPAdress"] != DBNull.Value)
                        {
                            vIewmddevice.IPAdress = System.Convert.ToString(row["IPAdress"]);
                        }

                        if (row["MACAddress"] != null && row["MACAddress"] != DBNull.Value)
                        {
                            vIewmddevice.MACAddress = System.Convert.ToString(row["MACAddress"]);
                        }

                        if (row["SyncStatus"] != null && row["SyncStatus"] != DBNull.Value)
                        {
                            vIewmddevice.SyncStatus = System.Convert.ToInt32(row["SyncStatus"]);
                        }

                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                        {
                            vIewmddevice.GroupName = System.Convert.ToString(row["GroupName"]);
                        }

                        if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        {
                            vIewmddevice.StatusName = System.Convert.ToString(row["StatusName"]);
                        }

                        if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
                        {
                            vIewmddevice.StatusColor = System.Convert.ToString(row["StatusColor"]);
                        }

                        if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                        {
                            vIewmddevice.TypeName = System.Convert.ToString(row["TypeName"]);
                        }

                        if (row["TypeColor"] != null && row["TypeColor"] != DBNull.Value)
                        {
                            vIewmddevice.TypeColor = System.Convert.ToString(row["TypeColor"]);
                        }

                        if (row["PhoneNumber"] != null && row["PhoneNumber"] != DBNull.Value)
                        {
                            vIewmddevice.PhoneNumber = System.Convert.ToString(row["PhoneNumber"]);
                        }

                        // Ends the loop after the first row. For example, with three matching rows
                        // only the first one in DataTable order fills the returned object.
                        break;
                    }

                    // The returned object is newly created for this call, so changes to it do not
                    // affect other results.
                    return vIewmddevice;
                }

                // Reached only when the query returned zero rows.
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Single-object variant that takes a column list. It returns null for no rows and
        /// otherwise leaves row choice and property filling to MapperExtensionClass.
        /// </summary>
        public view_MDDevice GetObjectLimit(string schema, string columns, string condition, params System.Object[] parameters)
        {
            try
            {
                // No paging is applied here, so a broad condition fetches every matching row even
                // though one object is returned.
                System.Data.DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDDevice] A " + condition, parameters);
                // The empty case is handled here, so the mapper is called only with at least one
                // row.
                if (dataTable.Rows.Count > 0)
                {
                    // The whole DataTable is passed to the mapper, not a single row.
                    return MapperExtensionClass.ToObject<view_MDDevice>(dataTable);
                }

                return null;
            }
            catch { throw; }
        }
    }
}
