/*
 * Holds one order row, keyed by a Guid, with a long run of per-stage fields grouped by name
 * prefix. Most stage fields are nullable, so an unset flag or date is null rather than false or a
 * default date. The amounts, deposit and commission fields are plain stored values; this class
 * computes nothing and enforces no relation between them. Line, organization, customer, bank
 * account and proforma invoice are held only as foreign key values.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Export order with the state of each stage (accounting, design, purchasing, production, booking, shipping).
    /// </summary>
    [Serializable]
    public class GLOrder
    {
        public System.Guid Id { get; set; }
        public string SoPi { get; set; }
        public string Note { get; set; }
        public System.DateTime NgayOrder { get; set; }
        /// <summary>
        /// A string key, of the same type as GLLine.Id.
        /// </summary>
        public string FK_GLLine { get; set; }
        public System.Guid FK_GLOrderType { get; set; }
        /// <summary>
        /// A required Guid, of the same type as GLOrderBank.FK_HROrganization.
        /// </summary>
        public System.Guid FK_HROrganization { get; set; }
        public System.DateTime NgayHenGiaoHang { get; set; }
        /// <summary>
        /// Each stage group pairs a nullable bool flag with nullable dates and free-text notes. A
        /// null flag means the stage has no answer yet, which differs from false.
        /// </summary>
        public Nullable<bool> KtKeToanIsCocDonHang { get; set; }
        public Nullable<System.DateTime> KtKeToanNgayNhanCoc { get; set; }
        public string KtKeToanGhiChu { get; set; }
        /// <summary>
        /// The SA groups each hold a flag, two dates and one note.
        /// </summary>
        public Nullable<bool> SANhanThietKe { get; set; }
        public Nullable<System.DateTime> SANhanNgayGuiThietKe { get; set; }
        public Nullable<System.DateTime> SANhanNgayChotThietKe { get; set; }
        public string SANhanNote { get; set; }
        public Nullable<bool> SAThungKhayIsThietKe { get; set; }
        public Nullable<System.DateTime> SAThungKhayNgayGuiThietKe { get; set; }
        public Nullable<System.DateTime> SAThungKhayNgayChotThietKe { get; set; }
        public string SAThungKhayNOTE { get; set; }
        /// <summary>
        /// The five TM groups share one pattern: a flag, two nullable dates and two separate note
        /// strings, NoteDP and Note.
        /// </summary>
        public Nullable<bool> TMLonChaiIsTinhTrang { get; set; }
        public Nullable<System.DateTime> TMLonChaiNgayDat { get; set; }
        public Nullable<System.DateTime> TMLonChaiNgayVe { get; set; }
        public string TMLonChaiNoteDP { get; set; }
        public string TMLonChaiNote { get; set; }
        public Nullable<bool> TMNapIsTinhTrang { get; set; }
        public Nullable<System.DateTime> TMNapNgayDat { get; set; }
        public Nullable<System.DateTime> TMNapNgayVe { get; set; }
        public string TMNapNoteDP { get; set; }
        public string TMNapNote { get; set; }
        public Nullable<bool> TMNhanIsTinhTrang { get; set; }
        public Nullable<System.DateTime> TMNhanNgayDat { get; set; }
        public Nullable<System.DateTime> TMNhanNgayVe { get; set; }
        public string TMNhanNoteDP { get; set; }
        public string TMNhanNote { get; set; }
        public Nullable<bool> TMThungKhayIsTinhTrang { get; set; }
        public Nullable<System.DateTime> TMThungKhayNgayDat { get; set; }
        public Nullable<System.DateTime> TMThungKhayNgayVe { get; set; }
        public string TMThungKhayNoteDP { get; set; }
        public string TMThungKhayNote { get; set; }
        public Nullable<bool> TMPhuKienDongGoiIsTinhTrang { get; set; }
        public Nullable<System.DateTime> TMPhuKienDongGoiNgayDat { get; set; }
        public Nullable<System.DateTime> TMPhuKienDongGoiNgayVe { get; set; }
        public string TMPhuKienDongGoiNoteDP { get; set; }
        public string TMPhuKienDongGoiNote { get; set; }
        /// <summary>
        /// The SX fields hold schedule dates, a confirmation flag with its date, and text reasons
        /// for a missing schedule.
        /// </summary>
        public Nullable<System.DateTime> SXLichSXNgayBDSanXuat { get; set; }
        public Nullable<System.DateTime> SXLichSXNgayKTSanXuat { get; set; }
        public Nullable<bool> SXLichSXNgayXNIsSanXuat { get; set; }
        public Nullable<System.DateTime> SXLichSXNgayXNSanXuat { get; set; }
        public string SXLichSXNoteSanXuat { get; set; }
        public string SXLichSXLyDoChuaCoLich { get; set; }
        public Nullable<System.DateTime> SXLichDGNgay { get; set; }
        public string SXLichDGLyDoChuaCoLich { get; set; }
        /// <summary>
        /// The XN fields hold a booking flag with its cut-off date and the nullable dates of the
        /// later shipping steps.
        /// </summary>
        public Nullable<bool> XNBookingTinhTrang { get; set; }
        public Nullable<System.DateTime> XNBookingNgayCutOff { get; set; }
        public Nullable<bool> XNVanChuyenIsXacNhanKipBooking { get; set; }
        public Nullable<System.DateTime> XNVanChuyenNgayKeoCont { get; set; }
        public Nullable<System.DateTime> XNVanChuyenXacNhanLenTau { get; set; }
        public Nullable<System.DateTime> XNVanChuyenDuKienDen { get; set; }
        /// <summary>
        /// Apart from the release flag, the KTThuNo fields are free text, so no amount in them is
        /// typed as a number.
        /// </summary>
        public string KTThuNoDebitNote { get; set; }
        public string KTThuNoThuBalance { get; set; }
        public Nullable<bool> KTThuNoXacNhanRelease { get; set; }
        public string KTThuNoTraChungTu { get; set; }
        /// <summary>
        /// LastUpdate, CreateDate and the Inactive flag are not nullable, so every row carries
        /// them.
        /// </summary>
        public System.DateTime LastUpdate { get; set; }
        public string UserUpdate { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        public string ComputerWorking { get; set; }
        public string StatusOrder { get; set; }
        /// <summary>
        /// Kept as raw bytes; this class neither sets nor compares them.
        /// </summary>
        public byte[] RowVersion { get; set; }
        public Nullable<System.DateTime> NgayHoanThanh { get; set; }
        /// <summary>
        /// A plain nullable int; no enum for its values is shown with this class.
        /// </summary>
        public Nullable<int> TrackingStatus { get; set; }
        public Nullable<System.DateTime> QACheckDate { get; set; }
        public string QAPartNumber { get; set; }
        public string QAChecknote { get; set; }
        public Nullable<System.DateTime> QCCheckDate { get; set; }
        public string QCCheckNote { get; set; }
        public string XNVanChuyenNote { get; set; }
        public string FK_SaleAdmin { get; set; }
        public Nullable<System.Guid> FK_CutomerDataId { get; set; }
        public string DeliveryMethod { get; set; }
        /// <summary>
        /// A decimal, so it can hold a fractional count.
        /// </summary>
        public Nullable<decimal> ContainerTotal { get; set; }
        public string FK_FromPort { get; set; }
        public string FK_ToPort { get; set; }
        public string PortNote { get; set; }
        public string PaymentCondition { get; set; }
        public Nullable<int> FK_Country { get; set; }
        public string SoDH { get; set; }
        public string InputUser { get; set; }
        public string Brand { get; set; }
        public Nullable<int> FK_ContainerType { get; set; }
        public Nullable<int> FK_ContainerSize { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Nullable; this class does not check it against CurrencyCode or apply it to any amount.
        /// </summary>
        public Nullable<decimal> ExchangeRate { get; set; }
        public Nullable<System.Guid> FK_ProformaInvoice { get; set; }
        /// <summary>
        /// Both DepositPercent and FixedDepositAmount may be set or null at once; this class does
        /// not choose between them.
        /// </summary>
        public Nullable<decimal> DepositPercent { get; set; }
        public Nullable<decimal> FixedDepositAmount { get; set; }
        public Nullable<int> FK_Market { get; set; }
        /// <summary>
        /// All money fields are nullable decimals. TotalAmount is stored, not computed from
        /// SubTotalAmount, ExtraChargesTotal or CommissionAmount here.
        /// </summary>
        public Nullable<decimal> SubTotalAmount { get; set; }
        public Nullable<decimal> ExtraChargesTotal { get; set; }
        public Nullable<decimal> CommissionPercent { get; set; }
        public Nullable<decimal> CommissionAmount { get; set; }
        public Nullable<decimal> TotalAmount { get; set; }
        public Nullable<decimal> ActualReceived { get; set; }
        /// <summary>
        /// Of the same type as GLOrderBank.Id.
        /// </summary>
        public Nullable<System.Guid> FK_BankAccount { get; set; }
        public Nullable<decimal> FK_ProcessStatusId { get; set; }
        /// <summary>
        /// Consignee and notify party are each a triple of free strings (type, name and address)
        /// with no separate address record.
        /// </summary>
        public string ConsigneeType { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneeAddress { get; set; }
        public string NotifyPartyType { get; set; }
        public string NotifyPartyName { get; set; }
        public string NotifyPartyAddress { get; set; }
        public string DeliveryTerm { get; set; }
        public string CommisionNote { get; set; }
    }
}
