using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for leave job object records, keyed by a Guid LeaveJobObjectID, with every
    /// operation scoped to the schema passed first. The condition forms of Update and
    /// DeleteOnSubmit reuse those names, and a string condition picks them over the Guid and entity
    /// overloads. In GetListObjectLimit, take comes before skip and both are int, so swapped values
    /// compile yet select the wrong page. Single insert returns bool, and single update and delete
    /// return int. InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit return void. Callers cannot
    /// learn from these which list items were affected.
    /// </summary>
    public interface IHRleavejobobject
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
        List<HRLeaveJobObject> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HRLeaveJobObject> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HRLeaveJobObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HRLeaveJobObject GetObject(string schema, Guid LeaveJobObjectID);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HRLeaveJobObject GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HRLeaveJobObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HRLeaveJobObject _HRLeaveJobObject);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HRLeaveJobObject> _HRLeaveJobObjects);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HRLeaveJobObject _HRLeaveJobObject);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HRLeaveJobObject> _HRLeaveJobObjects);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HRLeaveJobObject _HRLeaveJobObject, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, Guid LeaveJobObjectID);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HRLeaveJobObject _HRLeaveJobObject);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRLeaveJobObject> _HRLeaveJobObjects);
    }
}
