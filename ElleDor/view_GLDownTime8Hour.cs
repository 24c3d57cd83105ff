/*
 * Pairs an int device id with a nullable decimal minute value. The class has no other logic.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GLDownTime8Hour
    {
        public int FK_DeviceId { get; set; }
        public decimal? DowntimeMinutes { get; set; }
    }
}
