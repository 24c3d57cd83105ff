using System;

namespace ElleDor.Models
{
    /// <summary>
    /// Input for creating or updating an IT asset; FK_AssemblyId is stored as the asset's RefNo.
    /// </summary>
    public class ITAssetLogicInputDto
    {
        public Guid FK_InventoryItemId { get; set; }
        public string SerialNumber { get; set; }
        public int ItemType { get; set; }
        public Nullable<Guid> FK_GroupId { get; set; }
        public Nullable<Guid> FK_AssemblyId { get; set; }
        public string ITAssetName { get; set; }
        public string Location { get; set; }
        public Nullable<DateTime> WarrantyExpirationDate { get; set; }
        public Nullable<int> MonthExpiration { get; set; }
        public Nullable<decimal> Price { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
    }
}
