/*
 * Holds one flat row of pending production-order data as a property bag with no behavior.
 * PendingId, FK_Revision and FK_GLOrder are the only non-nullable Guids. Every numeric and date
 * value is nullable, so a value that was never set stays null instead of reading as zero.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	/// <summary>
	/// [Serializable] lets runtime formatters that honor it write each auto-property's backing
	/// field. Adding a property whose type is not serializable would make that serialization throw.
	/// </summary>
	[Serializable]
	public class view_GLProductionOrderPending 
	{
		public  Guid PendingId { get; set; } 
		public  Guid FK_Revision { get; set; } 
		public  string PendingState { get; set; } 
		/// <summary>
		/// OriginalOrderId and OrderId are both long?, so comparisons must handle null on either
		/// side. A lifted == between them is true when both are null.
		/// </summary>
		public  long? OriginalOrderId { get; set; } 
		public  long? OrderId { get; set; } 
		public  Guid FK_GLOrder { get; set; } 
		public  string ProductName { get; set; } 
		public  int? TargetQuantity { get; set; } 
		public  DateTime? StartTime { get; set; } 
		public  DateTime? EndTime { get; set; } 
		public  string CustomerName { get; set; } 
		public  string Note { get; set; } 
		public  DateTime? CreatedAt { get; set; } 
		public  int? FK_OrderStatus { get; set; } 
		public  string TradeMark { get; set; } 
		public  int? FK_ProductCategory { get; set; } 
		/// <summary>
		/// ContainerQuantity, Price and the other decimal? values mix with int? fields such as
		/// TargetQuantity through lifted arithmetic. The int? operand is promoted to decimal?, and
		/// any null operand makes the whole result null.
		/// </summary>
		public  decimal? ContainerQuantity { get; set; } 
		public  decimal? Price { get; set; } 
		public  decimal? TotalPrice { get; set; } 
		public  decimal? QuantityOfCont { get; set; } 
		public  Guid? PackingMasterId { get; set; } 
		public  int? SttOfGLOrder { get; set; } 
		public  Guid? FK_InventoryItem { get; set; } 
		public  string CurrencyCode { get; set; } 
		public  decimal? ExchangeRate { get; set; } 
		/// <summary>
		/// PriceNT and TotalPriceNT are stored beside CurrencyCode and ExchangeRate, and none of
		/// them is computed here. Whoever fills the row sets every one of these values.
		/// </summary>
		public  decimal? PriceNT { get; set; } 
		public  decimal? TotalPriceNT { get; set; } 
		public  int? DetailQuantity { get; set; } 
		public  Guid? FK_BanThanhPham { get; set; } 
		public  decimal? NetWeight { get; set; } 
		public  decimal? NetWeightV1 { get; set; } 
		public  Guid? FK_BanThanhPhamTG { get; set; } 
		public  int? FK_Packing { get; set; } 
		public  string PackingNameEN { get; set; } 
		public  int? ProcessTargetQuantity { get; set; } 
		public  int? ProcessDetailQuantity { get; set; } 
		public  decimal? ProcessNetWeight { get; set; } 
		public  string HSCode { get; set; } 
		public  Guid? FK_SourcePIItemId { get; set; } 
		public  string Packing { get; set; } 
		public  string PackingEN { get; set; } 
	}
}
