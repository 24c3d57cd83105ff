using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{

    /// <summary>
    /// Reduced customer-data view for the care screens, with contact, sale status and evaluation
    /// fields.
    /// </summary>
    [Serializable]
    //
    //View tổng hợp....
    //
    public class view_CRCustomerDataCare
    {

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
        /// True=Thành viên(Sale). False=Cộng đồng(ko đc áp dụng)
        /// </summary>
        public bool IsCustomer { get; set; }
        public string CompanyName { get; set; }
        public string CompanyTaxCode { get; set; }

        /// <summary>
        /// Never null, unlike ModifyDate below.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// PY1.1
        /// </summary>
        public string FK_Sale { get; set; }

        public DateTime? LastContact { get; set; }


        /// <summary>
        /// Tương đương: 
        /// CustomerStatusId
        /// Gán mặt định value = 0 ~ Data <span class="label label-warning">Nháp</span>
        /// 3. Bộ phận CSKH nhận nút yêu cầu và gọi điện cho khách -Sau đó chuyển trạng thái thành <span class="label label-default"> Đã liên hệ - Chưa có NCKH</span>
        /// 7. Sale hoặc Manager nhận nút yêu cầu gọi điện cho khác-Sau đó chuyển trạng thái thành "Có Giao Dịch"... 
        /// </summary>
        public int FK_CustomerStatus { get; set; }


        //View
        public string GroupSourceName { get; set; }


        public string CRFullName { get; set; }
        //MD25-Marketing
        public string MDFullName { get; set; }
        public string SaleFullName { get; set; }

        public string DataSourceName { get; set; }
        public string NICKNAMECODE { get; set; }
        public string CountryName { get; set; }

        /// <summary>
        /// These nullable sale status and evaluate fields each pair a name with a colour.
        /// </summary>
        public Nullable<int> SaleStatusId { get; set; }
        public string SaleStatusName { get; set; }
        public string SaleStatusColor { get; set; }
        public Nullable<int> SaleEvaluteId { get; set; }
        public string SaleEvaluateName { get; set; }
        public string SaleEvaluateColor { get; set; }

        public System.Nullable<System.DateTime> SaleInquiryDate { get; set; }

        /// <summary>
        /// Nullable; DataType, TimeZone and PublicData may be absent.
        /// </summary>
        public int? DataType { get; set; }
        public string TimeZone { get; set; }
        public bool? PublicData { get; set; }
    }

}
