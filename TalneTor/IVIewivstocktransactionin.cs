/*
 * Lets callers read view_IVStockTransactionIn rows in three shapes (DataTable, List and single
 * object) within the given schema, optionally with a condition and its values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVStockTransactionIn view (MVIewivstocktransactionin), in
    /// the schema the caller names.
    /// </summary>
    public interface IVIewivstocktransactionin
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVStockTransactionIn> GetListObject(string schema);
        List<view_IVStockTransactionIn> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Only this overload carries take and skip, placed before the params values.
        /// </summary>
        List<view_IVStockTransactionIn> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVStockTransactionIn GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Also takes columns, but without counts.
        /// </summary>
        view_IVStockTransactionIn GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
