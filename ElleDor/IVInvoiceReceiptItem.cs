/*
 * A serializable mapping row that pairs one FK_IVInvoiceItemId with one FK_ReceiptItemId and
 * records the Quantity carried across that pair.
 */
using System;

namespace ElleDor
{
    #region [Bang IVInvoiceReceiptItem]
    [Serializable]
    public class IVInvoiceReceiptItem
    {
        public Guid MappingId { get; set; }
        public Guid FK_IVInvoiceItemId { get; set; }
        public Guid FK_ReceiptItemId { get; set; }
        public decimal Quantity { get; set; }
    }
    #endregion
}
