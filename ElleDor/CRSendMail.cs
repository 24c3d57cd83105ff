using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Record of an outgoing mail; SendToEmail is declared non-null but is only initialised to
	/// null!, so it must be set before saving.
	/// </summary>
	[Serializable]
	public class CRSendMail
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public string SendToEmail { get; set; } = null!; // nvarchar(max), Not Null
		public DateTime SendDate { get; set; } // datetime, Not Null
		public string? Subject { get; set; } // nvarchar(max), Nullable=True
		public string? BodyMail { get; set; } // nvarchar(max), Nullable=True
	}
}
