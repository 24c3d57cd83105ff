/*
 * Serializable record for a meeting room group: its Guid id, its name and a plain bool Inactive
 * flag.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRMeetingRoomGroup
    /// </summary>
    [Serializable]
    public class view_HRMeetingRoomGroup
    {
        public Guid MeetingRoomGroupId { get; set; }
        public string GroupName { get; set; }
        public bool Inactive { get; set; }
    }
}
