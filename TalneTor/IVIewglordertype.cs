/*
 * Declares seven lookups over view_GLOrderType data, and each takes a schema string first. Two
 * return a DataTable, three return a List of view_GLOrderType and two return a single
 * view_GLOrderType.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderType view (MVIewglordertype), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewglordertype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderType> GetListObject(string schema);
        List<view_GLOrderType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only List member that takes a columns string plus two int values, take then
        /// skip, and they come before the params values.
        /// </summary>
        List<view_GLOrderType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrderType GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
