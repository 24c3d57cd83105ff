/*
 * Serializable record of TotalIn, TotalOut, Reject and QualityRate for one DeviceId. Every field
 * except DeviceId is nullable.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_ProductLog1Hour
    {
        public int DeviceId { get; set; }

        public int? TotalIn { get; set; }
        public int? TotalOut { get; set; }
        public int? Reject { get; set; }

        public decimal? QualityRate { get; set; }
    }
}
