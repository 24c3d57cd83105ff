using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Design task type; PointValue is the points a task of this type earns.
	/// </summary>
	[Serializable]
	public class DSDesignType
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public string TypeName { get; set; } = null!; // nvarchar(250), Not Null
		public string CreateUser { get; set; } = null!; // nvarchar(50), Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string ModifyUser { get; set; } = null!; // nvarchar(50), Not Null
		public DateTime ModifyDate { get; set; } // datetime, Not Null
		public bool? Inactive { get; set; } // bit, Nullable=True
		public string? Color { get; set; } // nvarchar(50), Nullable=True
		public int PointValue { get; set; } // int, Not Null
		public Guid FK_HROrganizationId { get; set; } // uniqueidentifier, Not Null
		public bool? IsReportData { get; set; } // bit, Nullable=True
		public int? SortIndex { get; set; } // int, Nullable=True
	}
}
