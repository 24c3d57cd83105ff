/*
 * Holds one downtime period of a device during an order, keyed by a Guid, with required start and
 * end times.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// One downtime period of a device, with its reason.
    /// </summary>
    [Serializable]
    public class GLDeviceDowntimeLog
    {
        public System.Guid DowntimeId { get; set; }
        public int FK_DeviceId { get; set; }
        public int FK_OrderId { get; set; }
        public System.DateTime StartTime { get; set; }
        public System.DateTime EndTime { get; set; }
        /// <summary>
        /// Stored as its own int, not derived from StartTime and EndTime in this class.
        /// </summary>
        public int DurationSec { get; set; }
        public string DowntimeType { get; set; }
        public string ReasonCode { get; set; }
        public string ReasonText { get; set; }
        public System.DateTime CreatedAt { get; set; }
    }
}
