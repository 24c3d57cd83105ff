/*
 * Seven query members over view_SystemIp, each opening with a schema, return raw DataTable rows or
 * typed view_SystemIp results.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SystemIp view, as MVIewsystemip implements it.
    /// </summary>
    public interface IVIewsystemip
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_SystemIp> GetListObject(string schema);
        List<view_SystemIp> GetListObject(string schema, string condition, params object[] parameters);
        List<view_SystemIp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one object; the columns-taking variant below moves condition to the third
        /// position.
        /// </summary>
        view_SystemIp GetObject(string schema, string condition, params object[] parameters);
        view_SystemIp GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
