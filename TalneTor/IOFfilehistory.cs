/*
 * Declares data-access members for OFFileHistory records keyed by a Guid Id, each taking a schema
 * string first. Lookups return a DataTable, a List<OFFileHistory> or one record. InsertOnSubmit
 * reports a bool, and single updates and deletes report an int.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFfilehistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFFileHistory> GetListObject(string schema);
        List<OFFileHistory> GetListObject(string schema, string condition, params object[] parameters);
        List<OFFileHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        OFFileHistory GetObject(string schema, Guid Id );
        OFFileHistory GetObject(string schema, string condition, params object[] parameters);
        OFFileHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFFileHistory _OFFileHistory);
        void InsertAllSubmit(string schema, List<OFFileHistory> _OFFileHistorys);
        /// <summary>
        /// There are two Update overloads: this one takes only the object, and the other adds a
        /// condition string with no parameter array.
        /// </summary>
        int Update(string schema, OFFileHistory _OFFileHistory);
        void UpdateAllSubmit(string schema, List<OFFileHistory> _OFFileHistorys);
        int Update(string schema, OFFileHistory _OFFileHistory, string condition);
        int DeleteOnSubmit(string schema, Guid Id );
        int DeleteOnSubmit(string schema, OFFileHistory _OFFileHistory);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Batch delete returns nothing, so callers get no count back, unlike the single-record
        /// deletes.
        /// </summary>
        void DeleteAllSubmit(string schema, List<OFFileHistory> _OFFileHistorys);
    }
}
