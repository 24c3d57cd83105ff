/*
 * Input data for a design task: requester, type, assignee, status, priority, subject and progress
 * fields, with required rules on most references and users.
 */
using System; using System.Collections.Generic; using System.Text; using System.ComponentModel.DataAnnotations;
namespace ElleDor.Models { 
    public class DSDesignTaskLogicInputDto { 
		[Required(ErrorMessage ="FK_RequestUser Not Empty")]
		public string FK_RequestUser { get; set; } 
		/// <summary>
		/// Required on a Guid never fails, so Guid.Empty passes for type, status and priority.
		/// </summary>
		[Required(ErrorMessage ="FK_DSDesignTypeId Not Empty")]
		public Guid FK_DSDesignTypeId { get; set; } 
		public string Description { get; set; } 
		[Required(ErrorMessage ="AssignUser Not Empty")]
		public string AssignUser { get; set; } 
		[Required(ErrorMessage ="FK_DSStatusId Not Empty")]
		public Guid FK_DSStatusId { get; set; } 
		[Required(ErrorMessage ="CreateUser Not Empty")]
		public string CreateUser { get; set; } 
		/// <summary>
		/// Both CreateUser and ModifyUser must be non-blank for validation to pass.
		/// </summary>
		[Required(ErrorMessage ="ModifyUser Not Empty")]
		public string ModifyUser { get; set; } 
		public int Quantity { get; set; } 
		public string FK_AssignManager { get; set; } 
		/// <summary>
		/// Non-nullable, so an unset due date is DateTime.MinValue.
		/// </summary>
		public DateTime DueDate { get; set; } 
		public int PercentTask { get; set; } 
		[Required(ErrorMessage ="Subject Not Empty")]
		public string Subject { get; set; } 
		[Required(ErrorMessage ="FK_PriorityId Not Empty")]
		public Guid FK_PriorityId { get; set; } 
		/// <summary>
		/// Rating and FK_RatingUser have no rules and may be left at 0 and null.
		/// </summary>
		public int Rating { get; set; } 
		public string FK_RatingUser { get; set; } 
		public Guid FK_HROrganizationId { get; set; } 
		public Guid FK_GroupId { get; set; } 
	}
}
