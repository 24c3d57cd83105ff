/*
 * Serializable priority lookup with a display name, text and background colours as strings, audit
 * fields and an Inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class TKTicketPriority
    {
        [Key]
        public Guid PriorityId { get; set; }
        public string PriorityName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Only the modify pair is nullable, so a row that was never edited keeps null here while
        /// CreateDate always holds a value.
        /// </summary>
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }
    }
}
