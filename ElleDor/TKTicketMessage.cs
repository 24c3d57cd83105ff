/*
 * Serializable ticket message with the sender's user id, the text, the client IP address and
 * machine name, and an Inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class TKTicketMessage
    {
        [Key]
        public Guid MessageId { get; set; }
        /// <summary>
        /// TicketId is non-nullable, so every message carries one, and an unset value reads
        /// Guid.Empty.
        /// </summary>
        public Guid TicketId { get; set; }
        public string UserId { get; set; }
        public string MessageContent { get; set; }
        public string IPAddress { get; set; }
        public string MachineName { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
    }
}
