using System;

namespace ElleDor
{
    /// <summary>
    /// Order status lookup; StartStatus and EndStatus mark the first and last status.
    /// </summary>
    [Serializable]
    public class GLOrderStatus
    {
        public int Id { get; set; }
        public string StatusName { get; set; }
        public bool EndStatus { get; set; }
        public bool StartStatus { get; set; }
    }
}
