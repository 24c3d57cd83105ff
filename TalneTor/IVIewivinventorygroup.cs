/*
 * Declares DataTable, typed-list and single-object reads over view_IVInventoryGroup, each keyed by
 * a schema name, with the condition overloads adding a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInventoryGroup view (MVIewivinventorygroup), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewivinventorygroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVInventoryGroup> GetListObject(string schema);
        List<view_IVInventoryGroup> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only list read with a columns string and take and skip integers, and neither
        /// integer has a default.
        /// </summary>
        List<view_IVInventoryGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVInventoryGroup GetObject(string schema, string condition, params object[] parameters);
        view_IVInventoryGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
