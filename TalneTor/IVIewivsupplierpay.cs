/*
 * Declares how ElleDor.view_IVSupplierPay rows are read, by schema alone or with a condition and
 * values, as a DataTable, a List or one object.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_IVSupplierPay view (MVIewivsupplierpay), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewivsupplierpay
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_IVSupplierPay> GetListObject(string schema);
        List<ElleDor.view_IVSupplierPay> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip appear only here, as ints with no range declared.
        /// </summary>
        List<ElleDor.view_IVSupplierPay> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_IVSupplierPay GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Pairs columns with a condition and returns one object.
        /// </summary>
        ElleDor.view_IVSupplierPay GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
