/*
 * Exposes view_IVFutureInventorySource data as a DataTable, a List of view_IVFutureInventorySource
 * or one record, with overloads that take only a schema or add a condition string and a params
 * array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVFutureInventorySource view (MVIewivfutureinventorysource),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewivfutureinventorysource
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVFutureInventorySource> GetListObject(string schema);
        List<view_IVFutureInventorySource> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Both take and skip are required here, and they come before the params array, so a caller
        /// must state them on every call.
        /// </summary>
        List<view_IVFutureInventorySource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVFutureInventorySource GetObject(string schema, string condition, params object[] parameters);
        view_IVFutureInventorySource GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
