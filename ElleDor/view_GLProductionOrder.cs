namespace ElleDor
{
 using System;

	[Serializable]
	public class view_GLProductionOrder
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
		/// FK_OrderStatus
		/// </summary>
		public System.Int32? FK_OrderStatus { get; set; }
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
		/// FK_ProductCategory
		/// </summary>
		public System.Int32? FK_ProductCategory { get; set; }
		/// <summary>
		/// ContainerQuantity
		/// </summary>
		public System.Decimal? ContainerQuantity { get; set; }
		/// <summary>
		/// Price
		/// </summary>
		public System.Decimal? Price { get; set; }
		/// <summary>
		/// TotalPrice
		/// </summary>
		public System.Decimal? TotalPrice { get; set; }
		/// <summary>
		/// CatergoryName
		/// </summary>
		public string CatergoryName { get; set; }
		/// <summary>
		/// Packaging
		/// </summary>
		public string Packaging { get; set; }
		/// <summary>
		/// Volume
		/// </summary>
		public string Volume { get; set; }
		/// <summary>
		/// Specifications
		/// </summary>
		public System.Decimal? Specifications { get; set; }
		/// <summary>
		/// Cases
		/// </summary>
		public string Cases { get; set; }
		/// <summary>
		/// QuantityOfCont
		/// </summary>
		public System.Decimal? QuantityOfCont { get; set; }
		/// <summary>
		/// FK_Packaging
		/// </summary>
		public System.Int32? FK_Packaging { get; set; }
		/// <summary>
		/// FK_Volume
		/// </summary>
		public System.Int32? FK_Volume { get; set; }
		/// <summary>
		/// FK_Specifications
		/// </summary>
		public System.Int32? FK_Specifications { get; set; }
		/// <summary>
		/// FK_Cases
		/// </summary>
		public System.Int32? FK_Cases { get; set; }
		/// <summary>
		/// FK_QuantityOfCont
		/// </summary>
		public System.Int32? FK_QuantityOfCont { get; set; }
		/// <summary>
		/// PackingMasterId
		/// </summary>
		public System.Guid? PackingMasterId { get; set; }
		/// <summary>
		/// FK_InventoryItem
		/// </summary>
		public System.Guid? FK_InventoryItem { get; set; }
		/// <summary>
		/// CurrencyCode
		/// </summary>
		public string CurrencyCode { get; set; }
		/// <summary>
		/// ExchangeRate
		/// </summary>
		public System.Decimal? ExchangeRate { get; set; }
		/// <summary>
		/// PriceNT
		/// </summary>
		public System.Decimal? PriceNT { get; set; }
		/// <summary>
		/// TotalPriceNT
		/// </summary>
		public System.Decimal? TotalPriceNT { get; set; }
		/// <summary>
		/// DetailQuantity
		/// </summary>
		public System.Int32? DetailQuantity { get; set; }
		/// <summary>
		/// FK_BanThanhPham
		/// </summary>
		public System.Guid? FK_BanThanhPham { get; set; }
		/// <summary>
		/// NetWeight
		/// </summary>
		public System.Decimal? NetWeight { get; set; }
		/// <summary>
		/// SttOfGLOrder
		/// </summary>
		public System.Int32? SttOfGLOrder { get; set; }
		/// <summary>
		/// BomStatusText
		/// </summary>
		public string BomStatusText { get; set; }
		/// <summary>
		/// BTPCode
		/// </summary>
		public string BTPCode { get; set; }
		/// <summary>
		/// TPCode
		/// </summary>
		public string TPCode { get; set; }
		/// <summary>
		/// NetWeightV1
		/// </summary>
		public System.Decimal? NetWeightV1 { get; set; }
		/// <summary>
		/// BTPUnit
		/// </summary>
		public System.Guid? BTPUnit { get; set; }
		/// <summary>
		/// BTPUnitName
		/// </summary>
		public string BTPUnitName { get; set; }
		/// <summary>
		/// TPUnit
		/// </summary>
		public System.Guid? TPUnit { get; set; }
		/// <summary>
		/// TPUnitName
		/// </summary>
		public string TPUnitName { get; set; }
		/// <summary>
		/// CategoryNameVN
		/// </summary>
		public string CategoryNameVN { get; set; }
		/// <summary>
		/// Specification
		/// </summary>
		public System.Decimal? Specification { get; set; }
		/// <summary>
		/// FK_Packing
		/// </summary>
		public System.Int32? FK_Packing { get; set; }
		/// <summary>
		/// PackingName
		/// </summary>
		public string PackingName { get; set; }
		/// <summary>
		/// PackingNameEN
		/// </summary>
		public string PackingNameEN { get; set; }
		/// <summary>
		/// ProcessTargetQuantity
		/// </summary>
		public System.Int32? ProcessTargetQuantity { get; set; }
		/// <summary>
		/// ProcessDetailQuantity
		/// </summary>
		public System.Int32? ProcessDetailQuantity { get; set; }
		/// <summary>
		/// ProcessNetWeight
		/// </summary>
		public System.Decimal? ProcessNetWeight { get; set; }
		/// <summary>
		/// HSCode
		/// </summary>
		public string HSCode { get; set; }
		/// <summary>
		/// Packing
		/// </summary>
		public string Packing { get; set; }
		/// <summary>
		/// PackingEN
		/// </summary>
		public string PackingEN { get; set; }
		/// <summary>
		/// BanThanhPhamName
		/// </summary>
		public string BanThanhPhamName { get; set; }
		/// <summary>
		/// ThanhPhamName
		/// </summary>
		public string ThanhPhamName { get; set; }
		/// <summary>
		/// NgayOrder
		/// </summary>
		public System.DateTime NgayOrder { get; set; }
		/// <summary>
		/// VolumeName
		/// </summary>
		public string VolumeName { get; set; }
		/// <summary>
		/// CaseName
		/// </summary>
		public string CaseName { get; set; }
		/// <summary>
		/// ReceiptNetWeight
		/// </summary>
		public System.Decimal? ReceiptNetWeight { get; set; }
		/// <summary>
		/// ReceiptDetailQuantity
		/// </summary>
		public System.Int32? ReceiptDetailQuantity { get; set; }
		/// <summary>
		/// ReceiptTargetQuantity
		/// </summary>
		public System.Int32? ReceiptTargetQuantity { get; set; }
		/// <summary>
		/// RemainNetWeight
		/// </summary>
		public System.Decimal? RemainNetWeight { get; set; }
		/// <summary>
		/// RemainDetailQuantity
		/// </summary>
		public System.Int32? RemainDetailQuantity { get; set; }
		/// <summary>
		/// RemainTargetQuantity
		/// </summary>
		public System.Int32? RemainTargetQuantity { get; set; }
		/// <summary>
		/// RProcessNetWeight
		/// </summary>
		public System.Decimal? RProcessNetWeight { get; set; }
		/// <summary>
		/// RProcessDetailQuantity
		/// </summary>
		public System.Int32? RProcessDetailQuantity { get; set; }
		/// <summary>
		/// RProcessTargetQuantity
		/// </summary>
		public System.Int32? RProcessTargetQuantity { get; set; }
		/// <summary>
		/// PiNumber
		/// </summary>
		public string PiNumber { get; set; }
		/// <summary>
		/// FK_SourcePIItemId
		/// </summary>
		public System.Guid? FK_SourcePIItemId { get; set; }
	}
}
