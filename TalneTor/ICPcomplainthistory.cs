/*
 * Declares reads and writes for ElleDor.CPComplaintHistory rows under a schema the caller
 * supplies. Reads yield a DataTable, typed lists, a page of rows, or one object. Writes come in
 * single-row and list forms, and only the single-row ones return a result.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Contract for complaint history records. Each row is keyed by its own Guid HistoryId.
    /// </summary>
    public interface ICPcomplainthistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaintHistory> GetListObject(string schema);
        List<ElleDor.CPComplaintHistory> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaintHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.CPComplaintHistory GetObject(string schema, System.Guid HistoryId);
        /// <summary>
        /// Besides the Guid key overload, a row can be looked up by a condition with values.
        /// GetObjectLimit below does the same with a columns argument in front.
        /// </summary>
        ElleDor.CPComplaintHistory GetObject(string schema, string condition, params object[] parameters);
        ElleDor.CPComplaintHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.CPComplaintHistory _CPComplaintHistory);
        void InsertAllSubmit(string schema, List<ElleDor.CPComplaintHistory> _CPComplaintHistorys);
        int Update(string schema, ElleDor.CPComplaintHistory _CPComplaintHistory);
        void UpdateAllSubmit(string schema, List<ElleDor.CPComplaintHistory> _CPComplaintHistorys);
        /// <summary>
        /// This condition overload has no values list, unlike the condition forms of reads and
        /// deletes.
        /// </summary>
        int Update(string schema, ElleDor.CPComplaintHistory _CPComplaintHistory, string condition);
        int DeleteOnSubmit(string schema, System.Guid HistoryId);
        int DeleteOnSubmit(string schema, ElleDor.CPComplaintHistory _CPComplaintHistory);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.CPComplaintHistory> _CPComplaintHistorys);
    }
}
