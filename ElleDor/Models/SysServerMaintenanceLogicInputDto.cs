/*
 * Records one maintenance on a server: who made it, what was done and why, the server's Guid key
 * and the int key of the maintenance type.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// SysServerMaintenanceLogicInputDto
    /// </summary>
    public class SysServerMaintenanceLogicInputDto
    {
        public string CreateBy { get; set; }
        public string Content { get; set; }
        public string Reason { get; set; }
        public Guid FK_SeverId { get; set; }
        public int FK_MaintenenceType { get; set; }

    }
}
