/*
 * Serializable maintenance record for an asset with no logic, carrying creator, creation date and
 * description.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class ITAssetMaintenance
	{

		public Guid MaintenanceId { get; set; }
		public Guid FK_AssetId { get; set; }
		public DateTime CreateDate { get; set; }
		public string CreateUser { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Non-nullable int, the same type as ITMaintenanceType.MaintenanceTypeId.
		/// </summary>
		public int FK_MaintenanceType { get; set; }

	}
}
