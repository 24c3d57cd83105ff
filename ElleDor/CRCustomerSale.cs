/*
 * Links one customer Guid to one FK_Sale string, with status, evaluation and timestamp fields. It
 * also holds the AI analysis text and score and the latest response data. The class has no key of
 * its own besides these two links.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerSale
    {
        public Guid FK_CustomerId { get; set; }
        public string FK_Sale { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public int FK_CustomerStatus { get; set; }
        public int FK_Evaluated { get; set; }
        public Nullable<DateTime> LastUpdate { get; set; }
        public string CompanyGroup { get; set; }
        public Nullable<Guid> FK_EmailKeyConfig { get; set; }
        public string AIAnalysisReason { get; set; }
        public string AIAnalysisSummary { get; set; }
        /// <summary>
        /// As a nullable decimal, a row can hold reason and summary text with no score. This class
        /// places no limit on the value's range.
        /// </summary>
        public Nullable<decimal> AIConfidenceScore { get; set; }
        public Nullable<DateTime> LastResponseDate { get; set; }
        public string LastResponseEmail { get; set; }
        public string SpamNote { get; set; }
        public Nullable<bool> IsSaleAdmin { get; set; }
        public Nullable<int> SystemSource { get; set; }
    }
}
