using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for leave job request status records, keyed by an int StatusId. An integer second
    /// argument to GetObject or DeleteOnSubmit binds to the key lookup, while a string binds to the
    /// condition form. Because take and skip in GetListObjectLimit are also int and come in the
    /// order take then skip, a key value passed in the wrong slot still compiles. Swapped paging
    /// values also compile. InsertOnSubmit returns bool, and single Update and DeleteOnSubmit
    /// return int. The three list-wide methods return void, so their per-record success is not
    /// visible to callers.
    /// </summary>
    public interface IHRleavejobrequeststatus
    {
        /// <summary>
        /// Trả về DataTable Select All
        /// </summary>
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Trả về DataTable Select with Condition
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select All
        /// </summary>
        List<HRLeaveJobRequestStatus> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HRLeaveJobRequestStatus> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HRLeaveJobRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HRLeaveJobRequestStatus GetObject(string schema, int StatusId);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HRLeaveJobRequestStatus GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HRLeaveJobRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HRLeaveJobRequestStatus _HRLeaveJobRequestStatus);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HRLeaveJobRequestStatus> _HRLeaveJobRequestStatuss);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HRLeaveJobRequestStatus _HRLeaveJobRequestStatus);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HRLeaveJobRequestStatus> _HRLeaveJobRequestStatuss);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HRLeaveJobRequestStatus _HRLeaveJobRequestStatus, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, int StatusId);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HRLeaveJobRequestStatus _HRLeaveJobRequestStatus);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRLeaveJobRequestStatus> _HRLeaveJobRequestStatuss);
    }
}
