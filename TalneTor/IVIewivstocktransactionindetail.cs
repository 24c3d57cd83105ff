/*
 * Declares the view_IVStockTransactionInDetail reads, grouped by result: a DataTable for untyped
 * access, a List for many typed rows, and a single typed object.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVStockTransactionInDetail view
    /// (MVIewivstocktransactionindetail), in the schema the caller names.
    /// </summary>
    public interface IVIewivstocktransactionindetail
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The condition and its params values travel separately, and an empty params list yields
        /// an empty array, not null.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVStockTransactionInDetail> GetListObject(string schema);
        List<view_IVStockTransactionInDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Carries columns plus take and skip, the fullest argument list here.
        /// </summary>
        List<view_IVStockTransactionInDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVStockTransactionInDetail GetObject(string schema, string condition, params object[] parameters);
        view_IVStockTransactionInDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
