using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// One line of a sample request; FK_SampleRequestId must match a
	/// CRSampleRequet.SampleRequestId, so a request owns many of these rows.
	/// </summary>
	[Serializable]
	public class CRSampleRequestDetail
	{
		public long Id { get; set; } // bigint, Not Null
		public Guid FK_SampleRequestId { get; set; } // uniqueidentifier, Not Null
		public string? ProductName { get; set; } // nvarchar(255), Nullable=True
		public int? TargetQuantity { get; set; } // int, Nullable=True
		public string? Note { get; set; } // nvarchar(max), Nullable=True
		public DateTime? CreatedAt { get; set; } // datetime, Nullable=True
		public string? TradeMark { get; set; } // nvarchar(max), Nullable=True
		public int? FK_ProductCategory { get; set; } // int, Nullable=True
		/// <summary>
		/// Price and TotalPrice are independent stored values; nothing here recomputes TotalPrice
		/// from Price and TargetQuantity, so callers must keep them consistent.
		/// </summary>
		public decimal? Price { get; set; } // decimal(18,2), Nullable=True
		public decimal? TotalPrice { get; set; } // decimal(18,2), Nullable=True
		public Guid? PackingMasterId { get; set; } // uniqueidentifier, Nullable=True
		public int? SttOffSampleRequest { get; set; } // int, Nullable=True
		public string? PackingText { get; set; } // nvarchar(max), Nullable=True
		public int? FK_FeedbackStatus { get; set; } // int, Nullable=True
		public string? FeedbackNote { get; set; } // nvarchar(max), Nullable=True
		public int? Rework { get; set; } // int, Nullable=True
		public int? FK_RDType { get; set; } // int, Nullable=True
		public string? AssignBy { get; set; } // nvarchar(50), Nullable=True
		public DateTime? AssignDate { get; set; } // datetime, Nullable=True
		public string? AssignedUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? BeginProcess { get; set; } // datetime, Nullable=True
		public DateTime? EndProcess { get; set; } // datetime, Nullable=True
		public string? ProcessNote { get; set; } // nvarchar(max), Nullable=True
		public int? PercentProcess { get; set; } // int, Nullable=True
		public DateTime? ProcessPlan { get; set; } // datetime, Nullable=True
		/// <summary>
		/// Decimal here, unlike the int status keys, so it lines up with CRSampleRequestStatus.Id
		/// which is decimal(18,0).
		/// </summary>
		public decimal? FK_SampleDetailStatus { get; set; } // decimal(18,0), Nullable=True
	}
}
