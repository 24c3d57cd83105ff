/*
 * Declares seven reads on view_GLOrderInvoicePrint, all taking the schema first. Two give a
 * DataTable, three give a List, and two give one row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderInvoicePrint view (MVIewglorderinvoiceprint), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewglorderinvoiceprint
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderInvoicePrint> GetListObject(string schema);
        List<view_GLOrderInvoicePrint> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip are ints placed between condition and parameters, so both must be given
        /// positionally before any condition values.
        /// </summary>
        List<view_GLOrderInvoicePrint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrderInvoicePrint GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderInvoicePrint GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
