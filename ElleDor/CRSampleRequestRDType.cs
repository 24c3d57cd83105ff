using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Lookup row referenced by CRSampleRequestDetail.FK_RDType; SortIndex may be null, so ordering
	/// code must decide where nulls go.
	/// </summary>
	[Serializable]
	public class CRSampleRequestRDType
	{
		public int TypeId { get; set; } // int, Not Null
		public string? TypeName { get; set; } // nvarchar(150), Nullable=True
		public string? TextColor { get; set; } // nvarchar(30), Nullable=True
		public int? SortIndex { get; set; } // int, Nullable=True
	}
}
