/*
 * Sets out the view_IVSupplierDebitLedger reads, with untyped DataTable results for two methods
 * and typed List or single-object results for the other five, each naming a schema.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVSupplierDebitLedger view (MVIewivsupplierdebitledger), in
    /// the schema the caller names.
    /// </summary>
    public interface IVIewivsupplierdebitledger
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The condition comes with a params array, so calls may list values directly or give none.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVSupplierDebitLedger> GetListObject(string schema);
        List<view_IVSupplierDebitLedger> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Only this overload has take and skip.
        /// </summary>
        List<view_IVSupplierDebitLedger> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVSupplierDebitLedger GetObject(string schema, string condition, params object[] parameters);
        view_IVSupplierDebitLedger GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
