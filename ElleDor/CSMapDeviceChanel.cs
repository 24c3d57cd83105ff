using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Pixel position of a chanel on a device map, keyed by map and chanel.
	/// </summary>
	[Serializable]
	public class CSMapDeviceChanel
	{
		public Guid FK_MapDevice { get; set; } // uniqueidentifier, Not Null
		public Guid FK_Chanel { get; set; } // uniqueidentifier, Not Null
		public int LocationX { get; set; } // int, Not Null
		public int LocationY { get; set; } // int, Not Null
	}
}
