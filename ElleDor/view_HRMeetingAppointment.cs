/*
 * Serializable record for one meeting appointment, with subject, optional start and end times,
 * reminder settings, and room, label and status fields resolved to names and colors for display.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRMeetingAppointment
    /// </summary>
    [Serializable]
    public class view_HRMeetingAppointment
    {
        public Guid AppointmentId { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// StartTime and EndTime are both nullable and nothing here orders them, so an appointment
        /// may carry either one, both or neither.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool? IsAllDayEvent { get; set; }
        public string Note { get; set; }
        public Guid? FK_MeetingRoom { get; set; }
        public int? ReminderTime { get; set; }
        public bool? IsReminder { get; set; }
        public Guid? FK_MeetingLabel { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// FK_Status and SortIndex are plain ints that read 0 when not set.
        /// </summary>
        public int FK_Status { get; set; }
        public string MeetinRoomName { get; set; }
        public string LableName { get; set; }
        public string LabelColor { get; set; }
        public string TimeColor { get; set; }
        public string BackColor { get; set; }
        public int SortIndex { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string StatusColor { get; set; }
        public string StatusName { get; set; }
        public Guid? MeetingRoomGroupId { get; set; }
    }
}
