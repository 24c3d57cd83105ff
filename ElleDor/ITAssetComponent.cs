/*
 * Serializable data holder for one asset component with only public auto-properties and no logic,
 * linking an asset, an inventory item and an optional maintenance record by Guid.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class ITAssetComponent
	{

		public Guid ComponentId { get; set; }
		public Guid FK_AssetId { get; set; }
		public Guid FK_InventoryItemId { get; set; }
		public decimal? Quantity { get; set; }
		public DateTime InstalledDate { get; set; }
		/// <summary>
		/// Nullable, unlike InstalledDate, so a row can exist with no removal date set.
		/// </summary>
		public DateTime? RemovedDate { get; set; }
		public string InstalledUser { get; set; }
		public string RemoveUser { get; set; }
		public Guid? FK_MaintenanceId { get; set; }
		public string RemoveNote { get; set; }

	}
}
