using System;

namespace ElleDor
{
    /// <summary>
    /// Downtime reason lookup, keyed by ReasonCode.
    /// </summary>
    [Serializable]
    public class GLDowntimeReason
    {
        public string ReasonCode { get; set; }
        public string ReasonText { get; set; }
        public string Corlor { get; set; }
        public bool IsPlanned { get; set; }
    }
}
