/*
 * Serializable record of one supplier debit, made only of auto-properties with no logic. The
 * supplier code, name and tax code sit beside FK_SupplierID and are not checked against it.
 */
using System;

namespace ElleDor
{
[Serializable]
	public class view_IVSupplierDebit
	{
		public Guid DebitID
		{
			get;
			set;
		}
		/// <summary>
		/// Nhà cung cấp
		/// </summary>
		public Guid FK_SupplierID
		{
			get;
			set;
		}
		public string InvoiceNo
		{
			get;
			set;
		}
		public DateTime? InvoiceDate
		{
			get;
			set;
		}
		/// <summary>
		/// Hạn thanh toán
		/// </summary>
		public DateTime? DueDate
		{
			get;
			set;
		}
		/// <summary>
		/// Non-nullable, so a new instance starts at 0, while PaidAmount is nullable: an unset paid
		/// figure reads as null, not 0.
		/// </summary>
		public decimal TotalAmount
		{
			get;
			set;
		}
		public decimal? PaidAmount
		{
			get;
			set;
		}
		public string Currency
		{
			get;
			set;
		}
		public string PaymentStatus
		{
			get;
			set;
		}
		public string Notes
		{
			get;
			set;
		}
		public DateTime? CreatedDate
		{
			get;
			set;
		}
		public string CreatedBy
		{
			get;
			set;
		}
		public DateTime? ModifiedDate
		{
			get;
			set;
		}
		public string ModifiedBy
		{
			get;
			set;
		}
		public string CreateFullName
		{
			get;
			set;
		}
		public string ModifyFullName
		{
			get;
			set;
		}
		public string SupplierCode
		{
			get;
			set;
		}
		public string SupplierName
		{
			get;
			set;
		}
		public string TaxCode
		{
			get;
			set;
		}
		/// <summary>
		/// DebitStatus and StatusText are separate values, and nothing here keeps them consistent.
		/// </summary>
		public int? DebitStatus
		{
			get;
			set;
		}
		public string StatusText
		{
			get;
			set;
		}
		public decimal? ExtraAmount
		{
			get;
			set;
		}
	}
}
