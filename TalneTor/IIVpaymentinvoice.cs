/*
 * Declares the calls for IVPaymentInvoice objects, keyed by a Guid simply named Id. They read as a
 * DataTable, a list or a single object, and they insert, update and delete one object or a list.
 * Every member takes the schema string first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVpaymentinvoice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVPaymentInvoice> GetListObject(string schema);
        List<IVPaymentInvoice> GetListObject(string schema, string condition, params object[] parameters);
        List<IVPaymentInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The key here is a Guid, so passing a string instead selects the condition overload
        /// below. parameters is then an empty array when nothing follows the condition.
        /// </summary>
        IVPaymentInvoice GetObject(string schema, Guid Id);
        IVPaymentInvoice GetObject(string schema, string condition, params object[] parameters);
        IVPaymentInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVPaymentInvoice _IVPaymentInvoice);
        void InsertAllSubmit(string schema, List<IVPaymentInvoice> _IVPaymentInvoices);
        int Update(string schema, IVPaymentInvoice _IVPaymentInvoice);
        void UpdateAllSubmit(string schema, List<IVPaymentInvoice> _IVPaymentInvoices);
        int Update(string schema, IVPaymentInvoice _IVPaymentInvoice, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, IVPaymentInvoice _IVPaymentInvoice);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVPaymentInvoice> _IVPaymentInvoices);
    }
}
