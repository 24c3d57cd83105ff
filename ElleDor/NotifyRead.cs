/*
 * A serializable record of a Guid, a user string and a read time.
 */
using System;

namespace ElleDor
{
    [Serializable()]

    public class NotifyRead
    {
        public Guid NotifyId { get; set; }
        public string UserId { get; set; }
        public DateTime ReadAt { get; set; }
    }
}
