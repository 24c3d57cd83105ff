using System;
using System.Collections.Generic;

namespace ElleDor
{
    /// <summary>
    /// Input for creating or updating a PI. The three lists start empty, so a caller may omit them.
    /// </summary>
    public class GLProformaInvoiceInputDto {
        // Thông tin chung
        public string PINumber { get; set; }

        /// <summary>Ngày PI.</summary>
        public DateTime PIDate { get; set; }

        /// <summary>FK đến bảng HROrganization — công ty lập PI.</summary>
        public Guid FK_HROrganization { get; set; }

        public Guid FK_CustomerData { get; set; }

        public string FK_SaleAdmin { get; set; }

        public string FK_Sale { get; set; }

        // Người nhận hàng
        public string ConsigneeType { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneeAddress { get; set; }

        // Bên trung gian
        public string NotifyPartyType { get; set; }
        public string NotifyPartyName { get; set; }
        public string NotifyPartyAddress { get; set; }

        // Cảng
        public string FK_FromPort { get; set; }
        public string FK_ToPort { get; set; }
        public int? FK_Country { get; set; }
        public string DistributionMarket { get; set; }
        public DateTime? NgayHenGiaoHang { get; set; }
        public string PortNote { get; set; }

        // Điều khoản thương mại
        public string DeliveryTerm { get; set; }
        public string PaymentTerms { get; set; }
        /// <summary>
        /// Optional bank account. Null means none is selected.
        /// </summary>
        public Guid? FK_BankAccount { get; set; }
        public string DeliveryMethod { get; set; }

        // Tiền tệ
        /// <summary>Mã tiền tệ ISO 3 ký tự.</summary>
        public string CurrencyCode { get; set; }

        /// <summary>Tỉ giá.</summary>
        public decimal ExchangeRate { get; set; }

        /// <summary>Hoa hồng theo %.</summary>
        public decimal? CommissionPercent { get; set; }
        /// <summary>Hoa hồng theo số tiền.</summary>
        public decimal? CommissionAmount { get; set; }
        public string CommissionNote { get; set; }

        // Container
        public int? FK_ContainerType { get; set; }
        public int? FK_ContainerSize { get; set; }
        public decimal? ContainerTotal { get; set; }

        public string Brand { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public string UserUpdate { get; set; }
        public string ComputerWorking { get; set; }

        // Deposit
        public decimal? DepositPercent { get; set; }
        public decimal? FixedDepositAmount { get; set; }
        /// <summary>
        /// An int flag that defaults to 0 when omitted.
        /// </summary>
        public int HideCommision { get; set; } = 0;

        /// <summary>Danh sách sản phẩm.</summary>
        public List<GLProformaInvoiceItem> Items { get; set; } = new List<GLProformaInvoiceItem>();

        /// <summary>Phụ phí.</summary>
        public List<GLProformaInvoiceExtraCharge> ExtraCharges { get; set; } = new List<GLProformaInvoiceExtraCharge>();

        /// <summary>Thông tin cảng / địa chỉ xếp và dỡ hàng.</summary>
        public List<view_GLProformaInvoicePortInfo> PortInfo { get; set; } = new List<view_GLProformaInvoicePortInfo>();

    }

}
