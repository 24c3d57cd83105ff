/*
 * Declares seven read methods over view_IVStockInventoryItemLot, each needing a schema; five also
 * take a condition with a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVStockInventoryItemLot view (MVIewivstockinventoryitemlot),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewivstockinventoryitemlot
    {
        /// <summary>
        /// This overload and GetListObject(schema) are the only calls with no condition.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVStockInventoryItemLot> GetListObject(string schema);
        List<view_IVStockInventoryItemLot> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip are ints, and nothing here limits them to zero or above.
        /// </summary>
        List<view_IVStockInventoryItemLot> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVStockInventoryItemLot GetObject(string schema, string condition, params object[] parameters);
        view_IVStockInventoryItemLot GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
