/*
 * Holds one flat production-order report row, with no behavior, made of text columns plus a few
 * quantities and prices. Only FK_GLOrder and NgayHenGiaoHang are non-nullable value types.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_GLProductionOrderReport 
	{
		public  string SoPi { get; set; } 
		public  string SoDH { get; set; } 
		public  string SaleUserName { get; set; } 
		public  string SaleNickName { get; set; } 
		public  string SaleAdminUserName { get; set; } 
		public  string SaleAdminNickName { get; set; } 
		public  string NameOfGood { get; set; } 
		/// <summary>
		/// Specificationn and SpecificationnEN keep their doubled n. Binders and serializers that
		/// match by name need that exact spelling.
		/// </summary>
		public  string Specificationn { get; set; } 
		public  string SpecificationnEN { get; set; } 
		public  int? TargetQuantity { get; set; } 
		public  string FK_FromPort { get; set; } 
		public  string FK_ToPort { get; set; } 
		public  string CountryName { get; set; } 
		/// <summary>
		/// NgayHenGiaoHang is a non-nullable DateTime here but DateTime? on view_GLProformaInvoice.
		/// Copying from that class needs a null fallback, and an unset value here reads as
		/// DateTime.MinValue.
		/// </summary>
		public  DateTime NgayHenGiaoHang { get; set; } 
		public  decimal? ContainerTotal { get; set; } 
		public  string ContainerTypeName { get; set; } 
		public  string SizeName { get; set; } 
		public  decimal? Price { get; set; } 
		public  decimal? TotalPrice { get; set; } 
		public  decimal? PriceNT { get; set; } 
		public  decimal? TotalPriceNT { get; set; } 
		public  string TeamNames { get; set; } 
		public  string AdminTeamNames { get; set; } 
		public  Guid FK_GLOrder { get; set; } 
		public  string Note { get; set; } 
		public  string HSCode { get; set; }
	}
}
