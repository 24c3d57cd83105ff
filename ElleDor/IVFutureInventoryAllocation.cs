/*
 * Serializable allocation row tying a future inventory Guid and item to an allocated quantity and
 * note.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVFutureInventoryAllocation
	{

		public Guid AllocationId { get; set; }
		public Guid FK_FutureInventoryId { get; set; }
		public Guid FK_InventoryItem { get; set; }
		/// <summary>
		/// Both links are nullable, so a row may carry an order, a requirement, both or neither.
		/// </summary>
		public Guid? FK_GLOrder { get; set; }
		public Guid? FK_RequirementId { get; set; }
		public decimal AllocatedQty { get; set; }
		public string Note { get; set; }
		public string CreateUser { get; set; }
		public DateTime? CreateDate { get; set; }

	}
}
