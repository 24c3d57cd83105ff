using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Grants or denies a role to an account through Allow.
	/// </summary>
	[Serializable]
	public class GExpWMenuRoleAccount
	{
		public string FK_Role { get; set; } = null!; // nvarchar(30), Not Null
		public string FK_Account { get; set; } = null!; // nvarchar(30), Not Null
		public bool Allow { get; set; } // bit, Not Null
	}
}
