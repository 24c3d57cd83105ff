using System;

namespace ElleDor
{
/// <summary>
/// One payment or change event against a supplier debt, with the balance before it in
/// BeforePayAmount.
/// </summary>
[Serializable]
	public class view_IVSupplierDebitLedger
	{
		public Guid DebitLedgerId
		{
			get;
			set;
		}
		/// <summary>
		/// Khoản công nợ nhà cung cấp
		/// </summary>
		public Guid FK_SupplierDebitId
		{
			get;
			set;
		}
		/// <summary>
		/// chi tiết thanh toán nb
		/// </summary>
		public Guid? FK_SupplierPayDetailID
		{
			// Nullable, so ledger rows may exist that are not tied to a payment detail.
			get;
			set;
		}
		public decimal? PayAmount
		{
			get;
			set;
		}
		/// <summary>
		/// Người tạo
		/// </summary>
		public string CreateUser
		{
			get;
			set;
		}
		public DateTime? Ngay
		{
			get;
			set;
		}
		public DateTime? CreateDate
		{
			get;
			set;
		}
		public string ActionType
		{
			get;
			set;
		}
		public string CreateFullName
		{
			get;
			set;
		}
		public string InvoiceNo
		{
			get;
			set;
		}
		public string Note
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
		/// DebitAmount and BeforePayAmount let each row show the debt and what was owed before this
		/// payment.
		/// </summary>
		public decimal? DebitAmount
		{
			get;
			set;
		}
		public decimal? BeforePayAmount
		{
			get;
			set;
		}
	}
}
