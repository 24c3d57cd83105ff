/*
 * Serializable record for one equipment item, holding its own fields, the employee it is linked
 * to, a status reference, and display names for the status and the audit users.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HREquipment
    /// </summary>
    [Serializable]
    public class view_HREquipment
    {
        public Guid EquipmentID { get; set; }
        public string ShortCode { get; set; }
        public string EquipmentName { get; set; }
        /// <summary>
        /// IsActive and Inactive are separate plain bools, both false by default, and nothing here
        /// ties one to the other.
        /// </summary>
        public bool IsActive { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        public Guid? FK_InwardDetailId { get; set; }
        public Guid FK_Employee { get; set; }
        public Guid? FK_EquipmentStatus { get; set; }
        public string CreateFullName { get; set; }
        public string LastModifyFullName { get; set; }
        public string StatusName { get; set; }
    }
}
