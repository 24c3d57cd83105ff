using System;

namespace ElleDor
{
    /// <summary>
    /// Extra charge type lookup, keyed by ChargeId.
    /// </summary>
    [Serializable]
    public class GLOrderChargeType
    {
        public string ChargeId { get; set; }
        public string ChargeName { get; set; }
        public int SortIndex { get; set; }
        public bool Inactive { get; set; }
        public string ChargeNameEN { get; set; }
    }
}
