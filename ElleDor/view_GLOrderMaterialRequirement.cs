namespace ElleDor
{
 using System;

	/// <summary>
	/// Row of the material requirement view for an order, keyed by RequirementId.
	/// FK_GLProductionOrder is an Int64, matching OrderId in the production order views, while
	/// FK_GLOrder is a Guid. RequiredQuantity, AvailableInStock and ToPurchaseQuantity are all
	/// nullable decimals, so any arithmetic relating them needs null handling first. Status is a
	/// required Int32 shown to users through StatusText. SkipDate, SkipUser and SkipUserFullName
	/// are nullable and may all be empty on a row. NgayOrder is nullable in this view, unlike the
	/// other order views, so code shared across views cannot assume it is set. SLTPByPI and
	/// SLBTPByPI are nullable integers. Specification is a nullable decimal. IsDetailSelected is a
	/// nullable flag, so it carries three states rather than two.
	/// </summary>
	[Serializable]
	public class view_GLOrderMaterialRequirement
	{

		/// <summary>
		/// RequirementId
		/// </summary>
		public System.Guid RequirementId { get; set; }
		/// <summary>
		/// FK_GLOrder
		/// </summary>
		public System.Guid FK_GLOrder { get; set; }
		/// <summary>
		/// FK_GLProductionOrder
		/// </summary>
		public System.Int64 FK_GLProductionOrder { get; set; }
		/// <summary>
		/// FK_InventoryItem
		/// </summary>
		public System.Guid FK_InventoryItem { get; set; }
		/// <summary>
		/// InventoryItemCode
		/// </summary>
		public string InventoryItemCode { get; set; }
		/// <summary>
		/// InventoryItemName
		/// </summary>
		public string InventoryItemName { get; set; }
		/// <summary>
		/// UnitName
		/// </summary>
		public string UnitName { get; set; }
		/// <summary>
		/// RequiredQuantity
		/// </summary>
		public System.Decimal? RequiredQuantity { get; set; }
		/// <summary>
		/// AvailableInStock
		/// </summary>
		public System.Decimal? AvailableInStock { get; set; }
		/// <summary>
		/// ToPurchaseQuantity
		/// </summary>
		public System.Decimal? ToPurchaseQuantity { get; set; }
		/// <summary>
		/// FK_IVOrderDetail
		/// </summary>
		public System.Guid? FK_IVOrderDetail { get; set; }
		/// <summary>
		/// Status
		/// </summary>
		public System.Int32 Status { get; set; }
		/// <summary>
		/// StatusText
		/// </summary>
		public string StatusText { get; set; }
		/// <summary>
		/// ProductName
		/// </summary>
		public string ProductName { get; set; }
		/// <summary>
		/// BOMName
		/// </summary>
		public string BOMName { get; set; }
		/// <summary>
		/// BOMSourceType
		/// </summary>
		public string BOMSourceType { get; set; }
		/// <summary>
		/// SoPi
		/// </summary>
		public string SoPi { get; set; }
		/// <summary>
		/// NgayOrder
		/// </summary>
		public System.DateTime? NgayOrder { get; set; }
		/// <summary>
		/// TradeMark
		/// </summary>
		public string TradeMark { get; set; }
		/// <summary>
		/// IsDetailSelected
		/// </summary>
		public System.Boolean? IsDetailSelected { get; set; }
		/// <summary>
		/// SkipDate
		/// </summary>
		public System.DateTime? SkipDate { get; set; }
		/// <summary>
		/// SkipUser
		/// </summary>
		public string SkipUser { get; set; }
		/// <summary>
		/// SkipUserFullName
		/// </summary>
		public string SkipUserFullName { get; set; }
		/// <summary>
		/// SLTPByPI
		/// </summary>
		public System.Int32? SLTPByPI { get; set; }
		/// <summary>
		/// TPName
		/// </summary>
		public string TPName { get; set; }
		/// <summary>
		/// SLBTPByPI
		/// </summary>
		public System.Int32? SLBTPByPI { get; set; }
		/// <summary>
		/// Specification
		/// </summary>
		public System.Decimal? Specification { get; set; }
	}
}
