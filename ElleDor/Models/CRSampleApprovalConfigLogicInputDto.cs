/*
 * Input data linking a user to an approver at a given approval level.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class CRSampleApprovalConfigLogicInputDto { 
		[Required(ErrorMessage ="FK_User Not Empty")]
		public string FK_User { get; set; } 
		[Required(ErrorMessage ="FK_Approver Not Empty")]
		public string FK_Approver { get; set; } 
		/// <summary>
		/// An int is never null, so Required accepts any level, 0 included.
		/// </summary>
		[Required(ErrorMessage ="ApprovalLevel Not Empty")]
		public int ApprovalLevel { get; set; } 
		public string CreatedBy { get; set; } 
	}
}
