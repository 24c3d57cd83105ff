using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for leave job object status records, whose key StatusId is an int rather than a
    /// Guid. GetObject(schema, 5) and DeleteOnSubmit(schema, 5) therefore bind to the key
    /// overloads. An int passed where a condition was meant will be read as a key, and a string is
    /// always a condition. GetListObjectLimit also takes int take and skip, in that order, after
    /// the columns and condition. A stray key argument placed there would compile too. Single
    /// insert returns bool, and single update and delete return int. The bulk methods return void.
    /// </summary>
    public interface IHRleavejobobjectstatus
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
        List<HRLeaveJobObjectStatus> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HRLeaveJobObjectStatus> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HRLeaveJobObjectStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HRLeaveJobObjectStatus GetObject(string schema, int StatusId);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HRLeaveJobObjectStatus GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HRLeaveJobObjectStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HRLeaveJobObjectStatus _HRLeaveJobObjectStatus);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HRLeaveJobObjectStatus> _HRLeaveJobObjectStatuss);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HRLeaveJobObjectStatus _HRLeaveJobObjectStatus);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HRLeaveJobObjectStatus> _HRLeaveJobObjectStatuss);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HRLeaveJobObjectStatus _HRLeaveJobObjectStatus, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, int StatusId);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HRLeaveJobObjectStatus _HRLeaveJobObjectStatus);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRLeaveJobObjectStatus> _HRLeaveJobObjectStatuss);
    }
}
