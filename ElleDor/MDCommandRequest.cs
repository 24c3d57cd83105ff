/*
 * A serializable record with a Guid key, two Guid references, an int status, command and response
 * strings, and three times. Only CreateAt is non-nullable, so it holds DateTime.MinValue until
 * set.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MDCommandRequest
    {
        public Guid Id { get; set; }
        public Guid FK_MDCommand { get; set; }
        public Guid FK_MDDevice { get; set; }
        public int FK_MDCommandStatus { get; set; }
        public string CommandJson { get; set; }
        public string ReponseJson { get; set; }
        public string CreateBy { get; set; }
        public DateTime CreateAt { get; set; }
        public Nullable<DateTime> ReceivedAt { get; set; }
        public Nullable<DateTime> ExecutedAt { get; set; }

    }
}
