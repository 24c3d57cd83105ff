/*
 * Declares reads and writes for ElleDor.CPComplaint rows. Reads return an untyped DataTable, typed
 * lists, a page of rows via take and skip, or a single object. Writes come as single-row calls
 * returning bool or int and as list calls returning void.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Contract for complaint records, scoped by schema. The single-row key is a Guid ComplaintId.
    /// </summary>
    public interface ICPcomplaint
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaint> GetListObject(string schema);
        List<ElleDor.CPComplaint> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Takes the Guid key.
        /// </summary>
        ElleDor.CPComplaint GetObject(string schema, System.Guid ComplaintId);
        ElleDor.CPComplaint GetObject(string schema, string condition, params object[] parameters);
        ElleDor.CPComplaint GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.CPComplaint _CPComplaint);
        void InsertAllSubmit(string schema, List<ElleDor.CPComplaint> _CPComplaints);
        /// <summary>
        /// Update takes the whole object. The overload below adds a condition string but no values
        /// list, so that condition cannot be paired with parameters the way read and delete
        /// conditions can.
        /// </summary>
        int Update(string schema, ElleDor.CPComplaint _CPComplaint);
        void UpdateAllSubmit(string schema, List<ElleDor.CPComplaint> _CPComplaints);
        int Update(string schema, ElleDor.CPComplaint _CPComplaint, string condition);
        /// <summary>
        /// Because the key is a Guid, a string condition never binds here.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid ComplaintId);
        int DeleteOnSubmit(string schema, ElleDor.CPComplaint _CPComplaint);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.CPComplaint> _CPComplaints);
    }
}
