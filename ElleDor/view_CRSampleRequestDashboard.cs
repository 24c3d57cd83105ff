/*
 * Holds one sample line-item record for summary use, with no behavior. Its members from Id through
 * AssignFullName repeat view_CRSampleDailySchedule in order and type. After that it adds company,
 * status, sale and team fields in place of the deadline, delivery, market and fee fields found
 * there.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRSampleRequestDashboard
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
        /// <summary>
        /// This is Nullable&lt;int&gt;. When records are sorted by it with the default comparer, as
        /// LINQ OrderBy does, null comes before every number, so unset items are listed first.
        /// </summary>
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
        public Nullable<int> PercentProcess { get; set; }
        public Nullable<System.DateTime> ProcessPlan { get; set; }
        public string TypeName { get; set; }
        public string RDTextColor { get; set; }
        public string AssignerFullName { get; set; }
        public string AssignFullName { get; set; }
        public Nullable<System.Guid> FK_Company { get; set; }
        public string ShortName { get; set; }
        public Nullable<decimal> FK_SampleStatus { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// FK_Sale is a string here, the same type as FK_Sale in view_CRSampleRequest, so the two
        /// can be matched with ordinary string equality. Matching is case-sensitive unless a
        /// comparer is given.
        /// </summary>
        public string FK_Sale { get; set; }
        public string SaleNickName { get; set; }
        public string TeamName { get; set; }
}
}
