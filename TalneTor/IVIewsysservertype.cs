/*
 * Each of the seven view_SysServerType members takes schema first and returns a table, a list or a
 * single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SysServerType view, as MVIewsysservertype implements it.
    /// </summary>
    public interface IVIewsysservertype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List< view_SysServerType> GetListObject(string schema);
        List<view_SysServerType> GetListObject(string schema, string condition, params object[] parameters);
        List<view_SysServerType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A string after condition, when given, goes into parameters, not into a columns slot as
        /// it would in GetObjectLimit.
        /// </summary>
        view_SysServerType GetObject(string schema, string condition, params object[] parameters);
        view_SysServerType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
