using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Maps a CRM source to a local data source; DbDataSourceId stays null until the row is mapped,
	/// and IsAutoMapped separates automatic matches.
	/// </summary>
	[Serializable]
	public class CRSyncMappingDataSource
	{
		public int ApiSourceId { get; set; } // int, Not Null
		public string? ApiSourceName { get; set; } // nvarchar(200), Nullable=True
		public int? ApiGroupId { get; set; } // int, Nullable=True
		public string? ApiGroupName { get; set; } // nvarchar(200), Nullable=True
		public Guid? DbDataSourceId { get; set; } // uniqueidentifier, Nullable=True
		public bool IsAutoMapped { get; set; } // bit, Not Null
		public bool IsMapped { get; set; } // bit, Not Null
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
	}
}
