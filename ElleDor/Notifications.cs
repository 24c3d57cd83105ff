using System;

namespace ElleDor
{
    /// <summary>
    /// Notification sent to one user; IsRead and ReadAt stay null until it is read.
    /// </summary>
    [Serializable]
    public class Notifications
    {
        public System.Guid Id { get; set; }
        public string UserId { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string NotifyType { get; set; }
        public string RefId { get; set; }
        public Nullable<bool> IsRead { get; set; }
        public Nullable<System.DateTime> ReadAt { get; set; }
        public System.DateTime CreateAt { get; set; }
        public string TriggerUserId { get; set; }
    }
}
