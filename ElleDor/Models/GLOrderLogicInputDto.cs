/*
 * Holds the full input for saving one order record, checked by DataAnnotations before use. Only
 * SoPi, UserUpdate and CreateUser get a real presence check, since Required rejects null or blank
 * strings but can never fail on a Guid, bool or DateTime. The other fields are grouped by name
 * prefix, then followed by unchecked logistics, party and decimal total fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;

namespace ElleDor.Models
{
    public class GLOrderLogicInputDto
    {
        /// <summary>
        /// Carries no Required check, so an unset Id stays Guid.Empty.
        /// </summary>
        public System.Guid Id { get; set; }

        [Required(ErrorMessage = "SoPi Not Empty")]
        public string SoPi { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Required cannot fail on a non-nullable DateTime: an unset NgayOrder or NgayHenGiaoHang
        /// stays default(DateTime) and passes, and the same holds for the Required Guids
        /// FK_GLOrderType and FK_HROrganization.
        /// </summary>
        [Required(ErrorMessage = "NgayOrder Not Empty")]
        public System.DateTime NgayOrder { get; set; }

        /// <summary>
        /// Kept as text, unlike the Guid keys FK_GLOrderType and FK_HROrganization; FK_SaleAdmin,
        /// FK_FromPort and FK_ToPort are text as well.
        /// </summary>
        public string FK_GLLine { get; set; }

        [Required(ErrorMessage = "FK_GLOrderType Not Empty")]
        public System.Guid FK_GLOrderType { get; set; }

        [Required(ErrorMessage = "FK_HROrganization Not Empty")]
        public System.Guid FK_HROrganization { get; set; }

        [Required(ErrorMessage = "NgayHenGiaoHang Not Empty")]
        public System.DateTime NgayHenGiaoHang { get; set; }

        /// <summary>
        /// From here each prefix groups its fields, usually a bool flag with one or more DateTimes
        /// and notes; nothing in this class ties a flag to its group's dates or notes.
        /// </summary>
        public bool KtKeToanIsCocDonHang { get; set; }

        public System.DateTime KtKeToanNgayNhanCoc { get; set; }

        public string KtKeToanGhiChu { get; set; }

        public bool SANhanThietKe { get; set; }

        /// <summary>
        /// These two dates and NgayHoanThanh are the only nullable DateTimes in the class; every
        /// other date is left at default(DateTime) when unset.
        /// </summary>
        public Nullable<System.DateTime> SANhanNgayGuiThietKe { get; set; }

        public Nullable<System.DateTime> SANhanNgayChotThietKe { get; set; }

        public string SANhanNote { get; set; }

        public bool SAThungKhayIsThietKe { get; set; }

        public System.DateTime SAThungKhayNgayGuiThietKe { get; set; }

        public System.DateTime SAThungKhayNgayChotThietKe { get; set; }

        public string SAThungKhayNOTE { get; set; }

        /// <summary>
        /// The five TM groups (LonChai, Nap, Nhan, ThungKhay, PhuKienDongGoi) share one shape: an
        /// IsTinhTrang bool, NgayDat and NgayVe dates, and Note and NoteDP text.
        /// </summary>
        public bool TMLonChaiIsTinhTrang { get; set; }

        public System.DateTime TMLonChaiNgayDat { get; set; }

        public System.DateTime TMLonChaiNgayVe { get; set; }

        public string TMLonChaiNote { get; set; }

        public string TMLonChaiNoteDP { get; set; }

        public bool TMNapIsTinhTrang { get; set; }

        public System.DateTime TMNapNgayDat { get; set; }

        public System.DateTime TMNapNgayVe { get; set; }

        public string TMNapNote { get; set; }

        public string TMNapNoteDP { get; set; }

        public bool TMNhanIsTinhTrang { get; set; }

        public System.DateTime TMNhanNgayDat { get; set; }

        public System.DateTime TMNhanNgayVe { get; set; }

        public string TMNhanNote { get; set; }

        public string TMNhanNoteDP { get; set; }

        public bool TMThungKhayIsTinhTrang { get; set; }

        public System.DateTime TMThungKhayNgayDat { get; set; }

        public System.DateTime TMThungKhayNgayVe { get; set; }

        public string TMThungKhayNote { get; set; }

        public string TMThungKhayNoteDP { get; set; }

        public bool TMPhuKienDongGoiIsTinhTrang { get; set; }

        public System.DateTime TMPhuKienDongGoiNgayDat { get; set; }

        public System.DateTime TMPhuKienDongGoiNgayVe { get; set; }

        public string TMPhuKienDongGoiNote { get; set; }

        public string TMPhuKienDongGoiNoteDP { get; set; }

        /// <summary>
        /// SXLichSX has three dates with a bool beside the third; SXLichDG has one date and a text
        /// field but no bool.
        /// </summary>
        public System.DateTime SXLichSXNgayBDSanXuat { get; set; }

        public System.DateTime SXLichSXNgayKTSanXuat { get; set; }

        public bool SXLichSXNgayXNIsSanXuat { get; set; }

        public System.DateTime SXLichSXNgayXNSanXuat { get; set; }

        public string SXLichSXNoteSanXuat { get; set; }

        public string SXLichSXLyDoChuaCoLich { get; set; }

        public System.DateTime SXLichDGNgay { get; set; }

        public string SXLichDGLyDoChuaCoLich { get; set; }

        public bool XNBookingTinhTrang { get; set; }

        public System.DateTime XNBookingNgayCutOff { get; set; }

        public bool XNVanChuyenIsXacNhanKipBooking { get; set; }

        public System.DateTime XNVanChuyenNgayKeoCont { get; set; }

        public System.DateTime XNVanChuyenXacNhanLenTau { get; set; }

        public System.DateTime XNVanChuyenDuKienDen { get; set; }

        /// <summary>
        /// Every KTThuNo field except XacNhanRelease is text, ThuBalance included, so no numeric
        /// range check applies to it.
        /// </summary>
        public string KTThuNoDebitNote { get; set; }

        public string KTThuNoThuBalance { get; set; }

        public bool KTThuNoXacNhanRelease { get; set; }

        public string KTThuNoTraChungTu { get; set; }

        /// <summary>
        /// Both audit names must be non-blank, as Required rejects null, empty and whitespace-only
        /// strings by default.
        /// </summary>
        [Required(ErrorMessage = "UserUpdate Not Empty")]
        public string UserUpdate { get; set; }

        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }

        /// <summary>
        /// None of the fields from here to the end carry attributes, so any of them may be null or
        /// default without failing validation.
        /// </summary>
        public string ComputerWorking { get; set; }
        public Nullable<System.DateTime> NgayHoanThanh { get; set; }
        public string XNVanChuyenNote { get; set; }
        public string FK_SaleAdmin { get; set; }
        public System.DateTime QCNgayXem { get; set; }
        public string QCNote { get; set; }
        /// <summary>
        /// Keys here mix Guid, int and string types; the nullable ones (FK_CutomerDataId,
        /// FK_Country, FK_ContainerType, FK_ContainerSize, FK_Market, FK_BankAccount) can be left
        /// null.
        /// </summary>
        public Nullable<System.Guid> FK_CutomerDataId { get; set; }
        public string DeliveryMethod { get; set; }
        public Nullable<decimal> ContainerTotal { get; set; }
        public string FK_FromPort { get; set; }
        public string FK_ToPort { get; set; }
        public string PortNote { get; set; }
        public string PaymentCondition { get; set; }
        public Nullable<int> FK_Country { get; set; }
        public string SoDH { get; set; }
        public Nullable<int> FK_ContainerType { get; set; }
        public Nullable<int> FK_ContainerSize { get; set; }
        public System.DateTime QANgayXem { get; set; }
        public string QANote { get; set; }
        public string QAPartnumber { get; set; }
        public string Brand { get; set; }
        public string CurrencyCode { get; set; }
        public Nullable<decimal> ExchangeRate { get; set; }
        public string InputUser { get; set; }
        /// <summary>
        /// These totals are independent nullable decimals; nothing here derives TotalAmount from
        /// SubTotalAmount, ExtraChargesTotal or CommissionAmount, so any agreement between them
        /// rests on whoever fills them in.
        /// </summary>
        public Nullable<decimal> SubTotalAmount { get; set; }
        public Nullable<decimal> ExtraChargesTotal { get; set; }
        public Nullable<decimal> CommissionPercent { get; set; }
        public Nullable<decimal> CommissionAmount { get; set; }
        public Nullable<decimal> TotalAmount { get; set; }
        public Nullable<decimal> ActualReceived { get; set; }
        public Nullable<decimal> DepositPercent { get; set; }
        public Nullable<decimal> FixedDepositAmount { get; set; }
        public Nullable<int> FK_Market { get; set; }
        public Nullable<System.Guid> FK_BankAccount { get; set; }
        public bool ThietKeDung { get; set; }
        public System.DateTime ThietKeDate { get; set; }
        public string ThietKeNote { get; set; }
        public string ConsigneeType { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneeAddress { get; set; }
        public string NotifyPartyType { get; set; }
        public string NotifyPartyName { get; set; }
        public string NotifyPartyAddress { get; set; }
        public string DeliveryTerm { get; set; }
        public string OrderTitle { get; set; }
        public string ComNote { get; set; }
    }
}
