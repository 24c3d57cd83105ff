/*
 * Serializable lookup row pairing an int maintenance type id with a name and color.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class ITMaintenanceType
	{

		public int MaintenanceTypeId { get; set; }
		public string MaintenanceName { get; set; }
		public string Color { get; set; }

	}
}
