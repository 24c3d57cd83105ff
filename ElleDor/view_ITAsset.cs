/*
 * Serializable, logic-free holder with a Guid key, an item Guid, codes, int ItemType and
 * Fk_Status, audit values, nullable links and name columns. It also has four non-nullable Filter
 * properties beside the nullable OrganizationID, BranchId, DepartmentID and SubDepartmentID.
 * Callers set every value directly, and nothing keeps a Filter property in step with its nullable
 * counterpart. So an unset Filter reads Guid.Empty or 0 while the counterpart reads null.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Read shape of an IT asset with its item, unit, group, status, current user and organization.
    /// </summary>
    [Serializable]
    public class view_ITAsset
    {
        /// <summary>
        /// Written with System.Guid and Nullable&lt;T&gt;, which are the same types as the Guid and
        /// Guid? used in the other classes.
        /// </summary>
        public System.Guid AssetId { get; set; }
        public System.Guid FK_InventoryItemId { get; set; }
        public string AssetCode { get; set; }
        public string SerialNumber { get; set; }
        public int ItemType { get; set; }
        public int Fk_Status { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public Nullable<System.Guid> RefNo { get; set; }
        public Nullable<System.Guid> FK_GroupId { get; set; }
        public string Note { get; set; }
        public string StatusName { get; set; }
        public string Color { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Weight and Price are decimal?, and lifted arithmetic gives null if either operand is
        /// null; e.g. Price * 2 is null when Price is unset.
        /// </summary>
        public Nullable<decimal> Weight { get; set; }
        public string Dimension { get; set; }
        public System.Guid FK_Unit { get; set; }
        public string UnitName { get; set; }
        public int AssemblyType { get; set; }
        public string GroupName { get; set; }
        public string CREFullName { get; set; }
        public string ItemTypeName { get; set; }
        public string ItemTypeColor { get; set; }
        public Nullable<System.Guid> CurrentEmployeeUsed { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        public Nullable<System.Guid> FK_EmployeeTypeID { get; set; }
        public string AssignByUser { get; set; }
        public Nullable<System.DateTime> AssignDate { get; set; }
        public string ShortName { get; set; }
        public Nullable<System.Guid> OrganizationID { get; set; }
        public string BranchName { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<System.Guid> DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public Nullable<System.Guid> SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public string Location { get; set; }
        public Nullable<System.DateTime> WarrantyExpirationDate { get; set; }
        /// <summary>
        /// MonthExpiration is int? and WarrantyExpirationDate is DateTime?; nothing here derives
        /// one from the other.
        /// </summary>
        public Nullable<int> MonthExpiration { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<System.Guid> FK_Stock { get; set; }
        public string StockName { get; set; }
        /// <summary>
        /// Plain Guid and int, so these four read Guid.Empty and 0 when unset; comparing against
        /// those defaults separates an unset value from a real one.
        /// </summary>
        public System.Guid OrganizationIDFilter { get; set; }
        public int BranchIdFilter { get; set; }
        public System.Guid DepartmentIDFilter { get; set; }
        public System.Guid SubDepartmentIDFilter { get; set; }
        public string ITAssetName { get; set; }
    }
}
