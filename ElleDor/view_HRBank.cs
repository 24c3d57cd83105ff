/*
 * Holds one bank lookup row with audit names, as a property bag with no behavior.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor 
{
	[Serializable]
	public class view_HRBank 
	{
		public  Guid BankID { get; set; } 
		public  string ShortCode { get; set; } 
		public  string BankName { get; set; } 
		public  DateTime? CreatedDate { get; set; } 
		public  string CreateUser { get; set; } 
		public  DateTime? LastModifyDate { get; set; } 
		public  string LastModifyUser { get; set; } 
		public  bool? Inactive { get; set; } 
		/// <summary>
		/// RowVersion is a byte array, so == and Equals compare references. Checking two versions
		/// by content needs SequenceEqual or similar.
		/// </summary>
		public  byte[] RowVersion { get; set; } 
		/// <summary>
		/// BankCode is a non-nullable int that reads as 0 when unset, separate from the string
		/// ShortCode.
		/// </summary>
		public  int BankCode { get; set; } 
		public  string QrCodeId { get; set; } 
		public  string CRFullName { get; set; } 
		public  string MDFullName { get; set; }
	}
}
