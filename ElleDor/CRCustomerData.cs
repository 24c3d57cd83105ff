/*
 * Holds one customer-data record as serializable auto-properties. Several fields here are
 * non-nullable value types, so even an unset instance carries values. CreateDate is
 * DateTime.MinValue, IsCustomer is false, and FK_CustomerStatus and FK_SocialType are 0 until
 * assigned.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerData
    {
        public Guid CustomerId { get; set; }
        public string CustomerDataCode { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Unlike CRCustomer.IsCustomer this is a plain bool, so there is no null state and an
        /// unset value reads false.
        /// </summary>
        public bool IsCustomer { get; set; }
        public string CompanyName { get; set; }
        public string CompanyTaxCode { get; set; }
        public string CompanyAddress { get; set; }
        public Guid FK_CustomerDataSource { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        /// <summary>
        /// FK_CustomerContry is a nullable int while FK_SaleContry is a string. Both spellings must
        /// stay as they are, because the serialized backing fields carry these names.
        /// </summary>
        public Nullable<int> FK_CustomerContry { get; set; }
        public string FK_SaleContry { get; set; }
        public Nullable<DateTime> LastContact { get; set; }
        /// <summary>
        /// Because this is a nullable int, lifted arithmetic keeps null: if ContactCount is null,
        /// ContactCount + 1 is still null, not 1.
        /// </summary>
        public Nullable<int> ContactCount { get; set; }
        public Nullable<DateTime> InquiryDate { get; set; }
        public int FK_CustomerStatus { get; set; }
        public Nullable<int> FK_EvaluateId { get; set; }
        public int FK_SocialType { get; set; }
        public string SocialId { get; set; }
        public string SpamNote { get; set; }
        public Nullable<DateTime> AssignDate { get; set; }
        public Nullable<int> FK_ApiProvider { get; set; }
        public string Mobile { get; set; }
        public Nullable<Guid> FK_HROrganization { get; set; }
        public string MarketCountry { get; set; }
        public Nullable<int> DataType { get; set; }
        public Nullable<int> SystemSource { get; set; }
        public string ExtendId { get; set; }
        public Nullable<bool> PublicData { get; set; }
    }
}
