/*
 * Serializable, logic-free holder for one record. It has a Guid key, an int MaCC, employee and
 * machine Guids, two sync flags, a RetryCount with LastError and a nullable LastTryTime, a
 * CreatedDate, and ReplyToUser.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRTimekeepingMachinePending
    /// </summary>
    [Serializable]
    public class view_HRTimekeepingMachinePending
    {
        public Guid PendingID { get; set; }
        public int MaCC { get; set; }
        public Guid EmployeeID { get; set; }
        public string ShortName { get; set; }
        public Guid MachineID { get; set; }
        public string GroupMachine { get; set; }
        public bool SyncFace { get; set; }
        public bool SyncFingerprint { get; set; }
        /// <summary>
        /// Plain int defaulting to 0; any increment is done by callers, and LastTryTime stays null
        /// until set.
        /// </summary>
        public int RetryCount { get; set; }
        public string LastError { get; set; }
        public DateTime? LastTryTime { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ReplyToUser { get; set; }
    }
}
