/*
 * Carries one line of an order request with the item, quantity, note and line number, plus the
 * joined item name, code and unit.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVOrderRequestDetail
    {
        public System.Guid DetailId { get; set; }
        /// <summary>
        /// Both the header key and the item key are nullable, so a line can exist here without
        /// either.
        /// </summary>
        public Nullable<System.Guid> FK_OrderRequestId { get; set; }
        public Nullable<System.Guid> FK_InventoryItem { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public string Note { get; set; }
        public string InventoryItemName { get; set; }
        public Nullable<int> LineNumber { get; set; }
        public string UnitName { get; set; }
        public string InventoryItemCode { get; set; }
    }
}
