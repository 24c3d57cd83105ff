/*
 * Serializable feedback entry holding a complaint Guid, an optional int department reference, the
 * feedback text, the user and a nullable date.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CPComplaintNote
    {
        public Guid Id { get; set; }
        public Guid FK_ComplaintId { get; set; }
        public int? FK_RelatedDepartment { get; set; }
        public string Feedback { get; set; }
        public string FeedbackUser { get; set; }
        public DateTime? FeedbackDate { get; set; }
    }
}
