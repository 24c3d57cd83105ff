/*
 * Serializable fuel event for a vehicle string key. It holds nullable decimal figures for consumed
 * fuel, starting fuel, distance and the event value, along with an event type string, a time, an
 * address and a last update time.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVehicleFuelEvent
    {
        [Key]
        public Guid EventId { get; set; }
        public string FK_BienSo { get; set; }
        /// <summary>
        /// All four decimals are nullable, so code doing arithmetic on them must handle missing
        /// values; for example, null plus 5 yields null.
        /// </summary>
        public decimal? ConsumedFuel { get; set; }
        public decimal? BeginFuel { get; set; }
        public decimal? Distance { get; set; }
        public string EventType { get; set; }
        public decimal? EventValue { get; set; }
        public DateTime? EventTime { get; set; }
        public string EventAddress { get; set; }
        public DateTime? LastUpdateDate { get; set; }
    }
}
