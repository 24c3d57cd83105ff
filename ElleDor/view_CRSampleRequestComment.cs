/*
 * Holds one comment record: its text, author, date, IPAddress and MachineName, an Inactive flag,
 * and context fields such as SampleCode and the users tied to the sample.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRSampleRequestComment
    {
        public System.Guid CommentId { get; set; }
        public string CommentContent { get; set; }
        public Nullable<System.DateTime> CommentDate { get; set; }
        public string FK_CommentUser { get; set; }
        /// <summary>
        /// This is a long, the same type as Id in view_CRSampleRequestDetail, not a Guid like
        /// FK_SampleRequestId in the line-item records.
        /// </summary>
        public long FK_SampleRequestDetail { get; set; }
        public string IPAddress { get; set; }
        public string MachineName { get; set; }
        public bool Inactive { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string FullName { get; set; }
        public string SampleCode { get; set; }
        public string OwnerUser { get; set; }
        public string Designer { get; set; }
        public string ManagerUser { get; set; }
        public Nullable<int> FileAttach { get; set; }
}
}
