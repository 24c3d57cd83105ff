/*
 * Declares seven lookups over view_GLOrderHistory, each with the schema as its first argument. Two
 * yield a DataTable, three yield a List of rows, and two yield a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderHistory view (MVIewglorderhistory), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewglorderhistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// A call with only a schema binds here, because C# prefers this overload to the
        /// conditional one with an empty params array.
        /// </summary>
        List<view_GLOrderHistory> GetListObject(string schema);
        List<view_GLOrderHistory> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLOrderHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrderHistory GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
