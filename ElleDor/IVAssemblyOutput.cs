/*
 * Serializable output line of an assembly, naming an item, quantity, lot and optional order links.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVAssemblyOutput
	{

		public Guid OutputId { get; set; }
		public Guid FK_AssemblyId { get; set; }
		public Guid FK_InventoryItem { get; set; }
		public decimal Quantity { get; set; }
		public Guid? FK_GLOrder { get; set; }
		public long? FK_GLProductionOrder { get; set; }
		/// <summary>
		/// Non-nullable int, so it reads 0 when never set.
		/// </summary>
		public int AllocationType { get; set; }
		public string LotNo { get; set; }
		public string Note { get; set; }
		public int? LineNumber { get; set; }

	}
}
