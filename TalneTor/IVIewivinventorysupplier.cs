/*
 * Gives callers one interface for reading view_IVInventorySupplier: every method needs a schema,
 * and the overloads with a condition add a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInventorySupplier view (MVIewivinventorysupplier), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewivinventorysupplier
    {
        /// <summary>
        /// The bare overloads take only the schema, with no condition and no values.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVInventorySupplier> GetListObject(string schema);
        List<view_IVInventorySupplier> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip are plain ints, and no bounds are set on them here.
        /// </summary>
        List<view_IVInventorySupplier> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_IVInventorySupplier GetObject(string schema, string condition, params object[] parameters);
        view_IVInventorySupplier GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
