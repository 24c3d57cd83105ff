/*
 * Declares the schema-scoped data-access contract for IVTPReceipt records, keyed by the Guid
 * ReceiptId. Whole-table and filtered reads return either a DataTable or a typed list. Writes act
 * on one receipt or a list of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVtpreceipt
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVTPReceipt> GetListObject(string schema);
        List<IVTPReceipt> GetListObject(string schema, string condition, params object[] parameters);
        List<IVTPReceipt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVTPReceipt GetObject(string schema,Guid ReceiptId);
        IVTPReceipt GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Combines the column list of the paged read with a single-object result, and has no take
        /// or skip.
        /// </summary>
        IVTPReceipt GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVTPReceipt _IVTPReceipt);
        void InsertAllSubmit(string schema, List<IVTPReceipt> _IVTPReceipts);
        /// <summary>
        /// Returns an int, as do the key, object and condition deletes, while the matching list
        /// method returns void.
        /// </summary>
        int Update(string schema, IVTPReceipt _IVTPReceipt);
        void UpdateAllSubmit(string schema, List<IVTPReceipt> _IVTPReceipts);
        int Update(string schema, IVTPReceipt _IVTPReceipt, string condition);
        int DeleteOnSubmit(string schema, Guid ReceiptId);
        int DeleteOnSubmit(string schema, IVTPReceipt _IVTPReceipt);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVTPReceipt> _IVTPReceipts);
    }
}
