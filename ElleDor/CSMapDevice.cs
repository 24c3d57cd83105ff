using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Device map image owned by an organisation, with chanels placed through CSMapDeviceChanel.
	/// </summary>
	[Serializable]
	public class CSMapDevice
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public string MapName { get; set; } = null!; // nvarchar(250), Not Null
		public string? MapImage { get; set; } // nvarchar(max), Nullable=True
		public Guid FK_Organization { get; set; } // uniqueidentifier, Not Null
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string? UpdateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? UpdateDate { get; set; } // datetime, Nullable=True
		public bool Inactive { get; set; } // bit, Not Null
	}
}
