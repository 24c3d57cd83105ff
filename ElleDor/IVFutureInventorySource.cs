/*
 * Serializable source row linking a future inventory Guid to an order and order detail with a
 * quantity.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVFutureInventorySource
	{

		public Guid SourceId { get; set; }
		public Guid FK_FutureInventoryId { get; set; }
		public Guid FK_OrderDetailId { get; set; }
		public Guid FK_OrderId { get; set; }
		public decimal Quantity { get; set; }
		public DateTime? CreateDate { get; set; }

	}
}
