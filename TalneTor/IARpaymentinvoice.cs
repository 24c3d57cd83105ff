/*
 * Describes the data access contract for ARPaymentInvoice rows in a given schema, keyed by a Guid
 * named Id. Read members return a DataTable, list or object, and write members come in single and
 * list forms.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for ARPaymentInvoice rows within a given schema.
    /// </summary>
    public interface IARpaymentinvoice
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The condition overload of GetDataTable returns untyped rows, while GetListObject with
        /// the same arguments returns ARPaymentInvoice objects.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.ARPaymentInvoice> GetListObject(string schema);
        List<ElleDor.ARPaymentInvoice> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.ARPaymentInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.ARPaymentInvoice GetObject(string schema, Guid Id);
        ElleDor.ARPaymentInvoice GetObject(string schema, string condition, params object[] parameters);
        ElleDor.ARPaymentInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit returns bool, Update and the single-row DeleteOnSubmit overloads return
        /// int, and the AllSubmit list members return nothing.
        /// </summary>
        bool InsertOnSubmit(string schema, ElleDor.ARPaymentInvoice _ARPaymentInvoice);
        void InsertAllSubmit(string schema, List<ElleDor.ARPaymentInvoice> _ARPaymentInvoices);
        int Update(string schema, ElleDor.ARPaymentInvoice _ARPaymentInvoice);
        void UpdateAllSubmit(string schema, List<ElleDor.ARPaymentInvoice> _ARPaymentInvoices);
        /// <summary>
        /// Unlike the condition-based reads and deletes, this Update takes a condition but no
        /// parameter array.
        /// </summary>
        int Update(string schema, ElleDor.ARPaymentInvoice _ARPaymentInvoice, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, ElleDor.ARPaymentInvoice _ARPaymentInvoice);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.ARPaymentInvoice> _ARPaymentInvoices);
    }
}
