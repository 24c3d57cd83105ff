/*
 * Holds one sample line-item record with processing, status, deadline, delivery and market fields,
 * as settable properties and no logic. It follows view_CRSampleRequestDashboard up to ProcessPlan,
 * then inserts FK_SampleDetailStatus before TypeName. It ends with StatusName, StatusColor,
 * DeliveryDate, DeadlineDate and MarketCountryName. Code mapping one class onto the other must
 * therefore go by member name, not by position.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRSampleRequestDetail
    {
        public long Id { get; set; }
        public System.Guid FK_SampleRequestId { get; set; }
        public string ProductName { get; set; }
        public Nullable<int> TargetQuantity { get; set; }
        public string Note { get; set; }
        public Nullable<System.DateTime> CreatedAt { get; set; }
        public string TradeMark { get; set; }
        public Nullable<int> FK_ProductCategory { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<System.Guid> PackingMasterId { get; set; }
        public Nullable<int> SttOffSampleRequest { get; set; }
        public string SampleCode { get; set; }
        public string CatergoryName { get; set; }
        public string PackingText { get; set; }
        public string FeedbackStatusName { get; set; }
        public string FeedbackStatusColor { get; set; }
        public Nullable<int> FK_FeedbackStatus { get; set; }
        public string FeedbackNote { get; set; }
        public Nullable<int> Rework { get; set; }
        public Nullable<int> FK_RDType { get; set; }
        public string AssignBy { get; set; }
        public Nullable<System.DateTime> AssignDate { get; set; }
        public string AssignedUser { get; set; }
        public Nullable<System.DateTime> BeginProcess { get; set; }
        public Nullable<System.DateTime> EndProcess { get; set; }
        public string ProcessNote { get; set; }
        /// <summary>
        /// No range is enforced in this class, so any int value, negative or above a hundred, or
        /// null is accepted as it is set.
        /// </summary>
        public Nullable<int> PercentProcess { get; set; }
        public Nullable<System.DateTime> ProcessPlan { get; set; }
        /// <summary>
        /// This is Nullable&lt;decimal&gt;, the type the other line-item records use for
        /// FK_SampleStatus. This class has no FK_SampleStatus member, so its status is read from
        /// here alone.
        /// </summary>
        public Nullable<decimal> FK_SampleDetailStatus { get; set; }
        public string TypeName { get; set; }
        public string RDTextColor { get; set; }
        public string AssignerFullName { get; set; }
        public string AssignFullName { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public Nullable<System.DateTime> DeliveryDate { get; set; }
        public Nullable<System.DateTime> DeadlineDate { get; set; }
        public string MarketCountryName { get; set; }
}
}
