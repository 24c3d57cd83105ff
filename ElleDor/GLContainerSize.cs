using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Container size lookup keyed by an int id.
	/// </summary>
	[Serializable]
	public class GLContainerSize
	{
		public int SizeId { get; set; } // int, Not Null
		public string SizeName { get; set; } = null!; // nvarchar(100), Not Null
		public bool? Inactive { get; set; } // bit, Nullable=True
	}
}
