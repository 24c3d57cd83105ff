/*
 * Sets out how view_IVInvoiceItem rows are read, either by schema alone or with a condition string
 * and its own values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInvoiceItem view (MVIewivinvoiceitem), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewivinvoiceitem
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVInvoiceItem> GetListObject(string schema);
        List<view_IVInvoiceItem> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip arrive as separate ints, after the condition and before the values.
        /// </summary>
        List<view_IVInvoiceItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVInvoiceItem GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetObject, this overload takes a columns string, but it takes no take or skip.
        /// </summary>
        view_IVInvoiceItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
