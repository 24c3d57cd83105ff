/*
 * Declares the data-access contract for ElleDor.IVBTPReceipt records: reads as a DataTable, a
 * typed list or a single object, and inserts, updates or deletes either one record or a whole
 * list. Every member takes a schema string as its first argument, so the schema is chosen on each
 * call rather than fixed by the implementing type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVbtpreceipt
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVBTPReceipt> GetListObject(string schema);

        List<ElleDor.IVBTPReceipt> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Takes a column list and a condition together with take and skip counts. The trailing
        /// params array lets callers leave out the parameter values entirely.
        /// </summary>
        List<ElleDor.IVBTPReceipt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        ElleDor.IVBTPReceipt GetObject(string schema, Guid ReceiptId);

        ElleDor.IVBTPReceipt GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVBTPReceipt GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVBTPReceipt _IVBTPReceipt);

        void InsertAllSubmit(string schema, List<ElleDor.IVBTPReceipt> _IVBTPReceipts);

        int Update(string schema, ElleDor.IVBTPReceipt _IVBTPReceipt);

        void UpdateAllSubmit(string schema, List<ElleDor.IVBTPReceipt> _IVBTPReceipts);

        int Update(string schema, ElleDor.IVBTPReceipt _IVBTPReceipt, string condition);

        /// <summary>
        /// Deletes by the Guid key. A string second argument cannot bind here and goes to the
        /// condition overload further down instead.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid ReceiptId);

        int DeleteOnSubmit(string schema, ElleDor.IVBTPReceipt _IVBTPReceipt);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVBTPReceipt> _IVBTPReceipts);
    }
}
