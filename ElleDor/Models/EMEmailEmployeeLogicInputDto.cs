/*
 * Input data binding an account object to a mail server entry, with the mailbox address, its
 * password and an auto-check setting.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class EMEmailEmployeeLogicInputDto { 
		/// <summary>
		/// Both Guid fields pass Required even when they are Guid.Empty.
		/// </summary>
		[Required(ErrorMessage ="Id Not Empty")]
		public Guid Id { get; set; } 
		[Required(ErrorMessage ="FK_AccountObject Not Empty")]
		public string FK_AccountObject { get; set; } 
		[Required(ErrorMessage ="FK_ServerMail Not Empty")]
		public Guid FK_ServerMail { get; set; } 
		/// <summary>
		/// Email is only checked for being non-blank; this class applies no format rule.
		/// </summary>
		[Required(ErrorMessage ="Email Not Empty")]
		public string Email { get; set; } 
		[Required(ErrorMessage ="Password Not Empty")]
		public string Password { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		public string ModifyUser { get; set; } 
		/// <summary>
		/// Has no rule; when unset it is 0.
		/// </summary>
		public int AutoCheckType { get; set; } 
	}
}
