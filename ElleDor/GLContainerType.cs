using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Container type lookup with a second, English name.
	/// </summary>
	[Serializable]
	public class GLContainerType
	{
		public int Id { get; set; } // int, Not Null
		public string? ContainerTypeName { get; set; } // nvarchar(100), Nullable=True
		public string? ContainerTypeNameEN { get; set; } // nvarchar(100), Nullable=True
	}
}
