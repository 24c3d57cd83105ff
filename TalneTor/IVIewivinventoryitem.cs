/*
 * Declares reads over view_IVInventoryItem returning a DataTable, a typed list or a single record,
 * where each read takes a schema name and the condition overloads add a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInventoryItem view (MVIewivinventoryitem), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewivinventoryitem
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVInventoryItem> GetListObject(string schema);
        List<view_IVInventoryItem> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Here take and skip are required and placed before the params array, so a call must give
        /// both.
        /// </summary>
        List<view_IVInventoryItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVInventoryItem GetObject(string schema, string condition, params object[] parameters);
        view_IVInventoryItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
