/*
 * Holds one device's performance figures for an order and period, keyed by a Guid, as plain
 * doubles and integer counts.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Performance figures (availability, performance, quality, OEE) of a device over a period.
    /// </summary>
    [Serializable]
    public class GLDevicePerformance
    {
        public System.Guid PerformanceId { get; set; }
        public int FK_DeviceId { get; set; }
        public int FK_OrderId { get; set; }
        public System.DateTime Period { get; set; }
        public double Availability { get; set; }
        public double Performance { get; set; }
        public double Quality { get; set; }
        /// <summary>
        /// Stored as its own value. This class does not compute it from Availability, Performance
        /// and Quality, so it only matches them if whoever writes it keeps it in step.
        /// </summary>
        public double OEE { get; set; }
        public int OutputCount { get; set; }
        public int RejectCount { get; set; }
        public int RuntimeSec { get; set; }
        public int DowntimeSec { get; set; }
        public System.DateTime CreatedAt { get; set; }
    }
}
