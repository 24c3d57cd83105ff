/*
 * Specifies schema-scoped access to ARPayment rows, naming the entity in full as
 * ElleDor.ARPayment. Reads come back as a DataTable, list, page or single object, and writes are
 * single or list inserts, updates and deletes.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for ARPayment rows within a given schema.
    /// </summary>
    public interface IARpayment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.ARPayment> GetListObject(string schema);
        List<ElleDor.ARPayment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip sit between condition and the params array, so every argument after skip
        /// becomes a query parameter.
        /// </summary>
        List<ElleDor.ARPayment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.ARPayment GetObject(string schema, Guid ARPaymentId);
        ElleDor.ARPayment GetObject(string schema, string condition, params object[] parameters);
        ElleDor.ARPayment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.ARPayment _ARPayment);
        void InsertAllSubmit(string schema, List<ElleDor.ARPayment> _ARPayments);
        int Update(string schema, ElleDor.ARPayment _ARPayment);
        void UpdateAllSubmit(string schema, List<ElleDor.ARPayment> _ARPayments);
        int Update(string schema, ElleDor.ARPayment _ARPayment, string condition);
        /// <summary>
        /// Deletes can target a Guid key, a loaded object or a condition. The Guid and condition
        /// overloads differ only in the type of their second argument.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid ARPaymentId);
        int DeleteOnSubmit(string schema, ElleDor.ARPayment _ARPayment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.ARPayment> _ARPayments);
    }
}
