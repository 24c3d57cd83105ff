/*
 * Sets out the same call set for IVInvoiceItem: reads as a DataTable, a list or a single object,
 * and inserts, updates and deletes of one item or a list. Each call names its schema first. The
 * condition overloads take their values through a trailing params array, which may be empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVinvoiceitem
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVInvoiceItem> GetListObject(string schema);
        List<IVInvoiceItem> GetListObject(string schema, string condition, params object[] parameters);
        List<IVInvoiceItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A Guid argument binds to this overload. A string argument binds to the condition
        /// overload below, and parameters then arrives as an empty array when no values follow.
        /// </summary>
        IVInvoiceItem GetObject(string schema, Guid APInvoiceItemId);
        IVInvoiceItem GetObject(string schema, string condition, params object[] parameters);
        IVInvoiceItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVInvoiceItem _IVInvoiceItem);
        void InsertAllSubmit(string schema, List<IVInvoiceItem> _IVInvoiceItems);
        int Update(string schema, IVInvoiceItem _IVInvoiceItem);
        void UpdateAllSubmit(string schema, List<IVInvoiceItem> _IVInvoiceItems);
        int Update(string schema, IVInvoiceItem _IVInvoiceItem, string condition);
        int DeleteOnSubmit(string schema, Guid APInvoiceItemId);
        int DeleteOnSubmit(string schema, IVInvoiceItem _IVInvoiceItem);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVInvoiceItem> _IVInvoiceItems);
    }
}
