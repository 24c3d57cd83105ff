using System;

namespace ElleDor
{
    /// <summary>
    /// One app handed to a device group (int key), keyed by a Guid Id.
    /// </summary>
    [Serializable]
    public class MDAppGroupDistribution
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_MDApp { get; set; }
        public int FK_MDDeviceGroup { get; set; }
        public Nullable<System.DateTime> StartTime { get; set; }
        public Nullable<System.DateTime> EndTime { get; set; }
        public bool IsUsing { get; set; }
        public System.DateTime LastUpdate { get; set; }
    }
}
