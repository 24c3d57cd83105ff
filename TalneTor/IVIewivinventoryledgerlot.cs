/*
 * Lists what a caller can ask of view_IVInventoryLedgerLot, by schema alone or with a condition
 * and values, shaped as a DataTable, a List of rows, or a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInventoryLedgerLot view (MVIewivinventoryledgerlot), in
    /// the schema the caller names.
    /// </summary>
    public interface IVIewivinventoryledgerlot
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVInventoryLedgerLot> GetListObject(string schema);
        List<view_IVInventoryLedgerLot> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This overload and GetObjectLimit both take a columns string, and only this one adds the
        /// take and skip counts.
        /// </summary>
        List<view_IVInventoryLedgerLot> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVInventoryLedgerLot GetObject(string schema, string condition, params object[] parameters);
        view_IVInventoryLedgerLot GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
