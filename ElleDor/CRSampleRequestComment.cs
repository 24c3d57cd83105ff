/*
 * Holds one comment with its text, optional comment date, author string, IP address and machine
 * name. It also has a non-nullable CreateDate, a plain Inactive flag and a long
 * FK_SampleRequestDetail. CommentDate may be null while CreateDate always holds a value.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRSampleRequestComment
    {
        public Guid CommentId { get; set; }
        public string CommentContent { get; set; }
        public DateTime? CommentDate { get; set; }
        public string FK_CommentUser { get; set; }
        public string IPAddress { get; set; }
        public string MachineName { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        public long FK_SampleRequestDetail { get; set; }
    }
}
