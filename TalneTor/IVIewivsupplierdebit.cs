/*
 * Gives read access to view_IVSupplierDebit, with each overload choosing a return shape and
 * whether to pass a condition string and values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVSupplierDebit view (MVIewivsupplierdebit), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewivsupplierdebit
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVSupplierDebit> GetListObject(string schema);
        List<view_IVSupplierDebit> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Combines a columns string with take and skip, which no other member here does.
        /// </summary>
        List<view_IVSupplierDebit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVSupplierDebit GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Accepts columns like GetListObjectLimit, yet returns a single row.
        /// </summary>
        view_IVSupplierDebit GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
