/*
 * Serializable record of auto-properties. Quantity, TotalQuantity, Price and TotalPrice are
 * independent stored values, and no calculation links them.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVAssemblyDetail
    {
        public System.Guid AssemblyDetailId { get; set; }
        public System.Guid FK_AssemblyId { get; set; }
        public System.Guid FK_InventoryItemDetailId { get; set; }
        public decimal Quantity { get; set; }
        public decimal TotalQuantity { get; set; }
        public string Note { get; set; }
        public string LotNo { get; set; }
        /// <summary>
        /// Written as DateTime? rather than Nullable&lt;DateTime&gt;; both spell the same type, so
        /// LotDate may be null.
        /// </summary>
        public DateTime? LotDate { get; set; }
        public string InventoryItemName { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public string UnitName { get; set; }
        public Nullable<int> LineNumber { get; set; }
        public string InventoryItemCode { get; set; }

    }
}
