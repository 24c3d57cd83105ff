/*
 * Carries an appointment for an FK_Vihcle and an FK_Driver: its subject, start and end locations
 * and times, an all-day flag, a note, pickup and dropoff dates, and the creating and modifying
 * users.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// VHVihcleAppointmentLLogicInputDto
    /// </summary>
    public class VHVihcleAppointmentLLogicInputDto
    {
        public string Subject { get; set; }
        public string StartLocation { get; set; }
        public string EndLocation { get; set; }
        /// <summary>
        /// StartTime is required, while EndTime, IsAllDay, PickupDate and DropoffDate are nullable,
        /// so only the start is always present.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool? IsAllDay { get; set; }
        public string Note { get; set; }
        public string FK_Vihcle { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public string FK_Driver { get; set; }
        public DateTime? PickupDate { get; set; }
        public DateTime? DropoffDate { get; set; }

    }
}
