/*
 * Serializable status lookup with an int StatusId, a name and a Color string.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRLeaveJobObjectStatus
    /// </summary>
    [Serializable]
    public class HRLeaveJobObjectStatus
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public string Color { get; set; }
    }
}
