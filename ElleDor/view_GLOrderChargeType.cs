/*
 * Holds one charge type as plain auto-properties. SortIndex and Inactive read 0 and false until
 * set.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GLOrderChargeType
    {
        public string ChargeId { get; set; }
        public string ChargeName { get; set; }
        public int SortIndex { get; set; }
        public bool Inactive { get; set; }
        public string ChargeNameEN { get; set; }
    }
}
