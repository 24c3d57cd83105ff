/*
 * Declares DataTable, typed-list and single-object reads over view_IVInventoryItemFile, each
 * taking a schema name, with the overloads that take a condition string also taking a params array
 * of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInventoryItemFile view (MVIewivinventoryitemfile), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewivinventoryitemfile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVInventoryItemFile> GetListObject(string schema);
        List<view_IVInventoryItemFile> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Along with a columns string, this list read requires both take and skip, which have no
        /// defaults in this interface.
        /// </summary>
        List<view_IVInventoryItemFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVInventoryItemFile GetObject(string schema, string condition, params object[] parameters);
        view_IVInventoryItemFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
