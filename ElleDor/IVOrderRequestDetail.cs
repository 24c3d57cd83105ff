/*
 * A serializable request line whose parent, item, quantity and LineNumber are all nullable, so a
 * row may lack any of them.
 */
using System;

namespace ElleDor
{
    #region [Bang IVOrderRequestDetail]
    [Serializable]
    public class IVOrderRequestDetail
    {
        public Guid DetailId { get; set; }
        public Guid? FK_OrderRequestId { get; set; }
        public Guid? FK_InventoryItem { get; set; }
        public decimal? Quantity { get; set; }
        public string Note { get; set; }
        public int? LineNumber { get; set; }
    }
    #endregion
}
