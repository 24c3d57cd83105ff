using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for equipment detail records, keyed by a Guid EquipmentDetailId, with every call
    /// scoped to the schema passed first. Unlike the coupon contract, the condition-based update
    /// and delete share the names Update and DeleteOnSubmit. The overloads are told apart only by
    /// parameter type: a string condition versus a Guid key or an entity. A call such as
    /// DeleteOnSubmit(schema, "expr") with no parameters therefore binds to the condition overload.
    /// In GetListObjectLimit, take precedes skip and both are int, so reversing them compiles
    /// silently. InsertOnSubmit returns bool and single updates and deletes return int. The bulk
    /// methods return void and report nothing per element.
    /// </summary>
    public interface IHRequipmentdetail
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
        List<HREquipmentDetail> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HREquipmentDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HREquipmentDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HREquipmentDetail GetObject(string schema, Guid EquipmentDetailId);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HREquipmentDetail GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HREquipmentDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HREquipmentDetail _HREquipmentDetail);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HREquipmentDetail> _HREquipmentDetails);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HREquipmentDetail _HREquipmentDetail);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HREquipmentDetail> _HREquipmentDetails);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HREquipmentDetail _HREquipmentDetail, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, Guid EquipmentDetailId);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HREquipmentDetail _HREquipmentDetail);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HREquipmentDetail> _HREquipmentDetails);
    }
}
