/*
 * Serializable inventory item record with no methods, holding codes and names, category, unit and
 * group links, pricing, tax, supplier, physical data and tracking flags. Three links are required
 * Guids, while most other links and numbers are nullable. Self-references to a base item and a
 * group item use nullable Guids, so an item may point at another item record.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventoryItem
	{

		public Guid InventoryItemId { get; set; }
		public string Barcode { get; set; }
		public string InventoryItemCode { get; set; }
		public string InventoryItemName { get; set; }
		public string TenThuongGoi { get; set; }
		/// <summary>
		/// Category, unit and group Guids cannot be null, unlike FK_InventoryItemGroupDetail
		/// further down.
		/// </summary>
		public Guid FK_InventoryItemCategory { get; set; }
		public Guid FK_Unit { get; set; }
		public Guid FK_InventoryItemGroup { get; set; }
		public bool Inactive { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public string Description { get; set; }
		public decimal? PackQuantity { get; set; }
		public Guid? PackSpecification { get; set; }
		public decimal? ReorderLevel { get; set; }
		public decimal? MinimumOrderQuantity { get; set; }
		public decimal? CostPrice { get; set; }
		public decimal? SellingPrice { get; set; }
		public string Currency { get; set; }
		/// <summary>
		/// TaxRate is int?, while IVInventoryItemVAT.VATrate is decimal?, so a fractional rate
		/// cannot be stored here.
		/// </summary>
		public int? TaxRate { get; set; }
		public string ManufacturerName { get; set; }
		public int? FK_ProductCountry { get; set; }
		public int? ExpireReminderDays { get; set; }
		public decimal? Weight { get; set; }
		public string Dimension { get; set; }
		public string ImageUrl { get; set; }
		public int? FK_CRProductCategory { get; set; }
		public int? WarningQuantity { get; set; }
		/// <summary>
		/// Guid?, the same type as IVInventorySupplier.SupplierId.
		/// </summary>
		public Guid? FK_IVInventorySupplier { get; set; }
		/// <summary>
		/// int?, the same type family as IVAssetType.Id.
		/// </summary>
		public int? AssetType { get; set; }
		public int? ItemType { get; set; }
		public Guid? FK_InventoryItemGroupDetail { get; set; }
		/// <summary>
		/// Both tracking flags are plain bools, false when unset, while IsBaseItem below is bool?.
		/// </summary>
		public bool IsLotTracked { get; set; }
		public bool IsExpiryTracked { get; set; }
		public bool? IsBaseItem { get; set; }
		/// <summary>
		/// RefBaseItem and RefGroupItem are Guid?, the same type as InventoryItemId.
		/// </summary>
		public Guid? RefBaseItem { get; set; }
		public string CurrentCode { get; set; }
		public Guid? RefGroupItem { get; set; }

	}
}
