/*
 * Holds one proforma invoice item line as a property bag. Quantity, UnitPrice and TotalPrice are
 * non-nullable, while the packing references are optional.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_GLProformaInvoiceItem 
	{
		public  Guid Id { get; set; } 
		public  Guid FK_PI { get; set; } 
		public  int Stt { get; set; } 
		public  string ProductName { get; set; } 
		public  string Brand { get; set; } 
		public  string HSCode { get; set; } 
		/// <summary>
		/// TotalPrice is stored, not computed. A row with Quantity 3 and UnitPrice 10 keeps
		/// whatever TotalPrice was set rather than 30, and unset values read as 0.
		/// </summary>
		public  int Quantity { get; set; } 
		public  decimal UnitPrice { get; set; } 
		public  decimal TotalPrice { get; set; } 
		public  string Remark { get; set; } 
		/// <summary>
		/// FK_PackingMasterId is Guid? and FK_Packing is int?. Either can be null regardless of the
		/// Packing and PackingEN strings below.
		/// </summary>
		public  Guid? FK_PackingMasterId { get; set; } 
		public  int? FK_Packing { get; set; } 
		public  string Packing { get; set; } 
		public  string PackingEN { get; set; }
	}
}
