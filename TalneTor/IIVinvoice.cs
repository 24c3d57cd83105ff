/*
 * Declares the calls an implementation must offer for IVInvoice objects. The reads return a
 * DataTable, a List<IVInvoice> or a single IVInvoice. The writes take one IVInvoice or a list of
 * them. Every member takes the schema string first, and each filtered overload puts a condition
 * string before a params array of values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVinvoice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVInvoice> GetListObject(string schema);
        List<IVInvoice> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip, and both are int, so swapped arguments still compile. Any params
        /// values must come after both of them.
        /// </summary>
        List<IVInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVInvoice GetObject(string schema, Guid APInvoiceId);
        IVInvoice GetObject(string schema, string condition, params object[] parameters);
        IVInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVInvoice _IVInvoice);
        void InsertAllSubmit(string schema, List<IVInvoice> _IVInvoices);
        int Update(string schema, IVInvoice _IVInvoice);
        void UpdateAllSubmit(string schema, List<IVInvoice> _IVInvoices);
        int Update(string schema, IVInvoice _IVInvoice, string condition);
        int DeleteOnSubmit(string schema, Guid APInvoiceId);
        int DeleteOnSubmit(string schema, IVInvoice _IVInvoice);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVInvoice> _IVInvoices);
    }
}
