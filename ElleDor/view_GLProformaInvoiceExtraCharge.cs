/*
 * Holds one extra-charge line of a proforma invoice as a property bag. Id and FK_PI are required
 * Guids, Stt is an int, and Amount is a non-nullable decimal.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_GLProformaInvoiceExtraCharge 
	{
		public  Guid Id { get; set; } 
		public  Guid FK_PI { get; set; } 
		public  int Stt { get; set; } 
		public  string ChargeType { get; set; } 
		public  string Description { get; set; } 
		/// <summary>
		/// Amount is stored, not derived: a row with Quantity 2 and Price 50 keeps whatever Amount
		/// was set, not 100 automatically. Quantity and Price may also be null.
		/// </summary>
		public  decimal Amount { get; set; } 
		public  int? Quantity { get; set; } 
		public  decimal? Price { get; set; } 
		public  decimal? DepositPercent { get; set; } 
		public  decimal? DepositAmount { get; set; } 
		public  string ChargeNameEN { get; set; } 
		public  string ChargeName { get; set; }
	}
}
