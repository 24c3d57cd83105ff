using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Header of a sample request, to which detail, file and history rows point through
	/// FK_SampleRequestId.
	/// </summary>
	[Serializable]
	public class CRSampleRequet
	{
		public Guid SampleRequestId { get; set; } // uniqueidentifier, Not Null
		public string? SampleCode { get; set; } // nvarchar(max), Nullable=True
		public Guid FK_CustomerDataId { get; set; } // uniqueidentifier, Not Null
		public string? ProductInfo { get; set; } // nvarchar(max), Nullable=True
		public string? FK_Sale { get; set; } // nvarchar(25), Nullable=True
		public string? FK_SaleAdmin { get; set; } // nvarchar(25), Nullable=True
		/// <summary>
		/// Non-nullable, so an unset value is DateTime.MinValue, which SQL datetime cannot store
		/// before 1753.
		/// </summary>
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string? CreateUser { get; set; } // nvarchar(200), Nullable=True
		public DateTime? ApprovedDate { get; set; } // datetime, Nullable=True
		public string? ApprovedUser { get; set; } // nvarchar(50), Nullable=True
		public string? ApprovedNote { get; set; } // nvarchar(max), Nullable=True
		public DateTime? BeginProcessDate { get; set; } // datetime, Nullable=True
		public string? BeginProcessUser { get; set; } // nvarchar(50), Nullable=True
		public string? ProcessNote { get; set; } // nvarchar(max), Nullable=True
		public DateTime? EndProcessDate { get; set; } // datetime, Nullable=True
		public DateTime? SendDate { get; set; } // datetime, Nullable=True
		public string? SendUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? DeliveryDate { get; set; } // datetime, Nullable=True
		public string? FeedbackNote { get; set; } // nvarchar(max), Nullable=True
		public DateTime? FeedbackDate { get; set; } // datetime, Nullable=True
		public string? FeedbackUser { get; set; } // nvarchar(50), Nullable=True
		public int? FK_FeedbackStatus { get; set; } // int, Nullable=True
		/// <summary>
		/// Int here, while CRSampleRequestStatus.Id and the detail status are decimal, so joins
		/// need a conversion.
		/// </summary>
		public int? FK_SampleStatus { get; set; } // int, Nullable=True
	}
}
