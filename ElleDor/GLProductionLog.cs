/*
 * Serializable counter reading for one device and order, keyed by LogId.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Counter reading of a device while it runs an order.
    /// </summary>
    [Serializable]
    public class GLProductionLog
    {
        public System.Guid LogId { get; set; }
        public int FK_DeviceId { get; set; }
        public int FK_OrderId { get; set; }
        public System.DateTime Timestamp { get; set; }
        public int CountIn { get; set; }
        public int CountOut { get; set; }
        /// <summary>
        /// Deltas are stored, not computed: CountIn 120 after a reading of 100 yields DeltaIn 20
        /// only if the caller sets it.
        /// </summary>
        public int DeltaIn { get; set; }
        public int DeltaOut { get; set; }
        public int RejectCount { get; set; }
        public string Status { get; set; }
        public double CycleTime { get; set; }
        public System.DateTime CreatedAt { get; set; }
    }
}
