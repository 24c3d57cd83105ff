/*
 * Gathers one customer-data record into a single flat object. It holds identity and contact
 * fields, company details, data source and group, sale and marketing owners, status and evaluation
 * with colors, and the social profile. It also holds country, continent and organization
 * placement, and the settings and token fields of a linked API provider. No property computes
 * anything; the object only carries values between whoever fills it and whoever reads it. Some
 * values appear twice under different names, such as GroupSourceId and FK_GroupSourceID, and
 * nothing here keeps such pairs equal.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{

    [Serializable]
    //
    //View tổng hợp....
    //
    public class view_CRCustomerData
    {
        /// <summary>
        /// Non-nullable Guid, so an unset value reads as Guid.Empty.
        /// </summary>
        public System.Guid CustomerId { get; set; }

        /// <summary>
        /// MasterDataSource.Name alias MasterDataSource.Code
        /// </summary>
        public string CustomerDataCode { get; set; }

        /// <summary>
        /// Md5 mã hóa mã dtb
        /// </summary>
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// T1
        /// True=Hội Viên. False=Cộng đồng
        /// </summary>
        public bool IsCustomer { get; set; }
        public string CompanyName { get; set; }

        // view
        public string CompanyTaxCode { get; set; }

        public string CompanyAddress { get; set; }
        /// <summary>
        /// A required Guid, while FK_GroupSourceID and GroupSourceId below are nullable.
        /// </summary>
        public System.Guid FK_CustomerDataSource { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// CreateDate is non-nullable and ModifyDate nullable, so a null ModifyDate means no
        /// modification was recorded.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// PY1.1
        /// </summary>
        public string FK_Sale { get; set; }
        /// <summary>
        /// PY1.2
        /// </summary>
        public int? FK_CustomerContry { get; set; }
        /// <summary>
        /// String key, unlike FK_CustomerContry, which is a nullable int.
        /// </summary>
        public string FK_SaleContry { get; set; }

        public DateTime? LastContact { get; set; }
        public DateTime? InquiryDate { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from a count of 0.
        /// </summary>
        public int? ContactCount { get; set; }


        /// <summary>
        /// Tương đương: 
        /// CustomerStatusId
        /// Gán mặt định value = 0 ~ Data <span class="label label-warning">Nháp</span>
        /// 3. Bộ phận CSKH nhận nút yêu cầu và gọi điện cho khách -Sau đó chuyển trạng thái thành <span class="label label-default"> Đã liên hệ - Chưa có NCKH</span>
        /// 7. Sale hoặc Manager nhận nút yêu cầu gọi điện cho khác-Sau đó chuyển trạng thái thành "Có Giao Dịch"... 
        /// </summary>
        public int FK_CustomerStatus { get; set; }

        /// <summary>
        /// Nullable evaluation key; EvaluteName and EvaluateColor carry its display values.
        /// </summary>
        public System.Nullable<int> FK_EvaluateId { get; set; }


        //View
        public string MasterSourceName { get; set; }
        public string GroupSourceName { get; set; }
        public string GroupSourceNote { get; set; }


        public string CRFullName { get; set; }
        //MD25-Marketing
        public string MDFullName { get; set; }
        public string SaleFullName { get; set; }

        /// <summary>
        /// A nullable int separate from FK_CustomerStatus, which is always present; nothing here
        /// ties the two together.
        /// </summary>
        public System.Nullable<int> StatusId { get; set; }
        public string StatusName { get; set; }
        public System.Nullable<int> CallBackDay { get; set; }
        public System.Nullable<int> StatusType { get; set; }
        public string EvaluteName { get; set; }

        public string SocialName { get; set; }
        public string Link { get; set; }
        public string SocialId { get; set; }
        /// <summary>
        /// Plain int, so an unset social type reads as 0.
        /// </summary>
        public int FK_SocialType { get; set; }

        //chú ý trường này
        public System.Guid? FK_GroupSourceID { get; set; }

        public string DataSourceName { get; set; }
        public string NICKNAMECODE { get; set; }
        public string SaleNickName { get; set; }
        public string StatusColor { get; set; }
        public string EvaluateColor { get; set; }
        public string SpamNote { get; set; } //Spam
        /// <summary>
        /// MasterSourceId here and MasterSource further down are two separate nullable ints.
        /// </summary>
        public Nullable<int> MasterSourceId { get; set; }



        /// <summary>
        /// GroupSourceId and FK_GroupSourceID are both nullable Guids and are set separately.
        /// </summary>
        public Nullable<System.Guid> GroupSourceId { get; set; }
        public string CountryName { get; set; }
        public string CountryCode { get; set; }

        //14/03/2018 EDIT THÊM 6 THUỘC TÍNH TẠI BẢNG CRAPI PROVIDER
        public string ProviderName { get; set; }
        /// <summary>
        /// The provider fields from here to FK_ApiProvider mirror view_CRApiProvider, with
        /// FK_ApiProvider in place of ProviderId; TokenExpiresTime is nullable here as there.
        /// </summary>
        public string FK_ProviderType { get; set; }
        public string AccessToken { get; set; }
        public string AuthorizationCode { get; set; }
        public string BaseApiLink { get; set; }
        public string ClientId { get; set; }
        public string ClientSecrect { get; set; }
        public string GrantType { get; set; }
        public string TokenCurrentAccess { get; set; }
        public Nullable<System.DateTime> TokenExpiresTime { get; set; }
        public string TokenJson { get; set; }
        public string TokenRefresh { get; set; }
        public string TokenType { get; set; }
        /// <summary>
        /// Nullable, so a record may carry no subscriber Guid.
        /// </summary>
        public Nullable<System.Guid> SubscriberGUID { get; set; }
        public int? FK_ApiProvider { get; set; }

        /// <summary>
        /// A string, separate from the Guid CustomerId.
        /// </summary>
        public string Id { get; set; }

        //lay tu repo

        public Nullable<int> MasterSource { get; set; }
        /// <summary>
        /// The Sale status and evaluation fields form a second set beside StatusId, StatusName and
        /// FK_EvaluateId, each with its own name and color.
        /// </summary>
        public Nullable<int> SaleStatusId { get; set; }
        public string SaleStatusName { get; set; }
        public string SaleStatusColor { get; set; }
        public Nullable<int> SaleEvaluteId { get; set; }
        public string SaleEvaluateName { get; set; }
        public string SaleEvaluateColor { get; set; }

        public string ContinentName { get; set; }
        public string TeamName { get; set; }

        /// <summary>
        /// FK_HROrganization, OrganizationID, DepartmentID and SubDepartmentID are all nullable
        /// Guids, each with a name field beside it.
        /// </summary>
        public System.Nullable<System.Guid> FK_HROrganization { get; set; }
        public string OrgName { get; set; }
        public string OrgShortName { get; set; }
        public string SalesTeam { get; set; }
        public string MarketCountry { get; set; }
        /// <summary>
        /// ContinentId and CountryId are nullable ints that sit beside the string ContinentName and
        /// CountryName.
        /// </summary>
        public Nullable<int> ContinentId { get; set; }
        public Nullable<int> CountryId { get; set; }


        //view New 28/02/2018
        public string TenKhuVuc { get; set; }
        //Nhóm công ty
        public string CompanyGroup { get; set; }
        public string CompanyGroupName { get; set; }
        /// <summary>
        /// The same FK_CRKhuVuc and TenKhuVuc pair as in view_CRCountry.
        /// </summary>
        public System.Nullable<int> FK_CRKhuVuc { get; set; }
        public string CusSaleCompanyGroup { get; set; }



        /// <summary>
        /// Nullable dates, so either may be unset independently of InquiryDate and LastContact.
        /// </summary>
        public System.Nullable<System.DateTime> SaleInquiryDate { get; set; }
        public System.Nullable<System.DateTime> SaleLastUpdate { get; set; }
        public Nullable<System.Guid> SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public Nullable<System.Guid> OrganizationID { get; set; }
        public string ShortName { get; set; }

        public Nullable<System.Guid> DepartmentID { get; set; }
        public string DepartmentName { get; set; }

        /// <summary>
        /// DataType and PublicData are nullable and TimeZone is a string, so all three can be null.
        /// </summary>
        public int? DataType { get; set; }
        public string TimeZone { get; set; }
        /// <summary>
        /// Tri-state, so a test for PublicData == true fails for null as well as for false.
        /// </summary>
        public bool? PublicData { get; set; }
    }


}
