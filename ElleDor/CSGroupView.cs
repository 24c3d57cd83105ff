using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Saved viewing layout of chanels; IsPublic shares it, otherwise FK_HROrganizationId may
	/// restrict it.
	/// </summary>
	[Serializable]
	public class CSGroupView
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public string GroupName { get; set; } = null!; // nvarchar(250), Not Null
		public string? GroupImage { get; set; } // nvarchar(max), Nullable=True
		public bool IsPublic { get; set; } // bit, Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public bool Inactive { get; set; } // bit, Not Null
		public Guid? FK_HROrganizationId { get; set; } // uniqueidentifier, Nullable=True
		public string? TextColor { get; set; } // nvarchar(50), Nullable=True
		public int? SortIndex { get; set; } // int, Nullable=True
	}
}
