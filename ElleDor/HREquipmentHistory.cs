/*
 * Serializable history entry for equipment; every link is nullable, and FK_EquipmentAction is an
 * int, the same type as the Id in HREquipmentAction.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREquipmentHistory
    /// </summary>
    [Serializable]
    public class HREquipmentHistory
    {
        public Guid Id { get; set; }
        public Guid? FK_EquipmentStatus { get; set; }
        public Guid? FK_HREmployee { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public Guid? FK_EquipmentId { get; set; }
        public int? FK_EquipmentAction { get; set; }
    }
}
