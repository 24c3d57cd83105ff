using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// File linked through FK_ReferId; FileType says which kind of record that id refers to, so the
	/// id alone is not enough.
	/// </summary>
	[Serializable]
	public class DSDesignTaskFile
	{
		public Guid DesignFileId { get; set; } // uniqueidentifier, Not Null
		public string? FilePath { get; set; } // nvarchar(max), Nullable=True
		public string? FileNameWithExt { get; set; } // nvarchar(max), Nullable=True
		public DateTime? CreateDate { get; set; } // datetime, Nullable=True
		public string? CreateUser { get; set; } // nvarchar(200), Nullable=True
		public Guid FK_ReferId { get; set; } // uniqueidentifier, Not Null
		public int FileType { get; set; } // int, Not Null
	}
}
