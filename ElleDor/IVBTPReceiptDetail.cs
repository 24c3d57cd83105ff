/*
 * Serializable receipt line tying a receipt Guid and production order to a lot, with planned and
 * actual figures.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVBTPReceiptDetail
	{

		public Guid DetailId { get; set; }
		public Guid FK_ReceiptId { get; set; }
		/// <summary>
		/// Non-nullable long here, unlike the long? of the same name on IVAssembly and
		/// IVDGIssueDetail.
		/// </summary>
		public long FK_GLProductionOrder { get; set; }
		public Guid FK_BanThanhPham { get; set; }
		public string LotNo { get; set; }
		/// <summary>
		/// Weights are decimal? while quantities are int?, so quantities hold whole counts only,
		/// and any of the four may be null.
		/// </summary>
		public decimal? PlannedNetWeight { get; set; }
		public int? PlannedQty { get; set; }
		public decimal? ActualNetWeight { get; set; }
		public int? ActualQty { get; set; }
		public decimal? Price { get; set; }
		public decimal? TotalPrice { get; set; }
		public Guid? FK_TransactionInDetailId { get; set; }
		public string Note { get; set; }
		public int? LineNumber { get; set; }

	}
}
