/*
 * Holds one sample request as it moves through its stages. Approval, processing start and end,
 * sending, delivery, feedback, manager review and the deadline each have their own nullable date,
 * so null means no time was recorded for that step. CreateDate is the only non-nullable date.
 * Beside these sit customer, sale and company links, status and type numbers, payment and currency
 * fields, and receipt contact details.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRSampleRequest
    {
        public Guid SampleRequestId { get; set; }
        public string SampleCode { get; set; }
        public Guid FK_CustomerDataId { get; set; }
        public string ProductInfo { get; set; }
        public string FK_Sale { get; set; }
        public string FK_SaleAdmin { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string ApprovedUser { get; set; }
        public string ApprovedNote { get; set; }
        public DateTime? BeginProcessDate { get; set; }
        public string BeginProcessUser { get; set; }
        public string ProcessNote { get; set; }
        public DateTime? EndProcessDate { get; set; }
        public DateTime? SendDate { get; set; }
        public string SendUser { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string FeedbackNote { get; set; }
        public DateTime? FeedbackDate { get; set; }
        public string FeedbackUser { get; set; }
        public int? FK_FeedbackStatus { get; set; }
        /// <summary>
        /// FK_SampleStatus is a decimal, while the other status and type numbers are ints.
        /// Comparisons with integer codes still compile, because int converts implicitly to
        /// decimal.
        /// </summary>
        public decimal FK_SampleStatus { get; set; }
        public int FK_DeliveryMethod { get; set; }
        /// <summary>
        /// IsPay is a nullable int and PayFee a nullable bool; the class does not relate the two.
        /// </summary>
        public int? IsPay { get; set; }
        public int FK_SampleType { get; set; }
        /// <summary>
        /// IsCustomer is a plain bool, so an unset request reads false.
        /// </summary>
        public bool IsCustomer { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// ExchangeRate is optional and nothing here applies it; with ExchangeRate null, any amount
        /// multiplied by it gives null.
        /// </summary>
        public decimal? ExchangeRate { get; set; }
        public string ManagerUser { get; set; }
        public DateTime? ManagerDate { get; set; }
        public string ManagerNote { get; set; }
        public DateTime? DeadlineDate { get; set; }
        public Guid? RefId { get; set; }
        public Guid? FK_Company { get; set; }
        public string MarketCountry { get; set; }
        public bool? PayFee { get; set; }
        public string ReceiptName { get; set; }
        public string ReceiptAddress { get; set; }
        public string ReceiptPhone { get; set; }
    }
}
