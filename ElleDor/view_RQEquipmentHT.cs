/*
 * Serializable record with the same property names and types as view_RQEquipmentBT, so code that
 * fills one by property name can fill the other.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_RQEquipmentHT
    {
        public Guid RequestId { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public int FK_Status { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string FK_ApproveUser { get; set; }
        public string ApproveNote { get; set; }
        /// <summary>
        /// ApproveDate and ProcessDate are nullable, so either step can lack a date, while
        /// CreateDate is not nullable.
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        public int FK_Priority { get; set; }
        public string FK_ProcessUser { get; set; }
        public string ProcessNote { get; set; }
        public DateTime? ProcessDate { get; set; }
        public string StatusName { get; set; }
        public string Color { get; set; }
        public string PriorityName { get; set; }
        public string CreateFullName { get; set; }
        public string ApproveFullName { get; set; }
        public string ProcessFullName { get; set; }
        /// <summary>
        /// Inactive is a nullable bool, so null is distinct from false.
        /// </summary>
        public bool? Inactive { get; set; }
        public string PRColor { get; set; }
    }
}
