/*
 * Serializable record of future stock for one item, holding total and allocated quantities with
 * audit fields.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVFutureInventory
	{

		public Guid FutureInventoryId { get; set; }
		public Guid FK_InventoryItem { get; set; }
		/// <summary>
		/// TotalQty and AllocatedQty are non-nullable decimals; InOrderQuantity below is decimal?
		/// and may be null.
		/// </summary>
		public decimal TotalQty { get; set; }
		public decimal AllocatedQty { get; set; }
		public string CreateUser { get; set; }
		public DateTime? CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public decimal? InOrderQuantity { get; set; }

	}
}
