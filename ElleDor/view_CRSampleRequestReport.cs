/*
 * Holds one sample request row for reporting, with no behavior. Its members from SampleRequestId
 * through IsPay follow view_CRSampleRequest in name and order, except that FK_SampleStatus is
 * Nullable<decimal> here. It omits FK_SampleType, IsCustomer and most members that follow
 * DeliveryName there. It keeps CountryName and adds SOLUONG and CompanyName.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRSampleRequestReport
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
        /// <summary>
        /// This is Nullable, unlike in view_CRSampleRequest. Copying from that class needs no
        /// conversion, but copying back will not compile without a cast or GetValueOrDefault,
        /// because decimal? has no implicit conversion to decimal.
        /// </summary>
        public Nullable<decimal> FK_SampleStatus { get; set; }
        public int FK_DeliveryMethod { get; set; }
        public Nullable<int> IsPay { get; set; }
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
        /// <summary>
        /// This is Nullable&lt;int&gt;. Enumerable.Sum over a sequence of these values skips nulls,
        /// so a row with no value adds nothing to a total.
        /// </summary>
        public Nullable<int> SOLUONG { get; set; }
        public string CompanyName { get; set; }
        public string CountryName { get; set; }
}
}
