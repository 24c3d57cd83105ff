/*
 * Serializable room group with a Guid key, a name and an Inactive flag.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRMeetingRoomGroup
    /// </summary>
    [Serializable]
    public class HRMeetingRoomGroup
    {
        public Guid MeetingRoomGroupId { get; set; }
        public string GroupName { get; set; }
        public bool Inactive { get; set; }
    }
}
