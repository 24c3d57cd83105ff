using System;

#nullable enable
namespace ElleDor
{
	[Serializable]
	public class GExpWMenuAccountMenu
	{
		/// <summary>
		/// Per-account allow or deny for one menu; Allow false records an explicit denial.
		/// </summary>
		public string FK_Menu { get; set; } = null!; // nvarchar(30), Not Null
		public string FK_Account { get; set; } = null!; // nvarchar(30), Not Null
		public bool Allow { get; set; } // bit, Not Null
	}
}
