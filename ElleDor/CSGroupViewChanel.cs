using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Places a chanel in a group view; IndexView is its slot and IsMainStream chooses main or sub
	/// stream.
	/// </summary>
	[Serializable]
	public class CSGroupViewChanel
	{
		public Guid FK_GroupView { get; set; } // uniqueidentifier, Not Null
		public Guid FK_Chanel { get; set; } // uniqueidentifier, Not Null
		public bool IsMainStream { get; set; } // bit, Not Null
		public int IndexView { get; set; } // int, Not Null
	}
}
