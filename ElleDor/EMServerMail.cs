using System;

#nullable enable
namespace ElleDor
{
	/// <summary>
	/// Mail server settings for SMTP, POP and IMAP; each port is required even when its URL is
	/// null.
	/// </summary>
	[Serializable]
	public class EMServerMail
	{
		public Guid ServerId { get; set; } // uniqueidentifier, Not Null
		public string ServerMailName { get; set; } = null!; // nvarchar(50), Not Null
		public string? SmtpUrl { get; set; } // nvarchar(50), Nullable=True
		public int SmtpPort { get; set; } // int, Not Null
		public bool SmtpSSL { get; set; } // bit, Not Null
		public string? PopUrl { get; set; } // nvarchar(50), Nullable=True
		public int PopPort { get; set; } // int, Not Null
		public bool PopSSL { get; set; } // bit, Not Null
		public string? ImapUrl { get; set; } // nvarchar(50), Nullable=True
		public int ImapPort { get; set; } // int, Not Null
		public bool ImapSSL { get; set; } // bit, Not Null
		public string? CreateUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime CreateDate { get; set; } // datetime, Not Null
		public string? ModifyUser { get; set; } // nvarchar(50), Nullable=True
		public DateTime? ModifyDate { get; set; } // datetime, Nullable=True
		public bool Inactive { get; set; } // bit, Not Null
		public string? IPServer { get; set; } // nvarchar(50), Nullable=True
		/// <summary>
		/// Folder names for sent and inbox mail, used for IMAP; null leaves the choice to the
		/// caller.
		/// </summary>
		public string? SentFolder { get; set; } // nvarchar(255), Nullable=True
		public string? InboxFolder { get; set; } // nvarchar(255), Nullable=True
		public string? CompanyGroup { get; set; } // nvarchar(255), Nullable=True
	}
}
