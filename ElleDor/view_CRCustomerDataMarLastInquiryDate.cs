/*
 * Holds one customer record together with assignment data as public auto-properties with no logic,
 * so nothing inside checks or derives any value. Alongside the customer fields, it carries source,
 * status, evaluation, social, country, region, provider token and organisation fields, plus
 * AssignDate, LastAssignDate and SaleCount. Non-nullable members keep their type defaults when
 * unset: CreateDate reads DateTime.MinValue, IsCustomer reads false and SaleCount reads 0, while
 * AssignDate and LastAssignDate read null.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Marking the class serializable makes the runtime formatters store the auto-property backing
    /// fields. Renaming a property therefore changes the stored field name that older serialized
    /// data expects.
    /// </summary>
    [Serializable]
    public class view_CRCustomerDataMarLastInquiryDate
    {
        public Guid CustomerId { get; set; }
        public string CustomerDataCode { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Note { get; set; }
        public bool IsCustomer { get; set; }
        public string CompanyName { get; set; }
        public string CompanyTaxCode { get; set; }
        public string CompanyAddress { get; set; }
        public Guid FK_CustomerDataSource { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int? FK_CustomerContry { get; set; }
        public string FK_SaleContry { get; set; }
        public DateTime? LastContact { get; set; }
        public int? ContactCount { get; set; }
        public int FK_CustomerStatus { get; set; }
        public int? FK_EvaluateId { get; set; }
        public int FK_SocialType { get; set; }
        public string SocialId { get; set; }
        public string SpamNote { get; set; }
        /// <summary>
        /// AssignDate and LastAssignDate are separate nullable dates that the class never relates,
        /// so one can be set while the other stays null.
        /// </summary>
        public DateTime? AssignDate { get; set; }
        public int? FK_ApiProvider { get; set; }
        public string MarketCountry { get; set; }
        public int? DataType { get; set; }
        public int? MasterSourceId { get; set; }
        public string MasterSourceName { get; set; }
        public Guid? GroupSourceId { get; set; }
        public string GroupSourceName { get; set; }
        public string GroupSourceNote { get; set; }
        public Guid? FK_GroupSourceID { get; set; }
        public string DataSourceName { get; set; }
        public string CRFullName { get; set; }
        public int? MasterSource { get; set; }
        public string SalesTeam { get; set; }
        public string MDFullName { get; set; }
        public int? StatusId { get; set; }
        public string StatusName { get; set; }
        public int? CallBackDay { get; set; }
        public int? StatusType { get; set; }
        public string StatusColor { get; set; }
        /// <summary>
        /// EvaluteId sits beside FK_EvaluateId as a second, unlinked int?, so a value written to
        /// one is not seen through the other.
        /// </summary>
        public int? EvaluteId { get; set; }
        public string EvaluteName { get; set; }
        public string EvaluateColor { get; set; }
        public string SocialName { get; set; }
        public string Link { get; set; }
        public int? CountryId { get; set; }
        public string CountryName { get; set; }
        public string CountryCode { get; set; }

        public int? FK_CRKhuVuc { get; set; }
        /// <summary>
        /// TimeZone is kept as plain text and nothing here parses it, so a record without a zone
        /// simply holds null.
        /// </summary>
        public string TimeZone { get; set; }
        public int? ContinentId { get; set; }
        public string ContinentName { get; set; }
        public string TenKhuVuc { get; set; }

        public string ProviderName { get; set; }
        public string FK_ProviderType { get; set; }
        public string AccessToken { get; set; }
        public string AuthorizationCode { get; set; }
        public string BaseApiLink { get; set; }
        public string ClientId { get; set; }
        public string ClientSecrect { get; set; }
        public string GrantType { get; set; }
        public string TokenCurrentAccess { get; set; }
        public DateTime? TokenExpiresTime { get; set; }
        public string TokenJson { get; set; }
        public string TokenRefresh { get; set; }
        public string TokenType { get; set; }
        public string Id { get; set; }
        public Guid? FK_HROrganization { get; set; }
        public string OrgName { get; set; }
        public string OrgShortName { get; set; }
        /// <summary>
        /// SaleCount is a plain int, so a record with no count supplied and one with a count of
        /// zero both read as 0.
        /// </summary>
        public int SaleCount { get; set; }
        public DateTime? LastAssignDate { get; set; }
    }
}
