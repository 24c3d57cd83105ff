/*
 * Seven queries over view_SysServer, grouped into untyped table reads, typed list reads and single
 * typed reads, every one starting from a schema string.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SysServer view, as MVIewsysserver implements it.
    /// </summary>
    public interface IVIewsysserver
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_SysServer> GetListObject(string schema);
        List<view_SysServer> GetListObject(string schema, string condition, params object[] parameters);
        List<view_SysServer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_SysServer GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns comes second and condition third here, one slot later than in GetObject.
        /// </summary>
        view_SysServer GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
