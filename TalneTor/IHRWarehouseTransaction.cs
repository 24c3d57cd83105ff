/*
 * Handles HRWarehouseTransaction records keyed by the Guid TransactionID. Reads return a
 * DataTable, a list, a paged list or one object, and writes insert, update or delete either one
 * transaction or a list, always under a schema given as the first argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRwarehousetransaction
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRWarehouseTransaction> GetListObject(string schema);

        List<HRWarehouseTransaction> GetListObject(string schema, string condition, params object[] parameters);

        List<HRWarehouseTransaction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        HRWarehouseTransaction GetObject(string schema, Guid TransactionID);

        /// <summary>
        /// Returns a single object even though a condition may match more than one row; nothing in
        /// the signature says which match comes back.
        /// </summary>
        HRWarehouseTransaction GetObject(string schema, string condition, params object[] parameters);

        HRWarehouseTransaction GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, HRWarehouseTransaction _HRWarehouseTransaction);

        void InsertAllSubmit(string schema, List<HRWarehouseTransaction> _HRWarehouseTransactions);

        int Update(string schema, HRWarehouseTransaction _HRWarehouseTransaction);

        void UpdateAllSubmit(string schema, List<HRWarehouseTransaction> _HRWarehouseTransactions);

        int Update(string schema, HRWarehouseTransaction _HRWarehouseTransaction, string condition);

        /// <summary>
        /// Deletes come in three overloads, by key, by object and by condition, and each returns an
        /// int.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid TransactionID);

        int DeleteOnSubmit(string schema, HRWarehouseTransaction _HRWarehouseTransaction);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRWarehouseTransaction> _HRWarehouseTransactions);
    }
}
