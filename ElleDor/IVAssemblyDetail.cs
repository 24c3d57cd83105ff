/*
 * Serializable line of an assembly, keyed to its header by a Guid and carrying quantity, lot,
 * price and an optional inbound detail link.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVAssemblyDetail
	{

		public Guid AssemblyDetailId { get; set; }
		/// <summary>
		/// Guid, the same type as IVAssembly.AssemblyId.
		/// </summary>
		public Guid FK_AssemblyId { get; set; }
		public Guid FK_InventoryItemDetailId { get; set; }
		public decimal Quantity { get; set; }
		/// <summary>
		/// Both Quantity and TotalQuantity are non-nullable decimals, while the price fields below
		/// are decimal? and may be null.
		/// </summary>
		public decimal TotalQuantity { get; set; }
		public string Note { get; set; }
		public string LotNo { get; set; }
		public DateTime? LotDate { get; set; }
		public int? LineNumber { get; set; }
		public decimal? Price { get; set; }
		public decimal? TotalPrice { get; set; }
		public string UnitName { get; set; }
		public Guid? FK_TransactionInDetailId { get; set; }

	}
}
