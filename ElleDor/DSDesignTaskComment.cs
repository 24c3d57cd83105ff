using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Comment on a design task; rows are hidden through Inactive rather than removed.
	/// </summary>
	[Serializable]
	public class DSDesignTaskComment
	{
		public Guid DesignTaskCommentId { get; set; } // uniqueidentifier, Not Null
		public string? CommentContent { get; set; } // nvarchar(max), Nullable=True
		public DateTime? CommentDate { get; set; } // datetime, Nullable=True
		public string? FK_CommentUser { get; set; } // nvarchar(50), Nullable=True
		public Guid FK_DesignTaskId { get; set; } // uniqueidentifier, Not Null
		public string? IPAddress { get; set; } // nvarchar(50), Nullable=True
		public string? MachineName { get; set; } // nvarchar(250), Nullable=True
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public bool Inactive { get; set; } // bit, Not Null
	}
}
