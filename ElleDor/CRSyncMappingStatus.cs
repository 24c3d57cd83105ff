using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Maps a CRM status key to a local status id; DbStatusId may be null while IsMapped is false.
	/// </summary>
	[Serializable]
	public class CRSyncMappingStatus
	{
		public string ApiStatusKey { get; set; } = null!; // nvarchar(100), Not Null
		public int? DbStatusId { get; set; } // int, Nullable=True
		public string? DbStatusName { get; set; } // nvarchar(200), Nullable=True
		public bool IsMapped { get; set; } // bit, Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
	}
}
