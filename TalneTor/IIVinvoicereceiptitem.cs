/*
 * Defines the calls for IVInvoiceReceiptItem objects, keyed by a Guid named MappingId. They read
 * as a DataTable, a list or a single object, and they insert, update and delete one item or a
 * list. The schema string leads every signature, so one instance can be called with different
 * schema values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVinvoicereceiptitem
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVInvoiceReceiptItem> GetListObject(string schema);
        List<IVInvoiceReceiptItem> GetListObject(string schema, string condition, params object[] parameters);
        List<IVInvoiceReceiptItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVInvoiceReceiptItem GetObject(string schema, Guid MappingId);
        IVInvoiceReceiptItem GetObject(string schema, string condition, params object[] parameters);
        IVInvoiceReceiptItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVInvoiceReceiptItem _IVInvoiceReceiptItem);
        /// <summary>
        /// Returns void, so unlike InsertOnSubmit this batch call hands nothing back to the caller.
        /// </summary>
        void InsertAllSubmit(string schema, List<IVInvoiceReceiptItem> _IVInvoiceReceiptItems);
        int Update(string schema, IVInvoiceReceiptItem _IVInvoiceReceiptItem);
        void UpdateAllSubmit(string schema, List<IVInvoiceReceiptItem> _IVInvoiceReceiptItems);
        /// <summary>
        /// This condition has no params array, unlike the read and delete overloads. Any value it
        /// needs can only travel inside the condition string.
        /// </summary>
        int Update(string schema, IVInvoiceReceiptItem _IVInvoiceReceiptItem, string condition);
        int DeleteOnSubmit(string schema, Guid MappingId);
        int DeleteOnSubmit(string schema, IVInvoiceReceiptItem _IVInvoiceReceiptItem);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVInvoiceReceiptItem> _IVInvoiceReceiptItems);
    }
}
