/*
 * Serializable coupon header with properties only; its FK_EmployeeID link is nullable and
 * IssueDate always holds a value.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREquipmentAssignmentCoupon
    /// </summary>
    [Serializable]
    public class HREquipmentAssignmentCoupon
    {
        public Guid CouponID { get; set; }
        public string ShortCode { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        /// <summary>
        /// CouponType is free text; no set of values is enforced here.
        /// </summary>
        public string CouponType { get; set; }
        public DateTime IssueDate { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// IsActive and Inactive are separate flags with no rule tying them.
        /// </summary>
        public bool IsActive { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
    }
}
