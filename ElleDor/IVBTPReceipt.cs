/*
 * Serializable receipt header with number, date, period, shift, inbound stock, status, posting
 * fields, total and audit fields, with no methods.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVBTPReceipt
	{

		public Guid ReceiptId { get; set; }
		public string ReceiptNo { get; set; }
		public DateTime ReceiptDate { get; set; }
		public string DataPeriod { get; set; }
		public string Shift { get; set; }
		/// <summary>
		/// A required Guid, while FK_TransactionInId below is nullable and may stay unset.
		/// </summary>
		public Guid FK_StockIn { get; set; }
		public string Note { get; set; }
		/// <summary>
		/// Non-nullable int, so it reads 0 when never set.
		/// </summary>
		public int Status { get; set; }
		public string PostedBy { get; set; }
		public DateTime? PostedDate { get; set; }
		public Guid? FK_TransactionInId { get; set; }
		public decimal? TotalAmount { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public bool Inactive { get; set; }

	}
}
