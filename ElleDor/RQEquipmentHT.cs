/*
 * Serializable equipment request with a Guid key, subject and content, integer status and
 * priority, and the creator and create date. It also holds approver and processor strings, each
 * with an optional date and a note, and an optional inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RQEquipmentHT
    {
        public System.Guid RequestId { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public int FK_Status { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string FK_ApproveUser { get; set; }
        public Nullable<System.DateTime> ApproveDate { get; set; }
        public int FK_Priority { get; set; }
        public string FK_ProcessUser { get; set; }
        public Nullable<System.DateTime> ProcessDate { get; set; }
        /// <summary>
        /// Nullable bool, so code must treat null apart from false, for example with Inactive ==
        /// true or GetValueOrDefault().
        /// </summary>
        public Nullable<bool> Inactive { get; set; }
        public string ProcessNote { get; set; }
        public string ApproveNote { get; set; }
    }
}
