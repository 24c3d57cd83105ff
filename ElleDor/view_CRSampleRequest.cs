/*
 * Holds one sample request as a flat record. It carries customer and product info, and the users
 * and dates for each stage from creation through approval, processing, sending, delivery and
 * feedback. It also has status and type labels with their colors, currency data, and receipt
 * contact fields. It has no methods, so any rule about when each stage gets filled in is kept
 * outside this class. Because the class is partial, other declarations of view_CRSampleRequest in
 * the same namespace and assembly can add members to it.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRSampleRequest
    {
        public System.Guid SampleRequestId { get; set; }
        public string SampleCode { get; set; }
        public System.Guid FK_CustomerDataId { get; set; }
        public string ProductInfo { get; set; }
        public string FK_Sale { get; set; }
        public string FK_SaleAdmin { get; set; }
        /// <summary>
        /// CreateDate is a plain DateTime, while every later stage date is Nullable. Only the
        /// creation time is therefore sure to hold a value; a stage date that is null carries no
        /// date for that stage in this record.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> ApprovedDate { get; set; }
        public string ApprovedUser { get; set; }
        public string ApprovedNote { get; set; }
        public Nullable<System.DateTime> BeginProcessDate { get; set; }
        public string BeginProcessUser { get; set; }
        public string ProcessNote { get; set; }
        public Nullable<System.DateTime> EndProcessDate { get; set; }
        public Nullable<System.DateTime> SendDate { get; set; }
        public string SendUser { get; set; }
        public Nullable<System.DateTime> DeliveryDate { get; set; }
        public string FeedbackNote { get; set; }
        public Nullable<System.DateTime> FeedbackDate { get; set; }
        public string FeedbackUser { get; set; }
        public Nullable<int> FK_FeedbackStatus { get; set; }
        /// <summary>
        /// This is plain decimal here, whereas view_CRSampleRequestReport and the line-item records
        /// declare FK_SampleStatus as Nullable&lt;decimal&gt;. Values copied in from those classes
        /// need a fallback for null.
        /// </summary>
        public decimal FK_SampleStatus { get; set; }
        public int FK_DeliveryMethod { get; set; }
        public Nullable<int> IsPay { get; set; }
        public int FK_SampleType { get; set; }
        public bool IsCustomer { get; set; }
        public string CustomerDataCode { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CRFullName { get; set; }
        public string ApproveFullName { get; set; }
        public string SaleFullName { get; set; }
        public string SaleAdinFullName { get; set; }
        public string BeginProcessFullName { get; set; }
        public string SendFullName { get; set; }
        public string FeedbackFullName { get; set; }
        public string FeedbackStatusName { get; set; }
        public string FeedbackStatusColor { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string DeliveryName { get; set; }
        public string TypeName { get; set; }
        public string TypeColor { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// This is Nullable, so arithmetic that multiplies an amount by it uses C#'s lifted
        /// operators and yields null when the rate is unset, rather than throwing.
        /// </summary>
        public Nullable<decimal> ExchangeRate { get; set; }
        public Nullable<System.DateTime> ManagerDate { get; set; }
        public string ManagerUser { get; set; }
        public string ManagerNote { get; set; }
        public string GDFullName { get; set; }
        public Nullable<System.DateTime> DeadlineDate { get; set; }
        public Nullable<System.Guid> FK_Company { get; set; }
        public string MarketCountry { get; set; }
        public string CountryName { get; set; }
        public Nullable<bool> PayFee { get; set; }
        public string ShortName { get; set; }
        public string ReceiptName { get; set; }
        public string ReceiptPhone { get; set; }
        public string ReceiptAddress { get; set; }
}
}
