/*
 * Serializable record of a notification addressed to UserId, with its read state, timestamps and
 * target form details.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_Notifications
    {
        public Guid Id { get; set; }
        public string UserId { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string NotifyType { get; set; }
        public string RefId { get; set; }
        /// <summary>
        /// IsRead and ReadAt are nullable, so a row can leave both null, while CreateAt is not
        /// nullable.
        /// </summary>
        public bool? IsRead { get; set; }
        public DateTime? ReadAt { get; set; }
        public DateTime CreateAt { get; set; }
        public string TargetForm { get; set; }
        public string TargetFormParam { get; set; }
        public int FormShowType { get; set; }
        public string TriggerUserId { get; set; }
    }
}
