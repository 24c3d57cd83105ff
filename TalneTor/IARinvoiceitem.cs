/*
 * Sets out the data access contract for ARInvoiceItem rows in a named schema: several read shapes,
 * single and batch inserts and updates, and deletes by key, by object or by condition.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for ARInvoiceItem rows within a given schema.
    /// </summary>
    public interface IARinvoiceitem
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ARInvoiceItem> GetListObject(string schema);
        List<ARInvoiceItem> GetListObject(string schema, string condition, params object[] parameters);
        List<ARInvoiceItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ARInvoiceItem GetObject(string schema, Guid ARInvoiceItemId);
        ARInvoiceItem GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit pairs a column list with a condition but, unlike GetListObjectLimit,
        /// takes no take or skip.
        /// </summary>
        ARInvoiceItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ARInvoiceItem _ARInvoiceItem);
        /// <summary>
        /// The batch insert returns nothing, while InsertOnSubmit reports a bool.
        /// </summary>
        void InsertAllSubmit(string schema, List<ARInvoiceItem> _ARInvoiceItems);
        int Update(string schema, ARInvoiceItem _ARInvoiceItem);
        void UpdateAllSubmit(string schema, List<ARInvoiceItem> _ARInvoiceItems);
        /// <summary>
        /// This Update overload adds a condition string but, unlike the condition-based reads and
        /// deletes, no parameter array.
        /// </summary>
        int Update(string schema, ARInvoiceItem _ARInvoiceItem, String condition);
        int DeleteOnSubmit(string schema, Guid ARInvoiceItemId);
        int DeleteOnSubmit(string schema, ARInvoiceItem _ARInvoiceItem);
        int DeleteOnSubmit(string schema, String condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ARInvoiceItem> _ARInvoiceItems);
    }
}
