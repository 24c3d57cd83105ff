/*
 * Serializable, logic-free record with many auto-properties: item identity and codes; category,
 * group and unit keys with their names; stock limits and pricing; supplier and bank strings; type
 * and asset codes with colours; and lot and base-item flags. Keys and the names beside them are
 * set independently, and nothing checks limits or prices, so a caller filling one member must fill
 * its related display members too.
 */
using ElleDor;
using System;

namespace ElleDor
{

    [Serializable]
    public class view_IVInventoryItem
    {
        public System.Guid InventoryItemId { get; set; }
        public string Barcode { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        public System.Guid FK_InventoryItemCategory { get; set; }
        public System.Guid FK_Unit { get; set; }
        public System.Guid FK_InventoryItemGroup { get; set; }
        public Nullable<System.Guid> FK_InventoryItemGroupDetail { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string GroupName { get; set; }
        public string GroupDetailName { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// A nullable int key, not a Guid like FK_InventoryItemCategory, so the two cannot be
        /// compared.
        /// </summary>
        public Nullable<int> FK_CRProductCategory { get; set; }
        public string ProductCatergoryName { get; set; }
        /// <summary>
        /// ExpireReminderDays and WarningQuantity are whole-number ints, while the reorder, minimum
        /// and pack quantities are decimals.
        /// </summary>
        public Nullable<int> ExpireReminderDays { get; set; }
        public Nullable<int> WarningQuantity { get; set; }
        public Nullable<decimal> PackQuantity { get; set; }
        public Nullable<System.Guid> PackSpecification { get; set; }
        public string PackSpecificationName { get; set; }
        public Nullable<decimal> ReorderLevel { get; set; }
        public Nullable<decimal> MinimumOrderQuantity { get; set; }
        public Nullable<decimal> CostPrice { get; set; }
        public Nullable<decimal> SellingPrice { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Nullable int, so it holds only whole values; a rate such as 7.5 cannot be stored.
        /// </summary>
        public Nullable<int> TaxRate { get; set; }
        public string ManufacturerName { get; set; }
        public Nullable<int> FK_ProductCountry { get; set; }
        public Nullable<decimal> Weight { get; set; }
        public string Dimension { get; set; }
        public string ImageUrl { get; set; }
        public Nullable<System.Guid> FK_IVInventorySupplier { get; set; }
        public string Description { get; set; }
        public string CountryName { get; set; }
        public string SupplierName { get; set; }
        public string TaxCode { get; set; }
        public string Address { get; set; }
        public string PaymentTerms { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        /// <summary>
        /// ItemType and AssetType are nullable codes stored beside their own names and colours, and
        /// none of these is derived from another.
        /// </summary>
        public Nullable<int> ItemType { get; set; }
        public string TypeName { get; set; }
        public Nullable<int> AssetType { get; set; }
        public string AssetName { get; set; }
        public string AssetColor { get; set; }
        public string ItemTypeColor { get; set; }
        public string TenThuongGoi { get; set; }
        public Nullable<System.Guid> CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string VendorItemName { get; set; }
        public string MasterGroupCode { get; set; }
        public string DetailGroupCode { get; set; }
        /// <summary>
        /// Plain bools that default to false, while IsBaseItem below is nullable and has a third,
        /// null state.
        /// </summary>
        public bool IsLotTracked { get; set; }
        public bool IsExpiryTracked { get; set; }
        public Nullable<bool> IsBaseItem { get; set; }
        public Nullable<System.Guid> RefBaseItem { get; set; }
        public string CurrentCode { get; set; }
        /// <summary>
        /// Non-nullable Guid held alongside FK_InventoryItemGroup; the class does not require the
        /// two to match.
        /// </summary>
        public System.Guid InventoryItemGroupId { get; set; }
        public Nullable<System.Guid> RefGroupItem { get; set; }
    }
}
