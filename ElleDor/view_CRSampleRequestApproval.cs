/*
 * Holds a sample request record with approval-related fields and no behavior of its own. Every
 * property from SampleRequestId through GDFullName matches view_CRSampleRequest in name, type and
 * order, so those values can be copied member by member between the two without conversion. After
 * that it adds ApproverConfigId, ApproverConfigFullName and FK_Company. It leaves out the
 * deadline, market, fee and receipt members that view_CRSampleRequest has.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRSampleRequestApproval
    {
        public System.Guid SampleRequestId { get; set; }
        public string SampleCode { get; set; }
        public System.Guid FK_CustomerDataId { get; set; }
        public string ProductInfo { get; set; }
        public string FK_Sale { get; set; }
        public string FK_SaleAdmin { get; set; }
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
        public Nullable<decimal> ExchangeRate { get; set; }
        public Nullable<System.DateTime> ManagerDate { get; set; }
        public string ManagerUser { get; set; }
        public string ManagerNote { get; set; }
        public string GDFullName { get; set; }
        /// <summary>
        /// ApproverConfigId is a string, while the id members such as FK_Company are Guid-typed.
        /// Comparing it with a Guid needs a ToString or Guid.Parse step, and Guid.Parse throws
        /// FormatException on text that is not a Guid.
        /// </summary>
        public string ApproverConfigId { get; set; }
        public string CountryName { get; set; }
        public string ApproverConfigFullName { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// This is Nullable&lt;Guid&gt;, so a record with no company stays distinct from one that
        /// has a company set. FK_Company in view_CRSampleRequest and view_CRSampleRequestDashboard
        /// uses the same type.
        /// </summary>
        public Nullable<System.Guid> FK_Company { get; set; }
}
}
