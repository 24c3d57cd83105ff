using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Parent heading for menus; Id has no initialiser, so it is null until set.
	/// </summary>
	[Serializable]
	public class GExpWMenuParrent
	{
		public string Id { get; set; } // nvarchar(30), Not Null
		public string ParrentName { get; set; } = null!; // nvarchar(250), Not Null
		public int SortIndex { get; set; } // int, Not Null
	}
}
