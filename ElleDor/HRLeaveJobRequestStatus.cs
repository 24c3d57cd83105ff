/*
 * Serializable status lookup with an int StatusId, a name and a Color string, shaped like
 * HRLeaveJobObjectStatus.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRLeaveJobRequestStatus
    /// </summary>
    [Serializable]
    public class HRLeaveJobRequestStatus
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public string Color { get; set; }
    }
}
