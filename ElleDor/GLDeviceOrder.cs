/*
 * Links a device to an order it runs, keyed by a Guid, with its times, active flag and live
 * counters.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Order run on a device, with its live counters.
    /// </summary>
    [Serializable]
    public class GLDeviceOrder
    {
        public System.Guid DeviceOrderId { get; set; }
        public int FK_DeviceId { get; set; }
        public int FK_OrderId { get; set; }
        public Nullable<System.DateTime> StartTime { get; set; }
        public Nullable<System.DateTime> EndTime { get; set; }
        /// <summary>
        /// Nullable, so besides true and false it can be unset, and readers must handle null
        /// separately.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
        /// <summary>
        /// The counters are nullable too, so null means no value, which is not the same as zero.
        /// </summary>
        public Nullable<int> CurrentCountIn { get; set; }
        public Nullable<int> CurrentCountOut { get; set; }
        public Nullable<int> TargetCount { get; set; }
        public Nullable<System.DateTime> LastUpdate { get; set; }
    }
}
