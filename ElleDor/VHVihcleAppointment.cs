/*
 * Serializable vehicle booking with a subject, start and end locations and times, vehicle, type
 * and driver references, pickup and dropoff dates, contact details, driver assignment data and an
 * appointment code.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVihcleAppointment
    {
        [Key]
        public Guid AppointmentId { get; set; }
        public string Subject { get; set; }
        public string StartLocation { get; set; }
        public string EndLocation { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// StartTime is required but EndTime is nullable, so a booking may have no end; IsAllDay is
        /// nullable as well.
        /// </summary>
        public DateTime? EndTime { get; set; }
        public bool? IsAllDay { get; set; }
        public string Note { get; set; }
        public string FK_Vihcle { get; set; }
        /// <summary>
        /// FK_Type is a non-nullable int, so it reads 0 when unset, while FK_Vihcle and FK_Driver
        /// are strings that may be null.
        /// </summary>
        public int FK_Type { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// InActive is a nullable bool, and any binding by name must use this exact capitalisation.
        /// </summary>
        public bool? InActive { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string FK_Driver { get; set; }
        public DateTime? PickupDate { get; set; }
        public DateTime? DropoffDate { get; set; }
        public string ContactPhone { get; set; }
        public string ContactName { get; set; }
        public DateTime? DriverAssignDate { get; set; }
        public string DriverAssignUser { get; set; }
        public string
         AppointmentCode { get; set; }
    }
}
