using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for coupon records, with every operation scoped to the schema passed first. The
    /// primary key is a Guid, so the update overloads cannot be told apart by argument types alone.
    /// That is why the condition-based update is named UpdateCon, and the condition-based delete
    /// and column-limited read carry the Con suffix. In GetListObjectLimit, take comes before skip
    /// and both are int, so swapping them still compiles but pages wrongly. InsertOnSubmit reports
    /// a bool, while Update and the deletes return an int. The bulk methods return void, so a
    /// caller gets no per-item outcome from them. Implementations must keep this Con naming, or
    /// adding a Guid overload later will clash.
    /// </summary>
    public interface IHRequipmentassignmentcoupon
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
        List<HREquipmentAssignmentCoupon> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HREquipmentAssignmentCoupon> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HREquipmentAssignmentCoupon> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HREquipmentAssignmentCoupon GetObject(string schema, Guid CouponID);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HREquipmentAssignmentCoupon GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HREquipmentAssignmentCoupon GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HREquipmentAssignmentCoupon> _HREquipmentAssignmentCoupons);
        /// <summary>
        /// Update 1 record thông qua khóa chính
        /// </summary>
        int Update(string schema, HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon, Guid CouponID);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HREquipmentAssignmentCoupon> _HREquipmentAssignmentCoupons);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int UpdateCon(string schema, HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, Guid CouponID);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HREquipmentAssignmentCoupon _HREquipmentAssignmentCoupon);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmitCon(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HREquipmentAssignmentCoupon> _HREquipmentAssignmentCoupons);
    }
}
