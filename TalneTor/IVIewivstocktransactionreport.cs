/*
 * Declares seven reads over view_IVStockTransactionReport: two return a DataTable, three a List
 * and two a single object, all taking the schema first.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVStockTransactionReport view
    /// (MVIewivstocktransactionreport), in the schema the caller names.
    /// </summary>
    public interface IVIewivstocktransactionreport
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Values follow the condition as a params Object array, which is empty when the caller
        /// passes none.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<view_IVStockTransactionReport> GetListObject(string schema);
        List<view_IVStockTransactionReport> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// This is the only member with take and skip.
        /// </summary>
        List<view_IVStockTransactionReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        view_IVStockTransactionReport GetObject(string schema, string condition, params Object[] parameters);
        view_IVStockTransactionReport GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
    }
}
