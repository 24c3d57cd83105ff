/*
 * Serializable status lookup; IsFree is a nullable bool, so a status may leave it unset.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRMeetingRoomStatus
    /// </summary>
    [Serializable]
    public class HRMeetingRoomStatus
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public bool? IsFree { get; set; }
        public string StatusColor { get; set; }
    }
}
