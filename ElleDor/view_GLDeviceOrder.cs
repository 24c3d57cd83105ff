/*
 * Holds one record that pairs an int device id with an int order id, plus times and counts. The
 * class never compares the counts with TargetCount or TargetQuantity and never sets LastUpdate
 * itself.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GLDeviceOrder
    {
        public Guid DeviceOrderId { get; set; }
        public int FK_DeviceId { get; set; }
        public int FK_OrderId { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool? IsActive { get; set; }
        public int? CurrentCountIn { get; set; }
        public int? CurrentCountOut { get; set; }
        public int? TargetCount { get; set; }
        public DateTime? LastUpdate { get; set; }

        public String SoPi { get; set; }
        public int? TargetQuantity { get; set; }

        public String DeviceName { get; set; }
    }
}
