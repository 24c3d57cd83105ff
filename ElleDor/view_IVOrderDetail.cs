/*
 * Carries one line of a purchase order, keyed by FK_OrderId, with the item, quantity, prices in
 * two amounts, VAT, status and an optional destination stock.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVOrderDetail
    {
        public System.Guid OrderDetailId { get; set; }
        public System.Guid FK_OrderId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        /// <summary>
        /// Quantity and RequiredQuantity are both nullable and independent; nothing here compares
        /// them.
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }
        public string Note { get; set; }
        public string InventoryItemName { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// The price, total and VAT figures are stored values; the class does not derive any of
        /// them from Quantity.
        /// </summary>
        public Nullable<decimal> PriceNT { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> TotalPriceNT { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> VAT { get; set; }
        public Nullable<decimal> VATAmount { get; set; }
        public Nullable<int> FK_IVOrderStatusId { get; set; }
        public string InventoryItemCode { get; set; }
        public Nullable<decimal> RequiredQuantity { get; set; }
        public Nullable<int> Status { get; set; }
        public string StatusText { get; set; }
        /// <summary>
        /// Nullable, so a line may have no target stock; StockName is a separate stored string.
        /// </summary>
        public System.Nullable<System.Guid> FK_ToStock { get; set; }
        public string StockName { get; set; }


    }
}
