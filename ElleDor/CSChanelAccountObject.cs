using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Per-user rights on a chanel; the user and chanel keys together identify the row.
	/// </summary>
	[Serializable]
	public class CSChanelAccountObject
	{
		public Guid FK_Chanel { get; set; } // uniqueidentifier, Not Null
		public string FK_UserAccount { get; set; } = null!; // nvarchar(30), Not Null
		public bool IsPlayBack { get; set; } // bit, Not Null
		public bool IsCapture { get; set; } // bit, Not Null
	}
}
