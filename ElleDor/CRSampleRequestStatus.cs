using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Key is decimal(18,0), so code comparing it with an int status must convert it.
	/// </summary>
	[Serializable]
	public class CRSampleRequestStatus
	{
		public decimal Id { get; set; } // decimal(18,0), Not Null
		public string? StatusName { get; set; } // nvarchar(100), Nullable=True
		public string? TextColor { get; set; } // nvarchar(50), Nullable=True
	}
}
