/*
 * Defines the view_IVInvoice reads: two return a DataTable, three a List of view_IVInvoice, and
 * two a single view_IVInvoice.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInvoice view (MVIewivinvoice), in the schema the caller
    /// names.
    /// </summary>
    public interface IVIewivinvoice
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Because parameters is a params array, a caller may list values inline or pass none, in
        /// which case the array is empty.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVInvoice> GetListObject(string schema);
        List<view_IVInvoice> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVInvoice GetObject(string schema, string condition, params object[] parameters);
        view_IVInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
