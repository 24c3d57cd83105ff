/*
 * Seven members read view_SysServerMaintenanceType as DataTable rows or typed objects; filtered
 * forms pair a condition string with trailing values, and one list form adds columns, take and
 * skip.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SysServerMaintenanceType view, as MVIewsysservermaintenancetype implements it.
    /// </summary>
    public interface IVIewsysservermaintenancetype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List< view_SysServerMaintenanceType> GetListObject(string schema);
        List<view_SysServerMaintenanceType> GetListObject(string schema, string condition, params object[] parameters);
        List<view_SysServerMaintenanceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns a single view_SysServerMaintenanceType and takes the same schema, condition and
        /// values as the filtered list overload.
        /// </summary>
        view_SysServerMaintenanceType GetObject(string schema, string condition, params object[] parameters);
        view_SysServerMaintenanceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
