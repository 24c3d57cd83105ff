/*
 * Holds one customer record as public auto-properties with no constructor or logic. Its members
 * are exactly those of view_CRCustomerDataMarketing, view_CRCustomerDataMarketingCare and
 * view_CRCustomerDataMarketingManager, so keeping the four in step is done by hand. Besides
 * customer, status and source fields, it holds FK_Sale, SaleFullName, department and organisation
 * fields, SaleInquiryDate, TimeZone and PublicData, with non-nullable members keeping their type
 * defaults when unset.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Serializable makes the runtime formatters store the auto-property backing fields, so
    /// renaming a property changes the stored field name.
    /// </summary>
    [Serializable]
    public class view_CRCustomerDataMarketingTrackStatus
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

        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// FK_Sale is a string key, so comparing it to the Guid or int keys here needs a
        /// conversion.
        /// </summary>
        public string FK_Sale { get; set; }        
        public int? FK_CustomerContry { get; set; }
        public string FK_SaleContry { get; set; }      
        public DateTime? LastContact { get; set; }
        public int? ContactCount { get; set; }
        public int FK_CustomerStatus { get; set; }
        public int? FK_EvaluateId { get; set; }
        public string GroupSourceName { get; set; }

        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string SaleFullName { get; set; }
        public int? StatusId { get; set; }
        public string StatusName { get; set; }
        public int? CallBackDay { get; set; }
        public int? StatusType { get; set; }
        public string EvaluteName { get; set; }
        public string SocialName { get; set; }
        public string SocialId { get; set; }
        public int FK_SocialType { get; set; }
        public Guid? FK_GroupSourceID { get; set; }
        public string DataSourceName { get; set; }
        public string NICKNAMECODE { get; set; }
        public string StatusColor { get; set; }
        public string EvaluateColor { get; set; }

        /// <summary>
        /// MasterSourceId and MasterSource are separate int? properties. Writing one does not
        /// update the other.
        /// </summary>
        public int? MasterSourceId { get; set; }
        public Guid? GroupSourceId { get; set; }
        public Guid? SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public Guid? DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public Guid? OrganizationID { get; set; }
        public string ShortName { get; set; }

        public int? FK_ApiProvider { get; set; }
        public int? MasterSource { get; set; }
        public Guid? FK_HROrganization { get; set; }
        public DateTime? SaleInquiryDate { get; set; }
        public int? DataType { get; set; }

        public string TimeZone { get; set; }
        /// <summary>
        /// PublicData is a bool?, so null means no value was supplied and must be handled before a
        /// plain true or false test.
        /// </summary>
        public bool? PublicData { get; set; }
    }
}
