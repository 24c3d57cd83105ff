/*
 * A serializable order-line holder of auto-properties that links an FK_OrderId to an
 * FK_InventoryItem. It carries nullable quantities, prices in NT and plain form, VAT figures and a
 * per-line status.
 */
using System;

namespace ElleDor
{
    #region [Bang IVOrderDetail]
    [Serializable]
    public class IVOrderDetail
    {
        public Guid OrderDetailId { get; set; }
        public Guid FK_OrderId { get; set; }
        public decimal? Quantity { get; set; }
        public string Note { get; set; }
        public Guid FK_InventoryItem { get; set; }
        public decimal? PriceNT { get; set; }
        public decimal? Price { get; set; }
        public decimal? TotalPriceNT { get; set; }
        public decimal? TotalPrice { get; set; }
        public decimal? VAT { get; set; }
        public decimal? VATAmount { get; set; }
        public int? FK_IVOrderStatusId { get; set; }
        /// <summary>
        /// RequiredQuantity is a separate nullable figure next to Quantity; no code here relates
        /// the two.
        /// </summary>
        public decimal? RequiredQuantity { get; set; }

        public Guid? FK_ToStock { get; set; }
    }
    #endregion

}
