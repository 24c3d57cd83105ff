/*
 * Serializable event type lookup with a string key, a name and a nullable int Increase.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVehicleFuelEventStatus
    {
        /// <summary>
        /// The key is a string, so lookups must match its exact text.
        /// </summary>
        [Key]
        public string EventTypeId { get; set; }
        public string EventName { get; set; }
        public int? Increase { get; set; }
    }
}
