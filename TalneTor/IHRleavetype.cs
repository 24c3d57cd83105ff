using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for leave type records, keyed by a Guid LeaveTypeID, with every call scoped to the
    /// schema passed first. The condition forms of Update and DeleteOnSubmit reuse those names and
    /// are chosen whenever a string condition is passed. GetListObjectLimit takes take then skip,
    /// both int, so swapping them compiles but pages wrongly. Limited reads select only the given
    /// columns. InsertOnSubmit returns bool, and single Update and DeleteOnSubmit return int.
    /// InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit return void, so callers cannot tell
    /// from them which leave types in a list were affected.
    /// </summary>
    public interface IHRleavetype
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
        List<HRLeaveType> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HRLeaveType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HRLeaveType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HRLeaveType GetObject(string schema, Guid LeaveTypeID);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HRLeaveType GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HRLeaveType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HRLeaveType _HRLeaveType);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HRLeaveType> _HRLeaveTypes);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HRLeaveType _HRLeaveType);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HRLeaveType> _HRLeaveTypes);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HRLeaveType _HRLeaveType, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, Guid LeaveTypeID);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HRLeaveType _HRLeaveType);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRLeaveType> _HRLeaveTypes);
    }
}
