using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Maps a CRM user id to a local account; DbAccountId stays null until IsMapped is true.
	/// </summary>
	[Serializable]
	public class CRSyncMappingAccount
	{
		public int ApiUserId { get; set; } // int, Not Null
		public string? ApiUserName { get; set; } // nvarchar(100), Nullable=True
		public string? ApiFullName { get; set; } // nvarchar(200), Nullable=True
		public string? DbAccountId { get; set; } // nvarchar(50), Nullable=True
		public bool IsAutoMapped { get; set; } // bit, Not Null
		public bool IsMapped { get; set; } // bit, Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
	}
}
