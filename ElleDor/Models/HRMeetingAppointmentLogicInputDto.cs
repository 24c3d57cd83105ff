/*
 * Input for a meeting appointment: subject, optional start and end times, room and label keys,
 * all-day and reminder flags, a note and audit users.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRMeetingAppointmentLogicInputDto
    {

        public string Subject { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public bool? IsAllDayEvent { get; set; }

        public string Note { get; set; }

        public Guid? FK_MeetingRoom { get; set; }

        public bool? IsReminder { get; set; }

        public Guid? FK_MeetingLabel { get; set; }

        public string CreateUser { get; set; }

        public string ModifyUser { get; set; }

        /// <summary>
        /// ReminderTime is a nullable int kept apart from the IsReminder flag; no unit is given for
        /// it.
        /// </summary>
        public int? ReminderTime { get; set; }

    }
}
