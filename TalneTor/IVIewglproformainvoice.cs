/*
 * Declares seven schema-scoped lookups for view_GLProformaInvoice that give DataTable, List and
 * single-object results. Every member that takes a condition closes on a params object array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProformaInvoice view (MVIewglproformainvoice), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewglproformainvoice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProformaInvoice> GetListObject(string schema);
        List<view_GLProformaInvoice> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The take and skip int values come after condition and before the params values.
        /// </summary>
        List<view_GLProformaInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProformaInvoice GetObject(string schema, string condition, params object[] parameters);
        view_GLProformaInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
