/*
 * Defines data-access operations for IVSupplierDebitLedger entries in a schema chosen by the
 * caller, with the Guid DebitLedgerId as the key of one entry. Reads range from a raw DataTable to
 * typed lists, paged lists and single objects. Writes cover one entry or a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVsupplierdebitledger
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVSupplierDebitLedger> GetListObject(string schema);
        List<IVSupplierDebitLedger> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The take and skip integers sit before the params array, so any filter values follow them
        /// in the argument list.
        /// </summary>
        List<IVSupplierDebitLedger> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVSupplierDebitLedger GetObject(string schema,Guid DebitLedgerId);
        IVSupplierDebitLedger GetObject(string schema, string condition, params object[] parameters);
        IVSupplierDebitLedger GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVSupplierDebitLedger _IVSupplierDebitLedger);
        void InsertAllSubmit(string schema, List<IVSupplierDebitLedger> _IVSupplierDebitLedgers);
        int Update(string schema, IVSupplierDebitLedger _IVSupplierDebitLedger);
        void UpdateAllSubmit(string schema, List<IVSupplierDebitLedger> _IVSupplierDebitLedgers);
        int Update(string schema, IVSupplierDebitLedger _IVSupplierDebitLedger, string condition);
        /// <summary>
        /// Deletes by Guid key and returns an int, the same result type as the object and condition
        /// overloads below.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid DebitLedgerId);
        int DeleteOnSubmit(string schema, IVSupplierDebitLedger _IVSupplierDebitLedger);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVSupplierDebitLedger> _IVSupplierDebitLedgers);
    }
}
