/*
 * Holds one sync failure row like the other two failure views, plus UnmappedFields as a single
 * string whose format is not set here.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class vw_CRSyncFailure_PendingMapping
    {
        public int ApiCustomerId { get; set; }
        public string ApiCode { get; set; }
        public string ApiName { get; set; }
        public string Reason { get; set; }
        public string UnmappedFields { get; set; }
        public int RetryCount { get; set; }
        public DateTime FirstAttempt { get; set; }
        public DateTime LastAttempt { get; set; }
    }
}
