using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Maps a CRM classification key to a local evaluation; the key is required and the local side
	/// may be empty.
	/// </summary>
	[Serializable]
	public class CRSyncMappingClassification
	{
		public string ApiClassificationKey { get; set; } = null!; // nvarchar(100), Not Null
		public int? DbEvaluateId { get; set; } // int, Nullable=True
		public string? DbEvaluateName { get; set; } // nvarchar(200), Nullable=True
		public bool IsMapped { get; set; } // bit, Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
	}
}
