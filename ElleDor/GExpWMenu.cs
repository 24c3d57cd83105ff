using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Web menu entry; Controller and Acction form the route, and FK_Parrent links to
	/// GExpWMenuParrent.Id.
	/// </summary>
	[Serializable]
	public class GExpWMenu
	{
		/// <summary>
		/// Declared non-null with no initialiser, so a new instance holds null until it is set.
		/// </summary>
		public string Id { get; set; } // nvarchar(30), Not Null
		public string? MenuName { get; set; } // nvarchar(50), Nullable=True
		public string? IconClass { get; set; } // nvarchar(30), Nullable=True
		public string? Controller { get; set; } // nvarchar(30), Nullable=True
		public string? Acction { get; set; } // nvarchar(30), Nullable=True
		public string? FK_Group { get; set; } // nvarchar(50), Nullable=True
		public int SortIndex { get; set; } // int, Not Null
		public bool IsAdminMenu { get; set; } // bit, Not Null, default: 0
		public string? FK_Parrent { get; set; } // nvarchar(30), Nullable=True
	}
}
