/*
 * Input data for an outgoing mail: recipient, subject, body and a send date.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRSendMailLogicInputDto { 
		public string SendToEmail { get; set; } 
		/// <summary>
		/// A DateTime cannot be null, so this check always passes.
		/// </summary>
		[Required(ErrorMessage ="SendDate Not Empty")]
		public DateTime SendDate { get; set; } 
		public string Subject { get; set; } 
		public string BodyMail { get; set; } 
	}
}
