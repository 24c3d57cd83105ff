using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Lookup row for RFQ types, with display colours and a nullable inactive flag.
	/// </summary>
	[Serializable]
	public class CRTypeRFQ
	{
		public Guid TypeRFQId { get; set; } // uniqueidentifier, Not Null
		public string? TypeRFQName { get; set; } // nvarchar(100), Nullable=True
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? CreateDate { get; set; } // datetime, Nullable=True
		public string? ModifyUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
		public bool? inactive { get; set; } // bit, Nullable=True
		public string? TextColor { get; set; } // nvarchar(30), Nullable=True
		public string? BackColor { get; set; } // nvarchar(30), Nullable=True
	}
}
