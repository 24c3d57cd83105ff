/*
 * Declares the lookups an implementation must offer over view_IVInventoryLedger rows: an untyped
 * DataTable, a typed list, or one typed object, with each call taking the schema first.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInventoryLedger view (MVIewivinventoryledger), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewivinventoryledger
    {
        DataTable GetDataTable(String schema);
        DataTable GetDataTable(String schema, String condition, params object[] parameters);
        List<view_IVInventoryLedger> GetListObject(String schema);
        List<view_IVInventoryLedger> GetListObject(String schema, String condition, params object[] parameters);
        /// <summary>
        /// Only this member takes the take and skip counts, and the interface sets no range on
        /// them.
        /// </summary>
        List<view_IVInventoryLedger> GetListObjectLimit(String schema, String columns, String condition, int take, int skip, params object[] parameters);
        view_IVInventoryLedger GetObject(String schema, String condition, params object[] parameters);
        view_IVInventoryLedger GetObjectLimit(String schema, String columns, String condition, params object[] parameters);
    }
}
