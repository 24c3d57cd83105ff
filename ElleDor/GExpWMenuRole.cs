using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Named role grouping menus for assignment to accounts.
	/// </summary>
	[Serializable]
	public class GExpWMenuRole
	{
		public string Id { get; set; } = null!; // nvarchar(30), Not Null
		public string RoleName { get; set; } = null!; // nvarchar(255), Not Null
		public string? TypeInclude { get; set; } // nvarchar(50), Nullable=True
	}
}
