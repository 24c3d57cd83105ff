/*
 * Serializable, logic-free holder for one record. It has Guid keys for the assignment, asset and
 * employee, a non-null AssignedDate and nullable ReturnedDate, the users on each side, an int
 * status key, and text columns for names, status, asset and organization.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Read shape of an asset assignment with the asset, the employee and the status.
    /// </summary>
    [Serializable]
    public class view_ITAssetAssignment
    {
        public System.Guid AssignmentId { get; set; }
        public System.Guid FK_AssetId { get; set; }
        public System.Guid FK_EmployeeId { get; set; }
        public System.DateTime AssignedDate { get; set; }
        /// <summary>
        /// ReturnedDate.HasValue tests whether one was set, and subtracting AssignedDate from it
        /// yields a TimeSpan? that is null while it is unset.
        /// </summary>
        public Nullable<System.DateTime> ReturnedDate { get; set; }
        public string AssignedUser { get; set; }
        public string ReturnUser { get; set; }
        public int FK_AssetAssigStatus { get; set; }
        public string InventoryItemName { get; set; }
        public string EmployeeName { get; set; }
        public string AssignedFullName { get; set; }
        public string ReturnFullName { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string AssetCode { get; set; }
        public string ShortName { get; set; }
        public string BranchName { get; set; }
        public string DepartmentName { get; set; }
        public string SubDepartmentName { get; set; }
    }
}
