using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Snapshot of one request line; FK_HistoryId points to CRSampleRequestHistory.HistoryId and
	/// FK_DetailId to CRSampleRequestDetail.Id.
	/// </summary>
	[Serializable]
	public class CRSampleRequestHistoryDetail
	{
		public Guid HistoryDetailId { get; set; } // uniqueidentifier, Not Null
		public Guid FK_HistoryId { get; set; } // uniqueidentifier, Not Null
		public long FK_DetailId { get; set; } // bigint, Not Null
		public string? ProductName { get; set; } // nvarchar(max), Nullable=True
		public int? TargetQuantity { get; set; } // int, Nullable=True
		public string? Note { get; set; } // nvarchar(max), Nullable=True
		public string? TradeMark { get; set; } // nvarchar(max), Nullable=True
		public int? FK_ProductCategory { get; set; } // int, Nullable=True
		/// <summary>
		/// Stored as money here but decimal(18,2) on the live detail, so both map to decimal yet
		/// differ in database precision.
		/// </summary>
		public decimal? Price { get; set; } // money, Nullable=True
		public decimal? TotalPrice { get; set; } // money, Nullable=True
		public Guid? PackingMasterId { get; set; } // uniqueidentifier, Nullable=True
		public int? SttOffSampleRequest { get; set; } // int, Nullable=True
		/// <summary>
		/// Capped at 4000 characters while the live detail's PackingText is unlimited, so longer
		/// text will not fit when copied into history.
		/// </summary>
		public string? PackingText { get; set; } // nvarchar(4000), Nullable=True
		public int? FK_FeedbackStatus { get; set; } // int, Nullable=True
		public string? FeedbackNote { get; set; } // nvarchar(max), Nullable=True
		public int? Rework { get; set; } // int, Nullable=True
	}
}
