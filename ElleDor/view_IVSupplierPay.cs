/*
 * Serializable record of one supplier payment, holding its code, supplier, optional debit link,
 * accounts, amounts and audit fields as plain auto-properties with no behaviour of its own.
 */
using System;

namespace ElleDor
{
[Serializable]
	public class view_IVSupplierPay
	{
		public Guid SupplierPayId
		{
			get;
			set;
		}
		public string SupplierPayCode
		{
			get;
			set;
		}
		/// <summary>
		/// Nullable, so a payment may have no debit link, while FK_SupplierId is a non-nullable
		/// Guid that holds Guid.Empty if never set.
		/// </summary>
		public Guid? FK_SupplierDebit
		{
			get;
			set;
		}
		public Guid FK_SupplierId
		{
			get;
			set;
		}
		public string BookNumber
		{
			get;
			set;
		}
		public string DebitAccount
		{
			get;
			set;
		}
		public string CreditAccount
		{
			get;
			set;
		}
		public string ReasonForPay
		{
			get;
			set;
		}
		public decimal? TotalPay
		{
			get;
			set;
		}
		/// <summary>
		/// Văn bản tiền thanh toán
		/// </summary>
		public string TotalPayText
		{
			get;
			set;
		}
		public string CurrencyCode
		{
			get;
			set;
		}
		/// <summary>
		/// TotalPay, CurrencyCode and ExchangeRate are stored independently, and no conversion
		/// between them happens in this class.
		/// </summary>
		public decimal? ExchangeRate
		{
			get;
			set;
		}
		public DateTime? PayDate
		{
			get;
			set;
		}
		public bool? Inactive
		{
			get;
			set;
		}
		public string Manager
		{
			get;
			set;
		}
		public string Accountant
		{
			get;
			set;
		}
		public string Treasurer
		{
			get;
			set;
		}
		public string CreateUser
		{
			get;
			set;
		}
		public DateTime? CreateDate
		{
			get;
			set;
		}
		public string ModifyUser
		{
			get;
			set;
		}
		public DateTime? ModifyDate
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
		public int? Status
		{
			get;
			set;
		}
		public string StatusText
		{
			get;
			set;
		}
	}
}
