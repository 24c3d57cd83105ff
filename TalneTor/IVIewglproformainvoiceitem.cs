/*
 * Declares seven schema-first lookups for view_GLProformaInvoiceItem. There are schema-only
 * overloads for DataTable and List results, and condition overloads, both single-object members
 * among them, that end in params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProformaInvoiceItem view (MVIewglproformainvoiceitem), in
    /// the schema the caller names.
    /// </summary>
    public interface IVIewglproformainvoiceitem
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProformaInvoiceItem> GetListObject(string schema);
        /// <summary>
        /// A call with only schema and condition binds here and passes an empty parameters array.
        /// </summary>
        List<view_GLProformaInvoiceItem> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLProformaInvoiceItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProformaInvoiceItem GetObject(string schema, string condition, params object[] parameters);
        view_GLProformaInvoiceItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
