/*
 * Row shape for the Nawon customer spreadsheet template. Properties tagged with ExcelColumn name
 * the sheet header each one corresponds to, and CRCustomerDataNawonImporter reads a subset of the
 * properties to build customer and sale records. Most of the other properties mirror customer,
 * status, organization and API provider columns, and that importer does not read them.
 */
using System;
using ElleDor.Base;

namespace TalneTor.ExtEntities
{
    [Serializable]
    public class view_CRCustomerDataNawon
    {
        #region Members
        // Fields: Template Nawon

        public string CustomerDataCode { get; set; }
        /// <summary>
        /// CustomerCode has no sheet header. When it is blank the importer stores an empty string;
        /// otherwise it stores the trimmed value.
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// The firstname column fills CustomerName, which is copied to the new customer without
        /// trimming.
        /// </summary>
        [ExcelColumn("firstname")]
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        /// <summary>
        /// Phone and email are the duplicate keys. At least one must be non-blank or the importer
        /// rejects the row, and both are trimmed before they are compared or stored.
        /// </summary>
        [ExcelColumn("phone")]
        public string Phone { get; set; }
        [ExcelColumn("email")]
        public string Email { get; set; }
        [ExcelColumn("remark")]
        public string Note { get; set; }
        public bool IsCustomer { get; set; }

        /// <summary>
        /// The company column goes straight to CompanyName; tax code and company address have no
        /// header here and are copied as they are.
        /// </summary>
        [ExcelColumn("company")]
        public string CompanyName { get; set; }
        public string CompanyTaxCode { get; set; }
        public string CompanyAddress { get; set; }

        public Guid FK_CustomerDataSource { get; set; }

        /// <summary>
        /// CreateUser and ModifyUser carry full names. The importer resolves them to account ids
        /// and falls back to the importing user's id when no account matches.
        /// </summary>
        public string CreateUser { get; set; }
        /// <summary>
        /// CreateDate is not nullable, so an unfilled value is DateTime.MinValue, which the
        /// importer replaces with server time.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        /// <summary>
        /// When this is null or MinValue, the importer uses server time for both ModifyDate and
        /// LastContact of the new customer.
        /// </summary>
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// The Nawon importer does not read FK_Sale; it takes the salesperson from SaleNickName
        /// instead.
        /// </summary>
        public string FK_Sale { get; set; }
        public int? FK_CustomerContry { get; set; }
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
        public string SaleFullName { get; set; }
        public int? StatusId { get; set; }
        /// <summary>
        /// Trạng thái Nawon (raw)
        /// </summary>
        [ExcelColumn("customer_status")]
        public string StatusName { get; set; }
        public int? CallBackDay { get; set; }
        public int? StatusType { get; set; }
        public string EvaluteName { get; set; }
        public string SocialName { get; set; }
        public string Link { get; set; }
        public string SocialId { get; set; }
        /// <summary>
        /// FK_SocialType is a non-nullable int, so it is 0 when unset, and it is copied as is to
        /// the new customer.
        /// </summary>
        public int FK_SocialType { get; set; }
        public Guid? FK_GroupSourceID { get; set; }
        /// <summary>
        /// The source_event value is looked up by lower-cased name in CRCustomerDataSource. A blank
        /// or unknown value falls back to the importer's fixed data source id.
        /// </summary>
        [ExcelColumn("source_event")]
        public string DataSourceName { get; set; }
        public string NICKNAMECODE { get; set; }
        /// <summary>
        /// The sale column holds an employee nickname, and that nickname decides which salesperson
        /// the customer is linked to.
        /// </summary>
        [ExcelColumn("sale")]
        public string SaleNickName { get; set; }
        public string StatusColor { get; set; }
        public string EvaluateColor { get; set; }
        public string SpamNote { get; set; }
        public int? MasterSourceId { get; set; }
        public Guid? GroupSourceId { get; set; }
        /// <summary>
        /// The country value is matched case-insensitively against CRCountry. A blank value stores
        /// 0, and an unknown value leaves the customer's country field unassigned.
        /// </summary>
        [ExcelColumn("country")]
        public string CountryName { get; set; }
        public string CountryCode { get; set; }
        public Guid? SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public Guid? DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public Guid? OrganizationID { get; set; }
        public string ShortName { get; set; }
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
        public int? FK_ApiProvider { get; set; }
        public string Id { get; set; }
        public int? MasterSource { get; set; }
        public int? SaleStatusId { get; set; }
        public string SaleStatusName { get; set; }
        public string SaleStatusColor { get; set; }
        public int? SaleEvaluteId { get; set; }
        public string SaleEvaluateName { get; set; }
        public string SaleEvaluateColor { get; set; }
        public string ContinentName { get; set; }
        public string TeamName { get; set; }
        public Guid? FK_HROrganization { get; set; }
        public string OrgName { get; set; }
        public string OrgShortName { get; set; }
        public string SalesTeam { get; set; }
        public string MarketCountry { get; set; }
        public int? ContinentId { get; set; }
        public int? CountryId { get; set; }
        public string TenKhuVuc { get; set; }
        public string CompanyGroup { get; set; }
        public string CompanyGroupName { get; set; }
        public int? FK_CRKhuVuc { get; set; }
        public string CusSaleCompanyGroup { get; set; }
        public DateTime? SaleInquiryDate { get; set; }
        public DateTime? SaleLastUpdate { get; set; }
        public int? DataType { get; set; }
        public string TimeZone { get; set; }
        #endregion
    }
}
