/*
 * Gives the operations on HRTimekeepingRecord entries, each identified by a single Guid, RecordID.
 * Members cover table and list reads, paged reads, single lookups and single or batch inserts,
 * updates and deletes, all scoped by a schema string passed as the first argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRtimekeepingrecord
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRTimekeepingRecord> GetListObject(string schema);

        List<HRTimekeepingRecord> GetListObject(string schema, string condition, params object[] parameters);

        List<HRTimekeepingRecord> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        HRTimekeepingRecord GetObject(string schema, Guid RecordID);

        HRTimekeepingRecord GetObject(string schema, string condition, params object[] parameters);

        HRTimekeepingRecord GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        /// <summary>
        /// Returns a Boolean, whereas the single Update and DeleteOnSubmit overloads return an int,
        /// so callers test the result of an insert differently.
        /// </summary>
        Boolean InsertOnSubmit(string schema, HRTimekeepingRecord _HRTimekeepingRecord);

        /// <summary>
        /// The batch writes return void, so a caller gets no per-item result from them.
        /// </summary>
        void InsertAllSubmit(string schema, List<HRTimekeepingRecord> _HRTimekeepingRecords);

        int Update(string schema, HRTimekeepingRecord _HRTimekeepingRecord);

        void UpdateAllSubmit(string schema, List<HRTimekeepingRecord> _HRTimekeepingRecords);

        int Update(string schema, HRTimekeepingRecord _HRTimekeepingRecord, string condition);

        int DeleteOnSubmit(string schema, Guid RecordID);

        int DeleteOnSubmit(string schema, HRTimekeepingRecord _HRTimekeepingRecord);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRTimekeepingRecord> _HRTimekeepingRecords);
    }
}
