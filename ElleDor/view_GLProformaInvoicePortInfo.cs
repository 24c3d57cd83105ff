/*
 * Carries one port-allocation row for a proforma invoice item as a property bag with no behavior.
 * Quantity is decimal? and FK_ToPort is a string.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_GLProformaInvoicePortInfo 
	{
		public  Guid Id { get; set; } 
		public  Guid FK_ProformaInvoice { get; set; } 
		/// <summary>
		/// FK_ProformaInvoice and FK_ProformaInvoiceItem are both non-nullable Guids, so neither
		/// can be left null.
		/// </summary>
		public  Guid FK_ProformaInvoiceItem { get; set; } 
		public  decimal? Quantity { get; set; } 
		public  string FK_ToPort { get; set; } 
		public  string Note { get; set; } 
		public  string ProductName { get; set; } 
		public  string Brand { get; set; } 
		public  string LoadingPortName { get; set; } 
		public  string UnLoCode { get; set; }
	}
}
