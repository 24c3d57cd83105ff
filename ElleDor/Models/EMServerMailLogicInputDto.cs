/*
 * Input data describing a mail server: SMTP, POP and IMAP hosts with ports and SSL flags, plus
 * folders and a company group.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class EMServerMailLogicInputDto { 
		/// <summary>
		/// The string rules here reject null, empty or whitespace-only values.
		/// </summary>
		[Required(ErrorMessage ="ServerMailName Not Empty")]
		public string ServerMailName { get; set; } 
		[Required(ErrorMessage ="SmtpUrl Not Empty")]
		public string SmtpUrl { get; set; } 
		/// <summary>
		/// The int port and bool SSL rules cannot fail, because neither type can be null; 0 and
		/// false both pass.
		/// </summary>
		[Required(ErrorMessage ="SmtpPort Not Empty")]
		public int SmtpPort { get; set; } 
		[Required(ErrorMessage ="SmtpSSL Not Empty")]
		public bool SmtpSSL { get; set; } 
		[Required(ErrorMessage ="PopUrl Not Empty")]
		public string PopUrl { get; set; } 
		[Required(ErrorMessage ="PopPort Not Empty")]
		public int PopPort { get; set; } 
		[Required(ErrorMessage ="PopSSL Not Empty")]
		public bool PopSSL { get; set; } 
		[Required(ErrorMessage ="ImapUrl Not Empty")]
		public string ImapUrl { get; set; } 
		[Required(ErrorMessage ="ImapPort Not Empty")]
		public int ImapPort { get; set; } 
		[Required(ErrorMessage ="ImapSSL Not Empty")]
		public bool ImapSSL { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		/// <summary>
		/// ModifyUser, IpServer, the folders and CompanyGroup have no rule and may be null.
		/// </summary>
		public string ModifyUser { get; set; } 
		public string IpServer { get; set; } 
		public string SentFolder { get; set; } 
		public string InboxFolder { get; set; } 
		public string CompanyGroup { get; set; } 
	}
}
