using System;

namespace ElleDor
{
    /// <summary>
    /// One app on one device; StartTime and EndTime may be null.
    /// </summary>
    [Serializable]
    public class MDDeviceApp
    {
        public System.Guid DeviceAppId { get; set; }
        public System.Guid FK_MDDevice { get; set; }
        public System.Guid FK_MDApp { get; set; }
        public Nullable<System.DateTime> StartTime { get; set; }
        public Nullable<System.DateTime> EndTime { get; set; }
        public bool IsUsing { get; set; }
        public System.DateTime LastUpdate { get; set; }
    }
}
