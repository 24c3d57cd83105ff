/*
 * Serializable, logic-free holder with Guid keys for the component, the asset and the item, a
 * nullable Quantity, and a non-null InstalledDate with a nullable RemovedDate. It also has the
 * users for each step, a nullable FK_MaintenanceId, and employee, organization, department, item
 * and user-name columns.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Read shape of a component installed in an asset, with the asset's user and organization.
    /// </summary>
    [Serializable]
    public class view_ITAssetComponent
    {
        public System.Guid ComponentId { get; set; }
        public System.Guid FK_AssetId { get; set; }
        public System.Guid FK_InventoryItemId { get; set; }
        /// <summary>
        /// decimal?, so a quantity can be fractional or null; Quantity.GetValueOrDefault() reads a
        /// missing value as 0m.
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }
        /// <summary>
        /// InstalledDate is a plain DateTime that reads DateTime.MinValue when unset, while
        /// RemovedDate stays null until set, so RemovedDate.HasValue is the test for whether a
        /// removal was recorded.
        /// </summary>
        public System.DateTime InstalledDate { get; set; }
        public Nullable<System.DateTime> RemovedDate { get; set; }
        public string InstalledUser { get; set; }
        public string RemoveUser { get; set; }
        public Nullable<System.Guid> FK_MaintenanceId { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public Nullable<int> BranchId { get; set; }
        public string BranchName { get; set; }
        public Nullable<System.Guid> OrganizationID { get; set; }
        public string ShortName { get; set; }
        public Nullable<System.Guid> DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public Nullable<System.Guid> SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        /// <summary>
        /// AssetItemName and ComponentItemName are two separate strings with no item object behind
        /// them, so each must be filled on its own.
        /// </summary>
        public string AssetItemName { get; set; }
        public string ComponentItemName { get; set; }
        public string InstallFullName { get; set; }
        public string RemoveFullName { get; set; }
        public string AssetCode { get; set; }
    }
}
