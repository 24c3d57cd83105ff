/*
 * Serializable issue header with number, date, period, shift, stock links, status, posting fields,
 * total and audit fields, with no logic.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVDGIssue
	{

		public Guid IssueId { get; set; }
		public string IssueNo { get; set; }
		public DateTime IssueDate { get; set; }
		public string DataPeriod { get; set; }
		public string Shift { get; set; }
		/// <summary>
		/// The outbound stock Guid is required, while FK_StockIn below is nullable.
		/// </summary>
		public Guid FK_StockOut { get; set; }
		public Guid? FK_StockIn { get; set; }
		public string Note { get; set; }
		public int Status { get; set; }
		public string PostedBy { get; set; }
		public DateTime? PostedDate { get; set; }
		public Guid? FK_TransactionOutId { get; set; }
		public decimal? TotalAmount { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public bool Inactive { get; set; }

	}
}
