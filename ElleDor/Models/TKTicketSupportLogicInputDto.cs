/*
 * Carries a support ticket: its organization, subject and description, the requesting and assigned
 * users, the priority, the requester's IP address and machine name, a due date and a percent
 * complete.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// TKTicketSupportLogicInputDto
    /// </summary>
    public class TKTicketSupportLogicInputDto
    {
        public Guid? FK_HROrganization { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string FK_RequestUserId { get; set; }
        /// <summary>
        /// FK_PriorityId is the only non-nullable key here; the user keys are strings and the
        /// organization key is optional.
        /// </summary>
        public Guid FK_PriorityId { get; set; }
        public string IPAddress { get; set; }
        public string MachineName { get; set; }
        public string CreateUser { get; set; }
        public DateTime? DueDate { get; set; }
        public string ModifyUser { get; set; }
        public string FK_AssignUserId { get; set; }
        /// <summary>
        /// PercentComplete is a nullable int, and nothing in this class limits it to 0 through 100.
        /// </summary>
        public int? PercentComplete { get; set; }

    }
}
