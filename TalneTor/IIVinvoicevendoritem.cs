/*
 * Lists the calls for IVInvoiceVendorItem objects, keyed by a Guid named VendorItemId. They cover
 * DataTable, list and single-object reads, plus single and batch writes. Every member takes the
 * schema string first, and the filtered reads and deletes pair a condition string with params
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVinvoicevendoritem
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVInvoiceVendorItem> GetListObject(string schema);
        List<IVInvoiceVendorItem> GetListObject(string schema, string condition, params object[] parameters);
        List<IVInvoiceVendorItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVInvoiceVendorItem GetObject(string schema, Guid VendorItemId);
        IVInvoiceVendorItem GetObject(string schema, string condition, params object[] parameters);
        IVInvoiceVendorItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit returns a bool, while InsertAllSubmit on the next line returns nothing,
        /// so only the single-item form reports back.
        /// </summary>
        bool InsertOnSubmit(string schema, IVInvoiceVendorItem _IVInvoiceVendorItem);
        void InsertAllSubmit(string schema, List<IVInvoiceVendorItem> _IVInvoiceVendorItems);
        int Update(string schema, IVInvoiceVendorItem _IVInvoiceVendorItem);
        void UpdateAllSubmit(string schema, List<IVInvoiceVendorItem> _IVInvoiceVendorItems);
        int Update(string schema, IVInvoiceVendorItem _IVInvoiceVendorItem, string condition);
        /// <summary>
        /// The three DeleteOnSubmit overloads select by VendorItemId, by a whole item, or by a
        /// condition with values. Each one returns an int.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid VendorItemId);
        int DeleteOnSubmit(string schema, IVInvoiceVendorItem _IVInvoiceVendorItem);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVInvoiceVendorItem> _IVInvoiceVendorItems);
    }
}
