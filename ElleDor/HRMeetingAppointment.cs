/*
 * Serializable meeting appointment; room and label links are nullable Guids and FK_Status is a
 * non-nullable int that defaults to zero.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRMeetingAppointment
    /// </summary>
    [Serializable]
    public class HRMeetingAppointment
    {
        public Guid AppointmentId { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// StartTime and EndTime are nullable and unchecked, so this class accepts an end before
        /// the start.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool? IsAllDayEvent { get; set; }
        public string Note { get; set; }
        public Guid? FK_MeetingRoom { get; set; }
        public bool? IsReminder { get; set; }
        public Guid? FK_MeetingLabel { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// ReminderTime is a nullable int kept apart from IsReminder.
        /// </summary>
        public int? ReminderTime { get; set; }
        public int FK_Status { get; set; }
    }
}
