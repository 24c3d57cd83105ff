/*
 * Declares schema-scoped reads and writes for ElleDor.IVPeriodHistory records keyed by a Guid
 * HistoryId. Reads return a DataTable, a List or one object, chosen by key, by a condition with
 * positional params values, or by a column list, and list reads can add take and skip counts.
 * Writes insert, update or delete one record or a List. Delete also accepts a key or a condition.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVperiodhistory
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVPeriodHistory> GetListObject(string schema);

        List<ElleDor.IVPeriodHistory> GetListObject(string schema, string condition, params object[] parameters);

        List<ElleDor.IVPeriodHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Fetches by HistoryId. A string second argument resolves to the condition overload.
        /// </summary>
        ElleDor.IVPeriodHistory GetObject(string schema, Guid HistoryId);

        ElleDor.IVPeriodHistory GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVPeriodHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVPeriodHistory _IVPeriodHistory);

        void InsertAllSubmit(string schema, List<ElleDor.IVPeriodHistory> _IVPeriodHistorys);

        int Update(string schema, ElleDor.IVPeriodHistory _IVPeriodHistory);

        void UpdateAllSubmit(string schema, List<ElleDor.IVPeriodHistory> _IVPeriodHistorys);

        int Update(string schema, ElleDor.IVPeriodHistory _IVPeriodHistory, string condition);

        int DeleteOnSubmit(string schema, Guid HistoryId);

        int DeleteOnSubmit(string schema, ElleDor.IVPeriodHistory _IVPeriodHistory);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// The List delete returns void, whereas the single-record deletes above return int.
        /// </summary>
        void DeleteAllSubmit(string schema, List<ElleDor.IVPeriodHistory> _IVPeriodHistorys);
    }
}
