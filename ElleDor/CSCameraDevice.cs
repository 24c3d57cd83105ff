using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Network camera recorder; TotalChanel gives how many CSChanel rows with CameraIndex it can
	/// expose.
	/// </summary>
	[Serializable]
	public class CSCameraDevice
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public string DeviceName { get; set; } = null!; // nvarchar(100), Not Null
		/// <summary>
		/// nvarchar(20) fits an IPv4 address but not a full IPv6 address.
		/// </summary>
		public string IpAddress { get; set; } = null!; // nvarchar(20), Not Null
		public int Port { get; set; } // int, Not Null
		public string? UserName { get; set; } // nvarchar(250), Nullable=True
		public string? Password { get; set; } // nvarchar(500), Nullable=True
		public int TotalChanel { get; set; } // int, Not Null
		public string? RtspUrl { get; set; } // nvarchar(max), Nullable=True
		/// <summary>
		/// RtspPort and SnapShotPort are nullable, so callers must pick a port when they are empty.
		/// </summary>
		public int? RtspPort { get; set; } // int, Nullable=True
		public string? SnapShotUrl { get; set; } // nvarchar(max), Nullable=True
		public int? SnapShotPort { get; set; } // int, Nullable=True
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string? UpdateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? UpdateDate { get; set; } // datetime, Nullable=True
		public bool Inactive { get; set; } // bit, Not Null
		public string? LocationName { get; set; } // nvarchar(100), Nullable=True
	}
}
