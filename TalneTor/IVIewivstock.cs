/*
 * Declares the lookups for view_IVStock rows, giving back a DataTable, a List, or a lone
 * view_IVStock.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVStock view (MVIewivstock), in the schema the caller names.
    /// </summary>
    public interface IVIewivstock
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A params array follows the condition, so values can be passed one by one or not at all.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVStock> GetListObject(string schema);
        List<view_IVStock> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only overload that also takes take and skip.
        /// </summary>
        List<view_IVStock> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVStock GetObject(string schema, string condition, params object[] parameters);
        view_IVStock GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
