/*
 * Holds one pending sync failure for a customer: int id, code, name, reason, retry count, first
 * and last attempt times, and a nullable hour count.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class vw_CRSyncFailurePending
    {
        public int ApiCustomerId { get; set; }
        public string ApiCode { get; set; }
        public string ApiName { get; set; }
        public string Reason { get; set; }
        public int RetryCount { get; set; }
        public DateTime FirstAttempt { get; set; }
        public DateTime LastAttempt { get; set; }
        public int? HoursSinceFirst { get; set; }
    }
}
