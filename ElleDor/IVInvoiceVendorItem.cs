/*
 * A serializable holder that ties a vendor item name and code to supplier and inventory-item
 * Guids; both links are nullable, so either may be absent.
 */
using System;

namespace ElleDor
{
    #region [Bang IVInvoiceVendorItem]
    [Serializable]
    public class IVInvoiceVendorItem
    {
        public Guid VendorItemId { get; set; }
        public Guid? FK_SupplierId { get; set; }
        public Guid? FK_InventoryItemId { get; set; }
        public string VendorItemName { get; set; }
        public string VendorItemCode { get; set; }
    }
    #endregion
}
