/*
 * Serializable packing BOM line whose property names and types are the same as IVBOMDetail's.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVBOMPackingDetail
	{

		public Guid BOMDetailId { get; set; }
		public Guid FK_BOMId { get; set; }
		public Guid FK_InventoryItemDetailId { get; set; }
		public decimal Quantity { get; set; }
		public string UnitName { get; set; }
		public int? LineNumber { get; set; }
		public string Note { get; set; }

	}
}
