/*
 * Serializable record of one equipment hand-out, linking employee, equipment, status and coupon
 * through nullable Guids.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREquipmentAssignment
    /// </summary>
    [Serializable]
    public class HREquipmentAssignment
    {
        public Guid AssignmentID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public Guid? FK_EquipmentID { get; set; }
        public Guid? FK_EquipmentStatusID { get; set; }
        public Guid? FK_HREquipmentAssignmentCouponID { get; set; }
        public DateTime AssignedDate { get; set; }
        /// <summary>
        /// AssignedDate always has a value while ReturnedDate may be null; nothing checks that the
        /// return comes after the assignment.
        /// </summary>
        public DateTime? ReturnedDate { get; set; }
        public string Note { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public Byte[] RowVersion { get; set; }
    }
}
