/*
 * Holds one customer record as plain auto-properties with no behavior. It is marked serializable,
 * so runtime serializers write and read every compiler-generated backing field. Most optional
 * values are Nullable<T>, so null means not set rather than zero or false.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Binary serialization matches the compiler-generated backing field names, so renaming or
    /// retyping a property stops data saved under the old shape from loading.
    /// </summary>
    [Serializable]
    public class CRCustomer
    {
        public Guid CustomerId { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string Address { get; set; }
        public string Notes { get; set; }
        public string Describe { get; set; }
        public string Email { get; set; }
        public string PhoneNumbers { get; set; }
        /// <summary>
        /// Most FK_ values here are nullable Guids, but FK_CountryId, FK_ContinentId and
        /// FK_EvaluateId are nullable ints and FK_UserSales and FK_AdminSales are strings, so each
        /// lookup must use that property's own type.
        /// </summary>
        public Nullable<Guid> FK_StateExchangingId { get; set; }
        public Nullable<Guid> FK_RegularCareId { get; set; }
        public Nullable<Guid> FK_StatusId { get; set; }
        public Nullable<Guid> FK_CustomerSourceId { get; set; }
        public Nullable<Guid> FK_TypeRFQId { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public Nullable<DateTime> InquiryDate { get; set; }
        public string FK_UserSales { get; set; }
        public string FK_AdminSales { get; set; }
        public string CustomerWeb { get; set; }
        /// <summary>
        /// As a nullable bool it has three states: true, false and null.
        /// </summary>
        public Nullable<bool> inactive { get; set; }
        public Nullable<int> FK_CountryId { get; set; }
        public Nullable<int> FK_ContinentId { get; set; }
        public Nullable<bool> IsCustomer { get; set; }
        public Nullable<Guid> FK_OrganizationId { get; set; }
        public Nullable<Guid> FK_FairId { get; set; }
        public string Company { get; set; }
        public string TestProducts { get; set; }
        public Nullable<int> FK_EvaluateId { get; set; }
    }
}
