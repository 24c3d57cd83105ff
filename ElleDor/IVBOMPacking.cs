/*
 * Serializable packing BOM header with the same properties as IVBOM, except that FK_MasterPacking
 * takes the place of FK_BOMGroupId and FK_InventoryItem, and there is no FK_GLProductionOrder.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVBOMPacking
	{

		public Guid BOMId { get; set; }
		public string BOMCode { get; set; }
		public string BOMName { get; set; }
		public Guid FK_MasterPacking { get; set; }
		/// <summary>
		/// Non-nullable decimal, as in IVBOM.BaseQuantity.
		/// </summary>
		public decimal BaseQuantity { get; set; }
		public string UnitName { get; set; }
		public string Version { get; set; }
		public DateTime? EffectiveDate { get; set; }
		public DateTime? ExpiredDate { get; set; }
		public bool IsDefault { get; set; }
		public string Note { get; set; }
		public bool Inactive { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public int BOMType { get; set; }

	}
}
