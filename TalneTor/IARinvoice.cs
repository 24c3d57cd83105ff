/*
 * Lists the schema-scoped operations on ARInvoice rows, from DataTable and list reads through
 * paged and single-object reads to insert, update and delete, each taking the schema first.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for ARInvoice rows within a given schema.
    /// </summary>
    public interface IARinvoice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ARInvoice> GetListObject(string schema);
        List<ARInvoice> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns narrows the selected fields, and the trailing params array holds the condition's
        /// parameters, so take and skip come before it.
        /// </summary>
        List<ARInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ARInvoice GetObject(string schema, Guid ARInvoiceId);
        ARInvoice GetObject(string schema, string condition, params object[] parameters);
        ARInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ARInvoice _ARInvoice);
        void InsertAllSubmit(string schema, List<ARInvoice> _ARInvoices);
        int Update(string schema, ARInvoice _ARInvoice);
        void UpdateAllSubmit(string schema, List<ARInvoice> _ARInvoices);
        int Update(string schema, ARInvoice _ARInvoice, String condition);
        int DeleteOnSubmit(string schema, Guid ARInvoiceId);
        int DeleteOnSubmit(string schema, ARInvoice _ARInvoice);
        /// <summary>
        /// A call with only schema and a condition string picks this overload, with parameters as
        /// an empty array.
        /// </summary>
        int DeleteOnSubmit(string schema, String condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ARInvoice> _ARInvoices);
    }
}
