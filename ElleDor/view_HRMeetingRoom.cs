/*
 * Serializable record for a meeting room with its name, organization, location, optional capacity,
 * status id and name, group name and the creator's full name.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRMeetingRoom
    /// </summary>
    [Serializable]
    public class view_HRMeetingRoom
    {
        public Guid MeetingRoomId { get; set; }
        public string MeetinRoomName { get; set; }
        public Guid? FK_Organization { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Capacity is int?, so an unknown capacity stays null rather than 0.
        /// </summary>
        public int? Capacity { get; set; }
        public int? FK_MettingStatus { get; set; }
        public string GroupName { get; set; }
        public string StatusName { get; set; }
        public string CreateFullName { get; set; }
    }
}
