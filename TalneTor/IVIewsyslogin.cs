/*
 * Seven view_SysLogin queries, all opening with a schema string, return raw table rows or typed
 * view_SysLogin objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SysLogin view, as MVIewsyslogin implements it.
    /// </summary>
    public interface IVIewsyslogin
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_SysLogin> GetListObject(string schema);
        List<view_SysLogin> GetListObject(string schema, string condition, params object[] parameters);
        List<view_SysLogin> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Yields one view_SysLogin, where GetListObject with the same arguments yields a list.
        /// </summary>
        view_SysLogin GetObject(string schema, string condition, params object[] parameters);
        view_SysLogin GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
