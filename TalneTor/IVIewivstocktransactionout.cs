/*
 * Defines the reads for view_IVStockTransactionOut, every one scoped by a schema string and
 * returning either an untyped DataTable or typed view_IVStockTransactionOut results.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVStockTransactionOut view (MVIewivstocktransactionout), in
    /// the schema the caller names.
    /// </summary>
    public interface IVIewivstocktransactionout
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVStockTransactionOut> GetListObject(string schema);
        List<view_IVStockTransactionOut> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip come after columns and condition, and their ranges are not fixed by the
        /// interface.
        /// </summary>
        List<view_IVStockTransactionOut> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one object where GetListObject returns a List.
        /// </summary>
        view_IVStockTransactionOut GetObject(string schema, string condition, params object[] parameters);
        view_IVStockTransactionOut GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
