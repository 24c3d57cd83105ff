using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Design task status; CanChange and SortIndex are nullable, so callers must pick defaults.
	/// </summary>
	[Serializable]
	public class DSStatus
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public string? StatusName { get; set; } // nvarchar(250), Nullable=True
		public string CreateUser { get; set; } = null!; // nvarchar(50), Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string ModifyUser { get; set; } = null!; // nvarchar(50), Not Null
		public DateTime ModifyDate { get; set; } // datetime, Not Null
		public bool? Inactive { get; set; } // bit, Nullable=True
		public string? Color { get; set; } // nvarchar(50), Nullable=True
		public bool? CanChange { get; set; } // bit, Nullable=True
		public int? SortIndex { get; set; } // int, Nullable=True
	}
}
