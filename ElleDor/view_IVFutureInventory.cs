/*
 * Serializable record of auto-properties with no logic.
 */
using ElleDor;
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVFutureInventory
    {
        public System.Guid FutureInventoryId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        public string UnitName { get; set; }
        public decimal TotalQty { get; set; }
        public decimal AllocatedQty { get; set; }
        /// <summary>
        /// Stored rather than calculated from TotalQty and AllocatedQty, and, unlike them,
        /// nullable.
        /// </summary>
        public Nullable<decimal> AvailableQty { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
    }
}
