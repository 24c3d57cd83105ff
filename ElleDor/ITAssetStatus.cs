/*
 * Serializable lookup row pairing an int id with a name and color.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class ITAssetStatus
	{

		public int StatusId { get; set; }
		public string StatusName { get; set; }
		public string Color { get; set; }

	}
}
