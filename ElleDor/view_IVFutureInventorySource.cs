/*
 * Serializable record of auto-properties with no logic, holding several Guid references with their
 * codes, an invoice number and date, and a quantity.
 */
using ElleDor;
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVFutureInventorySource
    {
        public System.Guid SourceId { get; set; }
        public System.Guid FK_FutureInventoryId { get; set; }
        public System.Guid FK_OrderDetailId { get; set; }
        public System.Guid FK_OrderId { get; set; }
        public string OrderCode { get; set; }
        public string InvoiceNo { get; set; }
        public System.DateTime InvoiceDate { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// Nullable, unlike InvoiceDate, which defaults to DateTime.MinValue when unset.
        /// </summary>
        public Nullable<System.DateTime> CreateDate { get; set; }
    }
}
