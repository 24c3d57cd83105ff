/*
 * Serializable vehicle stop record with a device serial, nullable decimal coordinates, an address,
 * begin and end times, driver details, speed, model and activity strings, and a last update time.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVehiclePauseEvent
    {
        [Key]
        public Guid PauseEventId { get; set; }
        /// <summary>
        /// This nullable int Id is an ordinary column, and PauseEventId is the key.
        /// </summary>
        public int? Id { get; set; }
        public string Serial { get; set; }
        public decimal? Lat { get; set; }
        public decimal? Lng { get; set; }
        public string Address { get; set; }
        public DateTime? BeginTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int? DriverId { get; set; }
        public decimal? Speed { get; set; }
        public string FK_BienSo { get; set; }
        public string DriverName { get; set; }
        public string Gplx { get; set; }
        /// <summary>
        /// PauseTime is a string rather than a TimeSpan, so duration arithmetic must use BeginTime
        /// and EndTime instead.
        /// </summary>
        public string PauseTime { get; set; }
        public string ActivityType { get; set; }
        public string ModelName { get; set; }
        public DateTime? LastUpdateDate { get; set; }
    }
}
