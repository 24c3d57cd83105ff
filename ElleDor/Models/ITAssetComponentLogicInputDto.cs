using System;

namespace ElleDor.Models
{
    /// <summary>
    /// Input for fitting a component (an inventory item) to an asset or changing it.
    /// </summary>
    public class ITAssetComponentLogicInputDto
    {
        public Guid FK_AssetId { get; set; }
        public Guid FK_InventoryItemId { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public DateTime InstalledDate { get; set; }
        public Nullable<DateTime> RemovedDate { get; set; }
        public string InstalledUser { get; set; }
        public string RemoveUser { get; set; }
        public Nullable<Guid> FK_MaintenanceId { get; set; }
    }
}
