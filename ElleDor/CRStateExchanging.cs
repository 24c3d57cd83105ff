using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Lookup row with display colours; inactive is nullable, so callers must decide how null
	/// reads.
	/// </summary>
	[Serializable]
	public class CRStateExchanging
	{
		public Guid StateExchangingId { get; set; } // uniqueidentifier, Not Null
		public string? StateExchangingName { get; set; } // nvarchar(100), Nullable=True
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? CreateDate { get; set; } // datetime, Nullable=True
		public string? ModifyUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
		public bool? inactive { get; set; } // bit, Nullable=True
		public string? TextColor { get; set; } // nvarchar(30), Nullable=True
		public string? BackColor { get; set; } // nvarchar(30), Nullable=True
	}
}
