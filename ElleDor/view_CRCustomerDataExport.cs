/*
 * Holds one flattened customer record as a set of public auto-properties with no constructor,
 * validation or behaviour, so whatever code fills it decides every value. Besides the customer
 * fields, it carries source, status, evaluation, social, country, provider token and organisation
 * fields side by side in one object. The non-nullable members (CustomerId, IsCustomer,
 * FK_CustomerDataSource, CreateDate, FK_CustomerStatus and FK_SocialType) never read as null. Left
 * unset, they hold Guid.Empty, false, Guid.Empty, DateTime.MinValue, 0 and 0, while every nullable
 * member reads as null.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Marking the class serializable lets the runtime formatters write its compiler-generated
    /// backing fields. Renaming a property renames that field and can stop older serialized data
    /// from loading.
    /// </summary>
    [Serializable]
    public class view_CRCustomerDataExport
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
        /// <summary>
        /// FK_CustomerContry is an int?, but FK_SaleContry is a string, so comparing the two needs
        /// an explicit conversion.
        /// </summary>
        public string FK_SaleContry { get; set; }      
        public DateTime? LastContact { get; set; }
        public int? ContactCount { get; set; }
        public int FK_CustomerStatus { get; set; }
        public int? FK_EvaluateId { get; set; }
        public string MasterSourceName { get; set; }
        public string GroupSourceName { get; set; }
        public string GroupSourceNote { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public int? StatusId { get; set; }
        public string StatusName { get; set; }
        public int? CallBackDay { get; set; }
        public int? StatusType { get; set; }
        public string EvaluteName { get; set; }
        public string SocialName { get; set; }
        public string Link { get; set; }
        public string SocialId { get; set; }
        public int FK_SocialType { get; set; }
        /// <summary>
        /// FK_GroupSourceID and GroupSourceId are independent properties, as are MasterSourceId and
        /// MasterSource. Nothing here keeps them equal, so setting one leaves the other unchanged.
        /// </summary>
        public Guid? FK_GroupSourceID { get; set; }
        public string DataSourceName { get; set; }
        public string StatusColor { get; set; }
        public string EvaluateColor { get; set; }
        public string SpamNote { get; set; }
        public int? MasterSourceId { get; set; }
        public Guid? GroupSourceId { get; set; }
        public string CountryName { get; set; }
        public string CountryCode { get; set; }

        public string ProviderName { get; set; }
        public string FK_ProviderType { get; set; }
        public string AccessToken { get; set; }
        public string AuthorizationCode { get; set; }
        public string BaseApiLink { get; set; }
        public string ClientId { get; set; }
        public string ClientSecrect { get; set; }
        public string GrantType { get; set; }
        public string TokenCurrentAccess { get; set; }
        /// <summary>
        /// TokenExpiresTime is nullable, so an unset expiry reads as null rather than
        /// DateTime.MinValue, and any expiry comparison must handle null first.
        /// </summary>
        public DateTime? TokenExpiresTime { get; set; }
        public string TokenJson { get; set; }
        public string TokenRefresh { get; set; }
        public string TokenType { get; set; }

        public int? FK_ApiProvider { get; set; }

        public string Id { get; set; }

        public int? MasterSource { get; set; }
        public string ContinentName { get; set; }
        public Guid? FK_HROrganization { get; set; }
        public string OrgName { get; set; }
        public string OrgShortName { get; set; }
        public string SalesTeam { get; set; }
        public string MarketCountry { get; set; }
        public int? ContinentId { get; set; }
        public int? CountryId { get; set; }
        public string TenKhuVuc { get; set; }
        public int? FK_CRKhuVuc { get; set; }
        public int? DataType { get; set; }

    }
}
