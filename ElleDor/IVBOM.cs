/*
 * Serializable BOM header with no logic: the item it is for, a base quantity and unit, version,
 * validity dates, a default flag and audit fields.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVBOM
	{

		public Guid BOMId { get; set; }
		public string BOMCode { get; set; }
		public string BOMName { get; set; }
		public Guid FK_BOMGroupId { get; set; }
		public Guid FK_InventoryItem { get; set; }
		/// <summary>
		/// Non-nullable decimal, so it reads 0 if never set.
		/// </summary>
		public decimal BaseQuantity { get; set; }
		public string UnitName { get; set; }
		public string Version { get; set; }
		/// <summary>
		/// Both validity dates are nullable, so either end of the range may be open.
		/// </summary>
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
		/// <summary>
		/// long?, the same type as IVAssembly.FK_GLProductionOrder.
		/// </summary>
		public long? FK_GLProductionOrder { get; set; }

	}
}
