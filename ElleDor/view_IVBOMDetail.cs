/*
 * Serializable record of auto-properties with no logic; LineNumber and BOMItemId are its only
 * Nullable value members.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVBOMDetail
    {
        public System.Guid BOMDetailId { get; set; }
        public System.Guid FK_BOMId { get; set; }
        public System.Guid FK_InventoryItemDetailId { get; set; }
        public decimal Quantity { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// Nullable, so any ordering by LineNumber has to place nulls explicitly; LINQ OrderBy puts
        /// them first.
        /// </summary>
        public Nullable<int> LineNumber { get; set; }
        public string Note { get; set; }
        public Nullable<System.Guid> BOMItemId { get; set; }
        public string BOMDetailItemName { get; set; }
        public string BOMDetailItemCode { get; set; }

    }
}
