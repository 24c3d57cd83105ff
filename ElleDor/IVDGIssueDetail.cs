/*
 * Serializable issue line carrying an item, lot, expiry, quantity, price, optional order and
 * outbound detail links, and a source code.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVDGIssueDetail
	{

		public Guid DetailId { get; set; }
		public Guid FK_IssueId { get; set; }
		public Guid FK_InventoryItem { get; set; }
		public string LotNo { get; set; }
		public DateTime? ExpiryDate { get; set; }
		public decimal Quantity { get; set; }
		public string UnitName { get; set; }
		public decimal? Price { get; set; }
		public decimal? TotalPrice { get; set; }
		public long? FK_GLProductionOrder { get; set; }
		public Guid? FK_TransactionOutDetailId { get; set; }
		public string Note { get; set; }
		public int? LineNumber { get; set; }
		/// <summary>
		/// Guid?, the same type as IVDGIssuePO.POLinkId.
		/// </summary>
		public Guid? FK_POLinkId { get; set; }
		/// <summary>
		/// Non-nullable int, so it reads 0 when never set; BomQty below is a separate nullable
		/// decimal.
		/// </summary>
		public int Source { get; set; }
		public decimal? BomQty { get; set; }

	}
}
