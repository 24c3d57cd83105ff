using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Summary of one sync run; the Total counters hold per-run counts, and DurationMs may be null
	/// when no duration was measured.
	/// </summary>
	[Serializable]
	public class CRSyncLog
	{
		public Guid SyncLogId { get; set; } // uniqueidentifier, Not Null
		public string SyncType { get; set; } = null!; // nvarchar(50), Not Null
		public DateTime SyncDate { get; set; } // datetime, Not Null
		public int TotalProcessed { get; set; } // int, Not Null
		public int TotalInserted { get; set; } // int, Not Null
		public int TotalUpdated { get; set; } // int, Not Null
		public int TotalSkipped { get; set; } // int, Not Null
		public int TotalError { get; set; } // int, Not Null
		public string? ErrorDetail { get; set; } // nvarchar(max), Nullable=True
		public long? DurationMs { get; set; } // bigint, Nullable=True
		public DateTime? SyncStartTime { get; set; } // datetime, Nullable=True
	}
}
