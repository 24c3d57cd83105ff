/*
 * Serializable record of auto-properties with no logic. It mixes non-nullable keys and dates with
 * nullable organisational references, and nothing in the class keeps the Guid, code and name
 * members consistent.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_ITAssetMaintenance
    {
        public System.Guid MaintenanceId { get; set; }
        public System.Guid FK_AssetId { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string Description { get; set; }
        public int FK_MaintenanceType { get; set; }
        public string AssetCode { get; set; }
        public int ItemType { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// All four location values are nullable, so any subset may be absent; filters on them must
        /// treat null as its own case.
        /// </summary>
        public Nullable<System.Guid> OrganizationID { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<System.Guid> DepartmentID { get; set; }
        public Nullable<System.Guid> SubDepartmentID { get; set; }
        public string MaintenanceName { get; set; }
        public string Color { get; set; }
        public string CreateFullName { get; set; }
        public string InventoryItemName { get; set; }
    }
}
