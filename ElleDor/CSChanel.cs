using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// One stream of a CSCameraDevice; FK_Device points to CSCameraDevice.Id, and CameraIndex
	/// selects the stream on that device.
	/// </summary>
	[Serializable]
	public class CSChanel
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public string ChanelName { get; set; } = null!; // nvarchar(150), Not Null
		public Guid FK_Device { get; set; } // uniqueidentifier, Not Null
		public int CameraIndex { get; set; } // int, Not Null
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? CreateDate { get; set; } // datetime, Nullable=True
		public string? UpdateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? UpdateDate { get; set; } // datetime, Nullable=True
		public string? ImageChanel { get; set; } // nvarchar(max), Nullable=True
		public bool Inactive { get; set; } // bit, Not Null
		public string? FilePath { get; set; } // nvarchar(1000), Nullable=True
		public string? FileNameWithExt { get; set; } // nvarchar(200), Nullable=True
		public string? LocationNote { get; set; } // nvarchar(1000), Nullable=True
	}
}
