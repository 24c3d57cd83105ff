/*
 * A serializable line holder of auto-properties with a Guid key, a required FK_IVInvoiceId Guid
 * and two optional Guid references. It also carries quantity, price, VAT and total decimals, with
 * the NT variants left nullable.
 */
using System;

namespace ElleDor
{
    #region [Bang IVInvoiceItem]
    [Serializable]
    public class IVInvoiceItem
    {
        public Guid APInvoiceItemId { get; set; }
        public Guid FK_IVInvoiceId { get; set; }
        public Guid? FK_InventoryItemId { get; set; }
        public Guid? FK_IVVendorItemId { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal? VATRate { get; set; }
        public decimal? VATAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public string Note { get; set; }
        public decimal? UnitPriceNT { get; set; }
        public decimal? TotalAmountNT { get; set; }
    }
    #endregion
}
