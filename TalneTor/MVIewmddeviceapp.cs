/*
 * Reads device–app records from the view_MDDeviceApp view in a caller-chosen schema and returns
 * them as DataTables, as lists of view_MDDeviceApp objects, or as a single object. The SQL text is
 * built by concatenating the schema, the bracketed view name, an optional column list and a
 * trailing condition. That text is run through the injected IDataContext with any parameters.
 * Full-row methods map columns by hand and skip DBNull values, while the Limit methods accept a
 * column subset and let MapperExtensionClass do the mapping.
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
    /// Query wrapper for view_MDDeviceApp. It keeps no results between calls, so each method
    /// queries again.
    /// </summary>
    public class MVIewmddeviceapp : IVIewmddeviceapp
    {
        /// <summary>
        /// Set once by the constructor and used by all query methods.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewmddeviceapp(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // For schema "dbo" the text is "SELECT * FROM dbo.[view_MDDeviceApp]".
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDDeviceApp]");
            }
            catch { throw; }
        }

        /// <summary>
        /// No alias is declared in this overload, so the condition must refer to columns
        /// unqualified, for example "WHERE IsUsing = 1".
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params System.Object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDDeviceApp] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Loads the entire view and maps each row into a new view_MDDeviceApp in DataTable order.
        /// </summary>
        public System.Collections.Generic.List<view_MDDeviceApp> GetListObject(string schema)
        {
            try
            {
                // The hand mapping below reads all its columns by name, so the view must expose
                // every one of them. A missing column makes the DataRow indexer throw.
                System.Data.DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDDeviceApp]");
                List<view_MDDeviceApp> vIewmddeviceappList = new List<view_MDDeviceApp>();
                foreach (DataRow row in dataTable.Rows)
                {
                    view_MDDeviceApp vIewmddeviceapp;
                    vIewmddeviceapp = new view_MDDeviceApp();
                    // Null checks work as in the device mapper: a DBNull column leaves the
                    // property at its constructor default.
                    if (row["DeviceAppId"] != null && row["DeviceAppId"] != DBNull.Value)
                    {
                        vIewmddeviceapp.DeviceAppId = (System.Guid)row["DeviceAppId"];
                    }

                    if (row["FK_MDDevice"] != null && row["FK_MDDevice"] != DBNull.Value)
                    {
                        // Both foreign keys use a non-nullable Guid cast, so a non-null value must
                        // be a Guid or the cast throws InvalidCastException.
                        vIewmddeviceapp.FK_MDDevice = (System.Guid)row["FK_MDDevice"];
                    }

                    if (row["FK_MDApp"] != null && row["FK_MDApp"] != DBNull.Value)
                    {
                        vIewmddeviceapp.FK_MDApp = (System.Guid)row["FK_MDApp"];
                    }

                    if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                    {
                        // StartTime and EndTime are converted independently, so a row can carry a
                        // start without an end. Nothing here checks that EndTime follows
                        // StartTime.
                        vIewmddeviceapp.StartTime = System.Convert.ToDateTime(row["StartTime"]);
                    }

                    if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                    {
                        vIewmddeviceapp.EndTime = System.Convert.ToDateTime(row["EndTime"]);
                    }

                    if (row["IsUsing"] != null && row["IsUsing"] != DBNull.Value)
                    {
                        // A bit value of 1 becomes true. A string must spell "True" or "False",
                        // otherwise it throws FormatException.
                        vIewmddeviceapp.IsUsing = System.Convert.ToBoolean(row["IsUsing"]);
                    }

                    if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                    {
                        vIewmddeviceapp.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);
                    }

                    if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                    {
                        vIewmddeviceapp.DeviceName = System.Convert.ToString(row["DeviceName"]);
                    }

                    if (row["AppName"] != null && row["AppName"] != DBNull.Value)
                    {
                        vIewmddeviceapp.AppName = System.Convert.ToString(row["AppName"]);
                    }

                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        vIewmddeviceapp.GroupName = System.Convert.ToString(row["GroupName"]);
                    }

                    // The object is added even when all its columns were null, so the list length
                    // matches the row count.
                    vIewmddeviceappList.Add(vIewmddeviceapp);
                }
                // No rows gives an empty list, not null.
                return vIewmddeviceappList;
            }
            catch { throw; }
        }

        public System.Collections.Generic.List<view_MDDeviceApp> GetListObject(string schema, string condition, params System.Object[] parameters)
        {
            try
            {
                System.Data.DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDDeviceApp] A " + condition, parameters);
                List<view_MDDeviceApp> vIewmddeviceappList = new List<view_MDDeviceApp>();
                foreach (DataRow row in dataTable.Rows)
                {
                    view_MDDeviceApp vIewmddeviceapp;
                    vIewmddeviceapp = new view_MDDeviceApp();
                    // This duplicates the unfiltered mapping. A change to the view's columns must
                    // be made here, in the unfiltered overload and in GetObject.
                    if (row["DeviceAppId"] != null && row["DeviceAppId"] != DBNull.Value)
                    {
                        vIewmddeviceapp.DeviceAppId = (System.Guid)row["DeviceAppId"];
                    }

                    if (row["FK_MDDevice"] != null && row["FK_MDDevice"] != DBNull.Value)
                    {
                        vIewmddeviceapp.FK_MDDevice = (System.Guid)row["FK_MDDevice"];
                    }

                    if (row["FK_MDApp"] != null && row["FK_MDApp"] != DBNull.Value)
                    {
                        vIewmddeviceapp.FK_MDApp = (System.Guid)row["FK_MDApp"];
                    }

                    if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                    {
                        vIewmddeviceapp.StartTime = System.Convert.ToDateTime(row["StartTime"]);
                    }

                    if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                    {
                        vIewmddeviceapp.EndTime = System.Convert.ToDateTime(row["EndTime"]);
                    }

                    if (row["IsUsing"] != null && row["IsUsing"] != DBNull.Value)
                    {
                        vIewmddeviceapp.IsUsing = System.Convert.ToBoolean(row["IsUsing"]);
                    }

                    if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                    {
                        vIewmddeviceapp.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);
                    }

                    if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                    {
                        vIewmddeviceapp.DeviceName = System.Convert.ToString(row["DeviceName"]);
                    }

                    if (row["AppName"] != null && row["AppName"] != DBNull.Value)
                    {
                        vIewmddeviceapp.AppName = System.Convert.ToString(row["AppName"]);
                    }

                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        vIewmddeviceapp.GroupName = System.Convert.ToString(row["GroupName"]);
                    }

                    vIewmddeviceappList.Add(vIewmddeviceapp);
                }
                return vIewmddeviceappList;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns selected columns, optionally paged, using MapperExtensionClass because the hand
        /// mapping would fail on columns that were not selected.
        /// </summary>
        public System.Collections.Generic.List<view_MDDeviceApp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params System.Object[] parameters)
        {
            try
            {
                System.Data.DataTable dataTable;
                // A take of zero or less skips paging and ignores skip. For example, take -1 with
                // skip 5 returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDDeviceApp] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, so take 10 with skip 30 becomes
                    // GetDataRows(sql, 30, 10, parameters).
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MDDeviceApp] A " + condition, skip, take, parameters);
                }

                return MapperExtensionClass.ToList<view_MDDeviceApp>(dataTable);
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the first row as a view_MDDeviceApp, or null when nothing matches. The
        /// condition's ORDER BY decides which row counts as first.
        /// </summary>
        public view_MDDeviceApp GetObject(string schema, string condition, params System.Object[] parameters)
        {
            try
            {
                System.Data.DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDDeviceApp] A " + condition, parameters);
                // The object is created only once at least one row exists.
                if (dataTable.Rows.Count > 0)
                {
                    view_MDDeviceApp vIewmddeviceapp;
                    vIewmddeviceapp = new view_MDDeviceApp();
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["DeviceAppId"] != null && row["DeviceAppId"] != DBNull.Value)
                        {
                            vIewmddeviceapp.DeviceAppId = (System.Guid)row["DeviceAppId"];
                        }

                        if (row["FK_MDDevice"] != null && row["FK_MDDevice"] != DBNull.Value)
                        {
                            vIewmddeviceapp.FK_MDDevice = (System.Guid)row["FK_MDDevice"];
                        }

                        if (row["FK_MDApp"] != null && row["FK_MDApp"] != DBNull.Value)
                        {
                            vIewmddeviceapp.FK_MDApp = (System.Guid)row["FK_MDApp"];
                        }

                        if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                        {
                            vIewmddeviceapp.StartTime = System.Convert.ToDateTime(row["StartTime"]);
                        }

                        if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                        {
                            vIewmddeviceapp.EndTime = System.Convert.ToDateTime(row["EndTime"]);
                        }

                        if (row["IsUsing"] != null && row["IsUsing"] != DBNull.Value)
                        {
                            vIewmddeviceapp.IsUsing = System.Convert.ToBoolean(row["IsUsing"]);
                        }

                        if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                        {
                            vIewmddeviceapp.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);
                        }

                        if (row["DeviceName"] != null && row["DeviceName"] != DBNull.Value)
                        {
                            vIewmddeviceapp.DeviceName = System.Convert.ToString(row["DeviceName"]);
                        }

                        if (row["AppName"] != null && row["AppName"] != DBNull.Value)
                        {
                            vIewmddeviceapp.AppName = System.Convert.ToString(row["AppName"]);
                        }

                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                        {
                            vIewmddeviceapp.GroupName = System.Convert.ToString(row["GroupName"]);
                        }

                        // Stops after the first row, so later rows do not overwrite the properties
                        // that were filled.
                        break;
                    }

                    return vIewmddeviceapp;
                }

                // Reached only when the query returned zero rows.
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Single-object variant with a column list. The empty case returns null, and mapping of
        /// the remaining table is done by MapperExtensionClass.
        /// </summary>
        public view_MDDeviceApp GetObjectLimit(string schema, string columns, string condition, params System.Object[] parameters)
        {
            try
            {
                // No paging is applied, so every row matching the condition is fetched before one
                // object is built.
                System.Data.DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDDeviceApp] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<view_MDDeviceApp>(dataTable);
                }

                return null;
            }
            catch { throw; }
        }
    }
}
