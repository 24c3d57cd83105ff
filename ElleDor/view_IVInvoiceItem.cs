/*
 * Carries one line of a supplier invoice, keyed to its header by FK_IVInvoiceId, with quantity,
 * prices, VAT and item names; it holds data only.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVInvoiceItem
    {
        public System.Guid APInvoiceItemId { get; set; }
        public System.Guid FK_IVInvoiceId { get; set; }
        /// <summary>
        /// Both item keys are nullable, so a line may point at an inventory item, a vendor item,
        /// both, or neither.
        /// </summary>
        public Nullable<System.Guid> FK_InventoryItemId { get; set; }
        public Nullable<System.Guid> FK_IVVendorItemId { get; set; }
        /// <summary>
        /// TotalAmount is stored rather than derived from Quantity and UnitPrice, and the NT
        /// variants are likewise kept as given.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public Nullable<decimal> VATRate { get; set; }
        public Nullable<decimal> VATAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public string Note { get; set; }
        public string InventoryItemName { get; set; }
        public string InventoryItemCode { get; set; }
        public string VendorItemName { get; set; }
        public string UnitName { get; set; }
        public Nullable<decimal> UnitPriceNT { get; set; }
        public Nullable<decimal> TotalAmountNT { get; set; }

    }
}
