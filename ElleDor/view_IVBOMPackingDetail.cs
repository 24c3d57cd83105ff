/*
 * Serializable record of auto-properties with no logic; it matches view_IVBOMDetail's first seven
 * members and adds FK_MasterPacking plus an item code and name.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVBOMPackingDetail
    {
        public System.Guid BOMDetailId { get; set; }
        public System.Guid FK_BOMId { get; set; }
        public System.Guid FK_InventoryItemDetailId { get; set; }
        public decimal Quantity { get; set; }
        public string UnitName { get; set; }
        public Nullable<int> LineNumber { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Non-nullable, so every instance carries a value.
        /// </summary>
        public System.Guid FK_MasterPacking { get; set; }
        public string InventoryItemName { get; set; }
        public string InventoryItemCode { get; set; }
    }
}
