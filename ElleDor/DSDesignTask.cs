using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Design task; status, type, priority and organisation are required GUID keys, while group is
	/// optional.
	/// </summary>
	[Serializable]
	public class DSDesignTask
	{
		public Guid TaskId { get; set; } // uniqueidentifier, Not Null
		public string? FK_RequestUser { get; set; } // nvarchar(50), Nullable=True
		public Guid FK_DSDesignTypeId { get; set; } // uniqueidentifier, Not Null
		public string? Description { get; set; } // nvarchar(4000), Nullable=True
		public string? AssignUser { get; set; } // nvarchar(50), Nullable=True
		public Guid FK_DSStatusId { get; set; } // uniqueidentifier, Not Null
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string? ModifyUser { get; set; } // nvarchar(50), Nullable=True
		/// <summary>
		/// Non-nullable unlike most ModifyDate fields, so it must be set on create as well as on
		/// update.
		/// </summary>
		public DateTime ModifyDate { get; set; } // datetime, Not Null
		public int? Quantity { get; set; } // int, Nullable=True
		public bool? Inactive { get; set; } // bit, Nullable=True
		public DateTime? AssignDate { get; set; } // datetime, Nullable=True
		public string? FK_AssignManager { get; set; } // nvarchar(50), Nullable=True
		public DateTime? BeginDesigner { get; set; } // datetime, Nullable=True
		public DateTime? DueDate { get; set; } // datetime, Nullable=True
		public DateTime? CompleteDate { get; set; } // datetime, Nullable=True
		/// <summary>
		/// Intended as a 0 to 100 value, but nothing here bounds it.
		/// </summary>
		public int? PercentTask { get; set; } // int, Nullable=True
		public string? Subject { get; set; } // nvarchar(250), Nullable=True
		public Guid FK_PriorityId { get; set; } // uniqueidentifier, Not Null
		/// <summary>
		/// Rating, RatingDate and FK_RatingUser are nullable together until the task is rated.
		/// </summary>
		public int? Rating { get; set; } // int, Nullable=True
		public DateTime? RatingDate { get; set; } // datetime, Nullable=True
		public string? FK_RatingUser { get; set; } // nvarchar(50), Nullable=True
		public Guid FK_HROrganizationId { get; set; } // uniqueidentifier, Not Null
		public Guid? FK_GroupId { get; set; } // uniqueidentifier, Nullable=True
		public string? ImportNote { get; set; } // nvarchar(500), Nullable=True
	}
}
