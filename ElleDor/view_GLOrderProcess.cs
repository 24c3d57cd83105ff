namespace ElleDor
{
 using System;

	/// <summary>
	/// Row of the production progress view. It shares the Int64 OrderId key and many field names
	/// with view_GLProductionOrder but is a separate type, so a field added to one does not appear
	/// in the other. TargetQuantity and DetailQuantity are nullable integers, while NetWeight and
	/// NetWeightV1 are separate nullable decimals and are not interchangeable. StartTime and
	/// EndTime are both nullable, so a production order may have no start or end recorded.
	/// CatergoryName is spelled as it stands and must keep that spelling to stay bound to the view
	/// column. FK_InventoryItem and FK_BanThanhPham are nullable Guids, so either side can be
	/// missing.
	/// </summary>
	[Serializable]
	public class view_GLOrderProcess
	{

		/// <summary>
		/// OrderId
		/// </summary>
		public System.Int64 OrderId { get; set; }
		/// <summary>
		/// FK_GLOrder
		/// </summary>
		public System.Guid FK_GLOrder { get; set; }
		/// <summary>
		/// ProductName
		/// </summary>
		public string ProductName { get; set; }
		/// <summary>
		/// TargetQuantity
		/// </summary>
		public System.Int32? TargetQuantity { get; set; }
		/// <summary>
		/// StartTime
		/// </summary>
		public System.DateTime? StartTime { get; set; }
		/// <summary>
		/// EndTime
		/// </summary>
		public System.DateTime? EndTime { get; set; }
		/// <summary>
		/// CustomerName
		/// </summary>
		public string CustomerName { get; set; }
		/// <summary>
		/// Note
		/// </summary>
		public string Note { get; set; }
		/// <summary>
		/// CreatedAt
		/// </summary>
		public System.DateTime? CreatedAt { get; set; }
		/// <summary>
		/// SoPi
		/// </summary>
		public string SoPi { get; set; }
		/// <summary>
		/// OrderStatusName
		/// </summary>
		public string OrderStatusName { get; set; }
		/// <summary>
		/// TextColor
		/// </summary>
		public string TextColor { get; set; }
		/// <summary>
		/// DeviceName
		/// </summary>
		public string DeviceName { get; set; }
		/// <summary>
		/// TradeMark
		/// </summary>
		public string TradeMark { get; set; }
		/// <summary>
		/// CatergoryName
		/// </summary>
		public string CatergoryName { get; set; }
		/// <summary>
		/// Packing
		/// </summary>
		public string Packing { get; set; }
		/// <summary>
		/// FK_InventoryItem
		/// </summary>
		public System.Guid? FK_InventoryItem { get; set; }
		/// <summary>
		/// TPName
		/// </summary>
		public string TPName { get; set; }
		/// <summary>
		/// TPCode
		/// </summary>
		public string TPCode { get; set; }
		/// <summary>
		/// TPUnitName
		/// </summary>
		public string TPUnitName { get; set; }
		/// <summary>
		/// DetailQuantity
		/// </summary>
		public System.Int32? DetailQuantity { get; set; }
		/// <summary>
		/// FK_BanThanhPham
		/// </summary>
		public System.Guid? FK_BanThanhPham { get; set; }
		/// <summary>
		/// BTPCode
		/// </summary>
		public string BTPCode { get; set; }
		/// <summary>
		/// BTPName
		/// </summary>
		public string BTPName { get; set; }
		/// <summary>
		/// BTPUnitName
		/// </summary>
		public string BTPUnitName { get; set; }
		/// <summary>
		/// NetWeight
		/// </summary>
		public System.Decimal? NetWeight { get; set; }
		/// <summary>
		/// SttOfGLOrder
		/// </summary>
		public System.Int32? SttOfGLOrder { get; set; }
		/// <summary>
		/// NetWeightV1
		/// </summary>
		public System.Decimal? NetWeightV1 { get; set; }
		/// <summary>
		/// CategoryNameVN
		/// </summary>
		public string CategoryNameVN { get; set; }
	}
}
