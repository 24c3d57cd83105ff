using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Assigns a group view to an account; IndexView orders views for that account.
	/// </summary>
	[Serializable]
	public class CSGroupViewAccountObject
	{
		public Guid FK_GroupView { get; set; } // uniqueidentifier, Not Null
		public string FK_AccountObject { get; set; } = null!; // nvarchar(30), Not Null
		public int IndexView { get; set; } // int, Not Null
	}
}
