using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Maps a CRM action type string to a local contact method; DbContactMethodId may be null while
	/// unmapped.
	/// </summary>
	[Serializable]
	public class CRSyncMappingActionType
	{
		public string ApiActionType { get; set; } = null!; // nvarchar(100), Not Null
		public int? ApiActionCode { get; set; } // int, Nullable=True
		public int? DbContactMethodId { get; set; } // int, Nullable=True
		public bool IsMapped { get; set; } // bit, Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
	}
}
