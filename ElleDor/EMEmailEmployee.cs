using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Mail account of a staff member on a server from EMServerMail; FK_ServerMail must match
	/// ServerId.
	/// </summary>
	[Serializable]
	public class EMEmailEmployee
	{
		public Guid Id { get; set; } // uniqueidentifier, Not Null
		public string FK_AccountObject { get; set; } = null!; // nvarchar(50), Not Null
		public Guid FK_ServerMail { get; set; } // uniqueidentifier, Not Null
		public string Email { get; set; } = null!; // nvarchar(50), Not Null
		/// <summary>
		/// Stored as plain text in a 50-character column; longer passwords will not fit.
		/// </summary>
		public string Password { get; set; } = null!; // nvarchar(50), Not Null
		public bool? Inactive { get; set; } // bit, Nullable=True
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? CreateDate { get; set; } // datetime, Nullable=True
		public string? ModifyUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
		/// <summary>
		/// AutoCheckType and LastCheck drive mailbox polling; LastCheck is null before the first
		/// check.
		/// </summary>
		public int? AutoCheckType { get; set; } // int, Nullable=True
		public DateTime? LastCheck { get; set; } // datetime, Nullable=True
	}
}
