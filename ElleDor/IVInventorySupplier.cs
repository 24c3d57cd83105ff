/*
 * Serializable supplier record with code, name, contact, tax, bank and payment fields, flags and
 * audit fields.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventorySupplier
	{

		public Guid SupplierId { get; set; }
		public string SupplierCode { get; set; }
		public string SupplierName { get; set; }
		public string ContactName { get; set; }
		public string Phone { get; set; }
		public string Email { get; set; }
		public string Address { get; set; }
		public string TaxCode { get; set; }
		public string BankAccount { get; set; }
		public string PaymentTerms { get; set; }
		/// <summary>
		/// bool?, while IsDefault below is a plain bool that reads false when unset.
		/// </summary>
		public bool? Inactive { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public bool IsDefault { get; set; }
		public string BankName { get; set; }

	}
}
