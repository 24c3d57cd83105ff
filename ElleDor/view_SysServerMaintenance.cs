/*
 * Holds a serializable flat record of one maintenance entry on a server, copying server details
 * and the maintenance type name next to the entry's own content and reason.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysServerMaintenance
    {
        public System.Guid MaintenanceId { get; set; }
        /// <summary>
        /// CreateDate is nullable here, unlike on most records in this namespace.
        /// </summary>
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string CreateBy { get; set; }
        public string Content { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// FK_SeverId is a Guid like view_SysServer.ServerId, and FK_MaintenenceType is an int like
        /// view_SysServerMaintenanceType.MaintenenanceType.
        /// </summary>
        public System.Guid FK_SeverId { get; set; }
        public int FK_MaintenenceType { get; set; }
        public string FullNameCreate { get; set; }
        public string ServerName { get; set; }
        public string UserName { get; set; }
        public string IpAddress { get; set; }
        public string Location { get; set; }
        public string PasswordLogin { get; set; }
        public string TypeName { get; set; }        
    }
}
