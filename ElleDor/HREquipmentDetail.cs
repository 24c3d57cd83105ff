/*
 * Serializable line that pairs nullable equipment and inventory links with a quantity.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREquipmentDetail
    /// </summary>
    [Serializable]
    public class HREquipmentDetail
    {
        public Guid EquipmentDetailId { get; set; }
        public Guid? FK_EquipmentId { get; set; }
        public Guid? FK_InventoryId { get; set; }
        /// <summary>
        /// Quantity is an int with no lower bound, so zero or negative values pass through.
        /// </summary>
        public int Quantity { get; set; }
        public Guid? RefId { get; set; }
        public Guid? RefDetailId { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreteateUser { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
