/*
 * Serializable ticket status lookup with a name, colour strings, audit fields, an Inactive flag,
 * and optional change and ordering fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class TKTicketStatus
    {
        [Key]
        public Guid StatusId { get; set; }
        public string StatusName { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// CanChange is nullable, so it has three states: true, false and unset.
        /// </summary>
        public bool? CanChange { get; set; }
        /// <summary>
        /// A null SortIndex means no order value was stored, and it is distinct from an index of 0.
        /// </summary>
        public int? SortIndex { get; set; }
    }
}
