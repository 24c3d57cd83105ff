/*
 * Holds one serializable flat record for an equipment request, pairing its status, priority,
 * approval and processing fields with display names and colours; it stores values only and
 * validates nothing.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Serializable]
    public class view_RQEquipmentIt
    {
        /// <summary>
        /// The key is named RequestId rather than Id, unlike most records in this namespace.
        /// </summary>
        public Guid RequestId { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public int FK_Status { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string FK_ApproveUser { get; set; }
        public string ApproveNote { get; set; }
        /// <summary>
        /// ApproveDate and ProcessDate are nullable while CreateDate is not, so an unset CreateDate
        /// reads as DateTime.MinValue rather than null.
        /// </summary>
        public Nullable<System.DateTime> ApproveDate { get; set; }
        public int FK_Priority { get; set; }
        public string FK_ProcessUser { get; set; }
        public string ProcessNote { get; set; }
        public Nullable<System.DateTime> ProcessDate { get; set; }
        public string StatusName { get; set; }
        public string Color { get; set; }
        public string PriorityName { get; set; }
        public string CreateFullName { get; set; }
        public string ApproveFullName { get; set; }
        public string ProcessFullName { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string PRColor { get; set; }
        public view_RQEquipmentIt()
        {
    
    
        }
    }
}
