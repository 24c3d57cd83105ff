using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Status lookup with display colours; a null Inactive must be treated as either active or
	/// inactive by callers.
	/// </summary>
	[Serializable]
	public class CRStatus
	{
		public Guid StatusId { get; set; } // uniqueidentifier, Not Null
		public string? StatusName { get; set; } // nvarchar(250), Nullable=True
		public string? CreateUser { get; set; } // nvarchar(250), Nullable=True
		public DateTime? CreateDate { get; set; } // datetime, Nullable=True
		public string? ModifyUser { get; set; } // nvarchar(250), Nullable=True
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
		public bool? Inactive { get; set; } // bit, Nullable=True
		public string? TextColor { get; set; } // nvarchar(30), Nullable=True
		public string? BackColor { get; set; } // nvarchar(30), Nullable=True
	}
}
