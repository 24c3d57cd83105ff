/*
 * Sets out seven lookups over view_GLProformaInvoiceExtraCharge: two DataTable, three List and two
 * single-object members. All start with the schema string, and the condition forms take any number
 * of trailing values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProformaInvoiceExtraCharge view
    /// (MVIewglproformainvoiceextracharge), in the schema the caller names.
    /// </summary>
    public interface IVIewglproformainvoiceextracharge
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProformaInvoiceExtraCharge> GetListObject(string schema);
        List<view_GLProformaInvoiceExtraCharge> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLProformaInvoiceExtraCharge> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProformaInvoiceExtraCharge GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns and condition but no take or skip, and returns one
        /// view_GLProformaInvoiceExtraCharge rather than a list.
        /// </summary>
        view_GLProformaInvoiceExtraCharge GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
