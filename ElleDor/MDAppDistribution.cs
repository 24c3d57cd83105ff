using System;

namespace ElleDor
{
    /// <summary>
    /// One app handed to a single device, keyed by a Guid Id; StartTime and EndTime may be null.
    /// </summary>
    [Serializable]
    public class MDAppDistribution
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_MDDevice { get; set; }
        public System.Guid FK_MDApp { get; set; }
        public Nullable<System.DateTime> StartTime { get; set; }
        public Nullable<System.DateTime> EndTime { get; set; }
        public bool IsUsing { get; set; }
        public System.DateTime LastUpdate { get; set; }
    }
}
