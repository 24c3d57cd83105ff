/*
 * Serializable record with two halves: request fields, always dated by CreateDate, and nullable
 * processing fields such as IsProcess and ProcessDate that stay null until set.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRFaceMachineRequestAccess
    /// </summary>
    [Serializable]
    public class HRFaceMachineRequestAccess
    {
        public Guid SessionId { get; set; }
        public Guid FK_TimekeepingMachineId { get; set; }
        public string ContentAccess { get; set; }
        public int? TypeAccess { get; set; }
        public string ComputerRequest { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// IsProcess is a nullable bool, so null and false are distinct states.
        /// </summary>
        public bool? IsProcess { get; set; }
        public string ComputerProcess { get; set; }
        public DateTime? ProcessDate { get; set; }
        public string ResultMessage { get; set; }
    }
}
