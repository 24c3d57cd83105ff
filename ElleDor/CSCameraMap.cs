using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Floor plan image for an organisation; chanels are placed on it through CSCameraMapChanel.
	/// </summary>
	[Serializable]
	public class CSCameraMap
	{
		public Guid MapId { get; set; } // uniqueidentifier, Not Null
		public string MapName { get; set; } = null!; // nvarchar(250), Not Null
		public Guid FK_OrganizationId { get; set; } // uniqueidentifier, Not Null
		public string? FilePath { get; set; } // nvarchar(max), Nullable=True
		public string? FileNameWithExt { get; set; } // nvarchar(1000), Nullable=True
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public bool Inactive { get; set; } // bit, Not Null
	}
}
