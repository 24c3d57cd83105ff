/*
 * Declares read operations for view_MenuRole in a schema named per call, returned as a DataTable
 * or as typed view_MenuRole objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MenuRole view, as MVIewmenurole implements it.
    /// </summary>
    public interface IVIewmenurole
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MenuRole> GetListObject(string schema);
        List<view_MenuRole> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Take and skip sit before the params array, so both must be given whenever any filter
        /// values follow.
        /// </summary>
        List<view_MenuRole> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MenuRole GetObject(string schema, string condition, params object[] parameters);
        view_MenuRole GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
