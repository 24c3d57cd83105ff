/*
 * Serializable maintenance entry for a server: its Guid, an optional create date, the author,
 * content and reason, the server Guid and an integer maintenance type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysServerMaintenance
    {
        public System.Guid MaintenanceId { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string CreateBy { get; set; }
        public string Content { get; set; }
        public string Reason { get; set; }
        public System.Guid FK_SeverId { get; set; }
        public int FK_MaintenenceType { get; set; }
    }
}
