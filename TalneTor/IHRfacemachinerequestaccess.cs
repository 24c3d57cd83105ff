using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for face-machine access request records, keyed by a Guid named SessionId, with each
    /// call scoped to the schema passed first. The condition-based update and delete share the
    /// Update and DeleteOnSubmit names with the key and entity forms. They are distinguished only
    /// by the string condition parameter, so any string argument in that position selects them.
    /// GetListObjectLimit expects take then skip, both int, so the compiler does not catch reversed
    /// arguments. The columns string limits what GetObjectLimit and GetListObjectLimit select.
    /// InsertOnSubmit reports success as a bool, while updates and deletes return an int. The
    /// list-wide bulk methods return void and give no per-record outcome.
    /// </summary>
    public interface IHRfacemachinerequestaccess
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
        List<HRFaceMachineRequestAccess> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HRFaceMachineRequestAccess> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HRFaceMachineRequestAccess> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HRFaceMachineRequestAccess GetObject(string schema, Guid SessionId);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HRFaceMachineRequestAccess GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HRFaceMachineRequestAccess GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HRFaceMachineRequestAccess _HRFaceMachineRequestAccess);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HRFaceMachineRequestAccess> _HRFaceMachineRequestAccesss);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HRFaceMachineRequestAccess _HRFaceMachineRequestAccess);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HRFaceMachineRequestAccess> _HRFaceMachineRequestAccesss);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HRFaceMachineRequestAccess _HRFaceMachineRequestAccess, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, Guid SessionId);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HRFaceMachineRequestAccess _HRFaceMachineRequestAccess);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRFaceMachineRequestAccess> _HRFaceMachineRequestAccesss);
    }
}
