/*
 * Holds one flat record of a sample line item, as public settable properties with no behavior. The
 * record covers the item's assignment, processing progress, deadline, delivery, market and sales
 * contact details. The members from Id through AssignFullName repeat view_CRSampleRequestDashboard
 * in the same order and types, and only the tail differs. Because of [Serializable], runtime
 * serializers that honor it write out every auto-property's backing field, so each value set here
 * travels with the object.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CRSampleDailySchedule
    {
        public long Id { get; set; }
        /// <summary>
        /// This is a plain Guid, unlike most members here, which are Nullable, so every instance
        /// carries some value in it even when nothing was assigned.
        /// </summary>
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
        public Nullable<int> PercentProcess { get; set; }
        public Nullable<System.DateTime> ProcessPlan { get; set; }
        public string TypeName { get; set; }
        public string RDTextColor { get; set; }
        public string AssignerFullName { get; set; }
        public string AssignFullName { get; set; }
        public Nullable<System.DateTime> DeadlineDate { get; set; }
        public Nullable<System.DateTime> DeliveryDate { get; set; }
        public string MarketCountry { get; set; }
        /// <summary>
        /// This is Nullable&lt;decimal&gt; here, but view_CRSampleRequest declares FK_SampleStatus
        /// as plain decimal. Copying this value there needs a null check or GetValueOrDefault,
        /// because reading .Value on null throws InvalidOperationException.
        /// </summary>
        public Nullable<decimal> FK_SampleStatus { get; set; }
        public Nullable<bool> PayFee { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string SaleFullName { get; set; }
        public string SALENICKNAME { get; set; }
        public string SaleAdminFullName { get; set; }
        public string SALEADMINNICKNAME { get; set; }
}
}
