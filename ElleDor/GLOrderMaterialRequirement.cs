using System;

namespace ElleDor
{
    /// <summary>
    /// Material needed by an order's production order, with what is in stock and what must be bought.
    /// </summary>
    [Serializable]
    public class GLOrderMaterialRequirement
    {
        public System.Guid RequirementId { get; set; }
        public System.Guid FK_GLOrder { get; set; }
        public long FK_GLProductionOrder { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public Nullable<decimal> RequiredQuantity { get; set; }
        public Nullable<decimal> AvailableInStock { get; set; }
        public Nullable<decimal> ToPurchaseQuantity { get; set; }
        public Nullable<System.Guid> FK_IVOrderDetail { get; set; }
        public int Status { get; set; }
        public string SkipUser { get; set; }
        public Nullable<System.DateTime> SkipDate { get; set; }
    }
}
