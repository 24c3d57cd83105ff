/*
 * Holds one sync failure row with the same fields as vw_CRSyncFailurePending except
 * HoursSinceFirst. RetryCount and both attempt times are non-nullable.
 */
using System;

namespace ElleDor
{
    [Serializable]
    /// <summary>
    /// View: Nhóm lỗi Failed.
    /// </summary>
    public class vw_CRSyncFailure_Failed
    {
        public int ApiCustomerId { get; set; }
        public string ApiCode { get; set; }
        public string ApiName { get; set; }
        public string Reason { get; set; }
        public int RetryCount { get; set; }
        public DateTime FirstAttempt { get; set; }
        public DateTime LastAttempt { get; set; }
    }
}
