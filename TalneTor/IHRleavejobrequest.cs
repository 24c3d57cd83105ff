using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for leave job request records, keyed by a Guid LeaveJobRequestID, with every call
    /// scoped to the schema passed first. The condition forms of Update and DeleteOnSubmit share
    /// names with the entity and key forms, and are chosen whenever a string condition is passed.
    /// GetListObjectLimit takes take then skip, both int, so reversing them is not caught by the
    /// compiler. The columns argument limits the selected columns in the limited reads.
    /// InsertOnSubmit returns bool, and Update and DeleteOnSubmit return int. The bulk
    /// InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit return void, leaving no per-item
    /// result. Changing the key type requires matching changes in GetObject and DeleteOnSubmit.
    /// </summary>
    public interface IHRleavejobrequest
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
        List<HRLeaveJobRequest> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HRLeaveJobRequest> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HRLeaveJobRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HRLeaveJobRequest GetObject(string schema, Guid LeaveJobRequestID);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HRLeaveJobRequest GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HRLeaveJobRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HRLeaveJobRequest _HRLeaveJobRequest);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HRLeaveJobRequest> _HRLeaveJobRequests);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HRLeaveJobRequest _HRLeaveJobRequest);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HRLeaveJobRequest> _HRLeaveJobRequests);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HRLeaveJobRequest _HRLeaveJobRequest, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, Guid LeaveJobRequestID);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HRLeaveJobRequest _HRLeaveJobRequest);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRLeaveJobRequest> _HRLeaveJobRequests);
    }
}
