/*
 * Exposes view_IVInventoryItemCategory data as a DataTable, a List of view_IVInventoryItemCategory
 * or one view_IVInventoryItemCategory, with overloads that take only a schema or add a condition
 * string and params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInventoryItemCategory view (MVIewivinventoryitemcategory),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewivinventoryitemcategory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVInventoryItemCategory> GetListObject(string schema);
        List<view_IVInventoryItemCategory> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVInventoryItemCategory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVInventoryItemCategory GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The single-object Limit read takes a columns string and a condition, but has no take or
        /// skip parameters.
        /// </summary>
        view_IVInventoryItemCategory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
