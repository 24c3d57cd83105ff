using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    /// <summary>
    /// A sales customer joined with lookup names and their text and background colours.
    /// </summary>
    [Serializable]
    public class view_CRCustomer
    {
        public System.Guid CustomerId { get; set; }
        /// <summary>
        /// [Mã Khách] - sẽ được tạo tự động
        /// Function: Lấy họ tên và ghép số
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// [Tên Khách hàng] - nhập tay
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// [Địa chỉ] - nhập tay
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// [Ghi chú Khách hàng]
        /// </summary>
        public string Notes { get; set; }
        /// <summary>
        /// [Mô tả] - mô tả tóm tắt mặt hàng - sản phẩm
        /// </summary>
        public string Describe { get; set; }
        /// <summary>
        /// [Email] - nhập tay
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// [SĐT] - nhập tay - đầu so... hoặc 0 tự chuyển đổi
        /// cách nhau bởi dấu phẩy
        /// </summary>
        public string PhoneNumbers { get; set; }
        /// <summary>
        /// [Tình trạng nhu cầu]
        /// </summary>
        public Nullable<System.Guid> FK_StateExchangingId { get; set; }
        /// <summary>
        /// [Hoạt động chăm sóc]
        /// </summary>
        public Nullable<System.Guid> FK_RegularCareId { get; set; }
        /// <summary>
        /// [Trạng thái]
        /// </summary>
        public Nullable<System.Guid> FK_StatusId { get; set; }
        /// <summary>
        /// [Nguồn khách hàng]
        /// </summary>
        public Nullable<System.Guid> FK_CustomerSourceId { get; set; }
        /// <summary>
        /// TypeRFQName and its colours are resolved from this key.
        /// </summary>
        public Nullable<System.Guid> FK_TypeRFQId { get; set; }
        /// <summary>
        /// Created by
        /// It's link with Account table
        /// </summary>
        public string CreateUser { get; set; }
        /// <summary>
        /// Created date
        /// </summary>
        public Nullable<System.DateTime> CreateDate { get; set; }
        /// <summary>
        /// Modified by
        /// It's link with Account table
        /// </summary>
        public string ModifyUser { get; set; }
        /// <summary>
        /// Modified date
        /// </summary>
        public Nullable<System.DateTime> ModifyDate { get; set; }
        /// <summary>
        /// Ngày tạo nhu cầu
        /// </summary>
        public Nullable<System.DateTime> InquiryDate { get; set; }
        /// <summary>
        /// [Nhân viên Phụ trách]
        /// </summary>
        public string FK_UserSales { get; set; }
        /// <summary>
        /// [NV CSKH phụ trách]
        /// </summary>
        public string FK_AdminSales { get; set; }
        /// <summary>
        /// [Website]
        /// </summary>
        public string CustomerWeb { get; set; }
        /// <summary>
        /// [Ngừng Hoạt động]
        /// </summary>
        public Nullable<bool> inactive { get; set; }
        /// <summary>
        /// [Quốc gia]
        /// </summary>
        public Nullable<int> FK_CountryId { get; set; }
        /// <summary>
        /// Kept separately from FK_CountryId; ContinentName is resolved from it.
        /// </summary>
        public Nullable<int> FK_ContinentId { get; set; }
        /// <summary>
        /// [Hội viện
        /// </summary>
        public Nullable<bool> IsCustomer { get; set; }
        /// <summary>
        /// [Đơn vị]
        /// </summary>
        public Nullable<System.Guid> FK_OrganizationId { get; set; }
        /// <summary>
        /// [Hội chợ]
        /// </summary>
        public Nullable<System.Guid> FK_FairId { get; set; }
        /// <summary>
        /// [Công ty]
        /// </summary>
        public string Company { get; set; }
        public string TestProducts { get; set; }
        public Nullable<int> FK_EvaluateId { get; set; }
        /// <summary>
        /// Each lookup comes in a triple of name, text colour and background colour; keep the three
        /// together when adding a lookup.
        /// </summary>
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string UserSalesFullName { get; set; }
        public string AdminSalesFullName { get; set; }
        public string StateExchangingName { get; set; }
        public string StateExchangingNameTextColor { get; set; }
        public string StateExchangingNameBackColor { get; set; }
        public string RegularCareName { get; set; }
        public string RegularCareNameTextColor { get; set; }
        public string RegularCareNameBackColor { get; set; }
        public string StatusName { get; set; }
        public string StatusNameTextColor { get; set; }
        public string StatusNameBackColor { get; set; }
        public string CustomerSourceName { get; set; }
        public string CustomerSourceNameTextColor { get; set; }
        public string CustomerSourceNameBackColor { get; set; }
        public string TypeRFQName { get; set; }
        public string TypeRFQNameTextColor { get; set; }
        public string TypeRFQNameBackColor { get; set; }
        public string CountryName { get; set; }
        public string ContinentName { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// FairName and FairCatalogName are resolved from FK_FairId.
        /// </summary>
        public string FairName { get; set; }
        public string FairCatalogName { get; set; }
    }
}
