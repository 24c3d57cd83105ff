/*
 * Serializable file attachment record that points at a ticket, a message, or both, through two
 * nullable Guids, and has a nullable int FileType.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class TKTicketFileAttach
    {
        /// <summary>
        /// The Key attribute marks FileId as the primary key for frameworks that read data
        /// annotations.
        /// </summary>
        [Key]
        public Guid FileId { get; set; }
        public Guid? TicketId { get; set; }
        public Guid? MessageId { get; set; }
        public string FileNameWithExt { get; set; }
        public string FilePath { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        public int? FileType { get; set; }
    }

}
