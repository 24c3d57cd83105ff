using System;

namespace ElleDor
{
/// <summary>
/// One line of a payment, tying a voucher to a single debt.
/// </summary>
[Serializable]
	public class view_IVSupplierPayDetail
	{
		public Guid DetailId
		{
			get;
			set;
		}
		public Guid FK_SupplierPayId
		{
			get;
			set;
		}
		public Guid FK_SupplierDebitId
		{
			get;
			set;
		}
		/// <summary>
		/// Cần trả
		/// </summary>
		public decimal? NeedToPay
		{
			get;
			set;
		}
		/// <summary>
		/// Cần trả
		/// </summary>
		public decimal? NeedToPayNT
		{
			get;
			set;
		}
		/// <summary>
		/// Đã trả
		/// </summary>
		public decimal? Pay
		{
			get;
			set;
		}
		/// <summary>
		/// Đã trả
		/// </summary>
		public decimal? PayNT
		{
			get;
			set;
		}
		public string CurrencyCode
		{
			get;
			set;
		}
		public decimal? ExchangeRate
		{
			get;
			set;
		}
		public string Note
		{
			get;
			set;
		}
		/// <summary>
		/// số hóa đơn công nợ
		/// </summary>
		public string InvoiceNo
		{
			get;
			set;
		}
	}
}
