using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Grants or denies a menu within a role through Allow.
	/// </summary>
	[Serializable]
	public class GExpWMenuRoleMenu
	{
		public string FK_MenuRole { get; set; } = null!; // nvarchar(30), Not Null
		public string FK_WMenu { get; set; } = null!; // nvarchar(30), Not Null
		public bool Allow { get; set; } // bit, Not Null
	}
}
