/*
 * Sets out reads over view_IVStockInventoryItem, where two methods return System.Data.DataTable
 * and the rest return typed view_IVStockInventoryItem results, singly or as a List.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVStockInventoryItem view (MVIewivstockinventoryitem), in
    /// the schema the caller names.
    /// </summary>
    public interface IVIewivstockinventoryitem
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVStockInventoryItem> GetListObject(string schema);
        List<view_IVStockInventoryItem> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a columns string together with the take and skip counts, which no other member
        /// here accepts together.
        /// </summary>
        List<view_IVStockInventoryItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVStockInventoryItem GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Pairs a columns string with a condition but returns one object.
        /// </summary>
        view_IVStockInventoryItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
