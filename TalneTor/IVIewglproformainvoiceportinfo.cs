/*
 * Provides seven lookups over view_GLProformaInvoicePortInfo for a schema the caller names. They
 * return a DataTable, a List of view_GLProformaInvoicePortInfo or a single
 * view_GLProformaInvoicePortInfo, and the condition overloads take trailing params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProformaInvoicePortInfo view
    /// (MVIewglproformainvoiceportinfo), in the schema the caller names.
    /// </summary>
    public interface IVIewglproformainvoiceportinfo
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProformaInvoicePortInfo> GetListObject(string schema);
        List<view_GLProformaInvoicePortInfo> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The columns string comes before condition, and take and skip follow it as int values
        /// ahead of the params values.
        /// </summary>
        List<view_GLProformaInvoicePortInfo> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProformaInvoicePortInfo GetObject(string schema, string condition, params object[] parameters);
        view_GLProformaInvoicePortInfo GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
