using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Lookup row referenced by the int FK_FeedbackStatus fields on requests and their details.
	/// </summary>
	[Serializable]
	public class CRSampleRequestFeedbackStatus
	{
		public int Id { get; set; } // int, Not Null
		public string? StatusName { get; set; } // nvarchar(100), Nullable=True
		public string? TextColor { get; set; } // nvarchar(50), Nullable=True
	}
}
