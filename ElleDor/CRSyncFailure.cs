using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// One row per CRM customer that failed to sync; RetryCount and LastAttempt grow on each retry,
	/// and IsResolved with ResolvedDate close it.
	/// </summary>
	[Serializable]
	public class CRSyncFailure
	{
		public int ApiCustomerId { get; set; } // int, Not Null
		public string? ApiCode { get; set; } // nvarchar(50), Nullable=True
		public string? ApiName { get; set; } // nvarchar(200), Nullable=True
		/// <summary>
		/// Non-null and capped at 1000 characters, so longer error messages must be cut before
		/// saving.
		/// </summary>
		public string Reason { get; set; } = null!; // nvarchar(1000), Not Null
		public string? RawJson { get; set; } // nvarchar(max), Nullable=True
		public DateTime FirstAttempt { get; set; } // datetime, Not Null
		public DateTime LastAttempt { get; set; } // datetime, Not Null
		public int RetryCount { get; set; } // int, Not Null
		public bool IsResolved { get; set; } // bit, Not Null
		public DateTime? ResolvedDate { get; set; } // datetime, Nullable=True
		public string? FailureType { get; set; } // NVARCHAR(50), Nullable=True
		public string? UnmappedFields { get; set; } // NVARCHAR(MAX), Nullable=True
	}
}
