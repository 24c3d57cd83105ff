/*
 * Serializable support ticket that links a requesting user and an assigned user by string ids, and
 * a status and a priority by Guid. It also holds the client IP address and machine name, audit
 * fields, due, complete and assign dates, progress, a rating, an optional organization Guid and a
 * manager user id.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class TKTicketSupport
    {
        [Key]
        public Guid TicketId { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string FK_RequestUserId { get; set; }
        public string FK_AssignUserId { get; set; }
        /// <summary>
        /// The status and priority Guids are non-nullable, so a ticket with neither set holds
        /// Guid.Empty rather than null.
        /// </summary>
        public Guid FK_StatusId { get; set; }
        public Guid FK_PriorityId { get; set; }
        public string IPAddress { get; set; }
        public string MachineName { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? CompleteDate { get; set; }
        /// <summary>
        /// PercentComplete is a nullable int, and this class enforces no range on it.
        /// </summary>
        public int? PercentComplete { get; set; }
        public bool Inactive { get; set; }
        public DateTime? AssignDate { get; set; }
        public int? Rating { get; set; }
        public Guid? FK_HROrganization { get; set; }
        public string
         FK_UserManager { get; set; }
    }
}
