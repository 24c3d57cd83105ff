using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Places a chanel on a map at pixel LocationX and LocationY; the pair of keys identifies the
	/// row.
	/// </summary>
	[Serializable]
	public class CSCameraMapChanel
	{
		public Guid FK_MapId { get; set; } // uniqueidentifier, Not Null
		public Guid FK_ChanelId { get; set; } // uniqueidentifier, Not Null
		public int LocationX { get; set; } // int, Not Null
		public int LocationY { get; set; } // int, Not Null
	}
}
