using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Snapshot of a sample request's header fields; FK_SampleRequestId ties each snapshot back to
	/// the live request, and HistoryId is what detail snapshots point to.
	/// </summary>
	[Serializable]
	public class CRSampleRequestHistory
	{
		public Guid HistoryId { get; set; } // uniqueidentifier, Not Null
		public Guid FK_SampleRequestId { get; set; } // uniqueidentifier, Not Null
		public Guid FK_CustomerDataId { get; set; } // uniqueidentifier, Not Null
		public string? ProductInfo { get; set; } // nvarchar(max), Nullable=True
		public DateTime? DeadlineDate { get; set; } // datetime, Nullable=True
		public string? FK_Sale { get; set; } // nvarchar(25), Nullable=True
		public string? FK_SaleAdmin { get; set; } // nvarchar(25), Nullable=True
		public int? FK_DeliveryMethod { get; set; } // int, Nullable=True
		public int? IsPay { get; set; } // int, Nullable=True
		public int? FK_SampleType { get; set; } // int, Nullable=True
		public bool? IsCustomer { get; set; } // bit, Nullable=True
		/// <summary>
		/// Three characters, matching ISO 4217 codes such as "USD"; longer values will not fit the
		/// column.
		/// </summary>
		public string? CurrencyCode { get; set; } // nvarchar(3), Nullable=True
		/// <summary>
		/// decimal(18,2) keeps only two fractional digits, so a rate like 0.0435 is stored as 0.04.
		/// </summary>
		public decimal? ExchangeRate { get; set; } // decimal(18,2), Nullable=True
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? CreateDate { get; set; } // datetime, Nullable=True
	}
}
