/*
 * Records one contact event with its name, notes, optional customer link, contact method and
 * count. It also holds a reference, email subject, AI reason and summary text, and audit fields,
 * all as serializable auto-properties.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRHistoryContact
    {
        public Guid HistoryContactId { get; set; }
        public string HistoryContactName { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public string Notes { get; set; }
        public Nullable<Guid> FK_CustomerId { get; set; }
        public Nullable<int> FK_ContactMethod { get; set; }
        public Nullable<int> ContactCount { get; set; }
        public string RefId { get; set; }
        /// <summary>
        /// Direction and SystemSource are nullable ints, and this class fixes no set of allowed
        /// values for either.
        /// </summary>
        public Nullable<int> Direction { get; set; }
        public string EmailSubject { get; set; }
        public string AIReason { get; set; }
        public string AISummary { get; set; }
        public Nullable<int> SystemSource { get; set; }
    }
}
