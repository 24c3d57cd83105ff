using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Priority lookup for design tasks, with a display colour.
	/// </summary>
	[Serializable]
	public class DSPriority
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public string PriorityName { get; set; } = null!; // nvarchar(50), Not Null
		public string CreateUser { get; set; } = null!; // nvarchar(50), Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string ModifyUser { get; set; } = null!; // nvarchar(50), Not Null
		public DateTime ModifyDate { get; set; } // datetime, Not Null
		public bool? Inactive { get; set; } // bit, Nullable=True
		public string? PriorityColor { get; set; } // nvarchar(50), Nullable=True
	}
}
