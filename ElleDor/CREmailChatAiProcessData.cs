/*
 * Holds one email's sender, subject and body with a reference, processing state and AI status,
 * evaluation and reply fields. Optional FK_CustomerId, FK_Sale and ToSale values link it onward.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CREmailChatAiProcessData
    {
        public long Id { get; set; }
        public string FromCustomer { get; set; }
        public string SubjectEmail { get; set; }
        public string BodyContent { get; set; }
        public string RefId { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// IsProcess is an int rather than a bool, and ProcessDate is nullable; the class itself
        /// does not tie one to the other.
        /// </summary>
        public int IsProcess { get; set; }
        public Nullable<DateTime> ProcessDate { get; set; }
        public Nullable<int> AIStatus { get; set; }
        public Nullable<int> AIEvaluate { get; set; }
        public string AIReply { get; set; }
        public Nullable<Guid> FK_CustomerId { get; set; }
        public string FK_Sale { get; set; }
        public string ToSale { get; set; }
    }
}
