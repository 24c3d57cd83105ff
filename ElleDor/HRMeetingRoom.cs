/*
 * Serializable meeting room record; the organization link, Capacity and FK_MettingStatus are
 * nullable.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRMeetingRoom
    /// </summary>
    [Serializable]
    public class HRMeetingRoom
    {
        public Guid MeetingRoomId { get; set; }
        public string MeetinRoomName { get; set; }
        public Guid? FK_Organization { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Capacity has no lower bound here, so zero or negative values are accepted.
        /// </summary>
        public int? Capacity { get; set; }
        public int? FK_MettingStatus { get; set; }
    }
}
