using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// File attached to a sample request; CreateDate is non-nullable and defaults to
	/// DateTime.MinValue unless set.
	/// </summary>
	[Serializable]
	public class CRSampleRequestFile
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public Guid FK_SampleRequestId { get; set; } // uniqueidentifier, Not Null
		public string? FilePath { get; set; } // nvarchar(max), Nullable=True
		public string? FileNameWithExt { get; set; } // nvarchar(max), Nullable=True
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string? CreateUser { get; set; } // nvarchar(200), Nullable=True
	}
}
