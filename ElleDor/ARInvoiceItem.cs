/*
 * Serializable invoice line whose FK_ARInvoiceId has the same Guid type as ARInvoice.ARInvoiceId.
 * Quantity, prices, VAT and totals are stored values and are never computed here.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class ARInvoiceItem
    {
        public System.Guid ARInvoiceItemId { get; set; }
        public System.Guid FK_ARInvoiceId { get; set; }
        public Nullable<System.Guid> FK_InventoryItemId { get; set; }
        /// <summary>
        /// FK_GLProductionOrder is a nullable long, unlike the Guid references in this class.
        /// </summary>
        public Nullable<long> FK_GLProductionOrder { get; set; }
        public decimal Quantity { get; set; }
        public Nullable<decimal> UnitPriceNT { get; set; }
        public decimal UnitPrice { get; set; }
        public Nullable<decimal> VATRate { get; set; }
        public Nullable<decimal> VATAmount { get; set; }
        public Nullable<decimal> TotalAmountNT { get; set; }
        public decimal TotalAmount { get; set; }
        public string Note { get; set; }
    }
}
