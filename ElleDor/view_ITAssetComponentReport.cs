/*
 * Flat, serializable record with only public auto-properties and no logic, so it holds values
 * exactly as assigned and checks nothing. Every member type is itself serializable, so whole
 * instances can go through runtime serialization.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_ITAssetComponentReport
    {
        public System.Guid MaintenanceId { get; set; }
        public string Description { get; set; }
        public System.Guid InventoryItemId { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        public System.Guid ComponentId { get; set; }
        /// <summary>
        /// Nullable, unlike the Guid members, so readers must handle null before summing or
        /// formatting it.
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }
        public System.Guid AssetId { get; set; }
        public string AssetCode { get; set; }
        public string ITAssetName { get; set; }
        public string CREFullName { get; set; }
        public string CREEmployeeCode { get; set; }
        /// <summary>
        /// Non-nullable, so there is no null case to check here.
        /// </summary>
        public System.Guid CRESubDepartmentID { get; set; }
        public string CRESubDepartmentName { get; set; }
        public string ReceiveEmployeeCode { get; set; }
        public string ReceiveEmployeeName { get; set; }
        public System.Guid ReceiveSubDepartmentID { get; set; }
        public string ReceiveSubDepartmentName { get; set; }
        public System.Guid ReceiveDepartmentID { get; set; }
        public string ReceiveDepartmentName { get; set; }
    }
}
