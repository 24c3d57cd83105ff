using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Audit entry for a design task; BeforeUpdate and AfterUpdate hold serialised states as text.
	/// </summary>
	[Serializable]
	public class DSDesignTaskHistory
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public Guid FK_DSDesignTaskId { get; set; } // uniqueidentifier, Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string CreateUser { get; set; } = null!; // nvarchar(50), Not Null
		public string? ComputerInfo { get; set; } // nvarchar(max), Nullable=True
		public string? BeforeUpdate { get; set; } // nvarchar(max), Nullable=True
		public string? AfterUpdate { get; set; } // nvarchar(max), Nullable=True
	}
}
