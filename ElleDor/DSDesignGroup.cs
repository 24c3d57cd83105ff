using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Grouping for design tasks; a null Inactive needs an explicit meaning in queries.
	/// </summary>
	[Serializable]
	public class DSDesignGroup
	{
		public Guid GroupId { get; set; } // uniqueidentifier, Not Null
		public string? GroupName { get; set; } // nvarchar(250), Nullable=True
		public bool? Inactive { get; set; } // bit, Nullable=True
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? CreateDate { get; set; } // datetime, Nullable=True
		public string? ModifyUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
	}
}
