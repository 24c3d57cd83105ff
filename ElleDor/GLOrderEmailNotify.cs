using System;

namespace ElleDor
{
    /// <summary>
    /// Email address notified about orders.
    /// </summary>
    [Serializable]
    public class GLOrderEmailNotify
    {
        public System.Guid Id { get; set; }
        public string EmailAddress { get; set; }
        public Nullable<int> EmailType { get; set; }
    }
}
