/*
 * Members for view_SysServerMaintenance return a DataTable, a List of the view type or one
 * instance, and each is called with a schema before any condition.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SysServerMaintenance view, as MVIewsysservermaintenance implements it.
    /// </summary>
    public interface IVIewsysservermaintenance
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes only schema; a call with two strings binds the filtered overload below instead.
        /// </summary>
        List< view_SysServerMaintenance> GetListObject(string schema);
        List<view_SysServerMaintenance> GetListObject(string schema, string condition, params object[] parameters);
        List<view_SysServerMaintenance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_SysServerMaintenance GetObject(string schema, string condition, params object[] parameters);
        view_SysServerMaintenance GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
