using System;

namespace ElleDor
{
    /// <summary>
    /// Alert raised by a production line device while it runs an order.
    /// </summary>
    [Serializable]
    public class GLDeviceAlert
    {
        public System.Guid AlertId { get; set; }
        public int FK_DeviceId { get; set; }
        public int FK_OrderId { get; set; }
        public string AlertCode { get; set; }
        public string Message { get; set; }
        public string Severity { get; set; }
        public System.DateTime Timestamp { get; set; }
        public bool IsResolved { get; set; }
        public System.DateTime ResolvedTime { get; set; }
        public string ResolvedBy { get; set; }
    }
}
