using System;

namespace ElleDor
{
    /// <summary>
    /// Order process status lookup with its text color.
    /// </summary>
    [Serializable]
    public class GLOrderProcessStatus
    {
        public decimal ProcessStatusId { get; set; }
        public string StatusName { get; set; }
        public string TextColor { get; set; }
    }
}
