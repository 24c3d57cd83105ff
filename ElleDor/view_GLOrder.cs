/*
 * Holds one order as a single flat object with more than a hundred auto-properties and no methods,
 * so no field is computed, checked or kept in step with another inside the class. Many fields come
 * in groups that share a prefix, combining a bool? flag, DateTime? values and string notes. Most
 * fields are nullable, so null marks a value that was never supplied. The few plain value types
 * read 0, false or DateTime.MinValue until set.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GLOrder
    {
        /// <summary>
        /// Id is a non-nullable Guid, so a new instance reads Guid.Empty until a value is assigned.
        /// </summary>
        public Guid Id { get; set; }
        public string SoPi { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// NgayOrder and NgayHenGiaoHang are plain DateTime, so they always hold some value. Until
        /// assigned they read DateTime.MinValue.
        /// </summary>
        public DateTime NgayOrder { get; set; }
        /// <summary>
        /// FK_GLLine is a string, the same type as view_GLLine.Id. FK_GLOrderType and
        /// FK_HROrganization are non-nullable Guids.
        /// </summary>
        public string FK_GLLine { get; set; }
        public Guid FK_GLOrderType { get; set; }
        public Guid FK_HROrganization { get; set; }
        public DateTime NgayHenGiaoHang { get; set; }
        /// <summary>
        /// From here on, each prefix group pairs a bool? flag with DateTime? values and string
        /// notes. A bool? has three states, so null stays distinct from false.
        /// </summary>
        public bool? KtKeToanIsCocDonHang { get; set; }
        public DateTime? KtKeToanNgayNhanCoc { get; set; }
        public string KtKeToanGhiChu { get; set; }
        public bool? SANhanThietKe { get; set; }
        public DateTime? SANhanNgayGuiThietKe { get; set; }
        public DateTime? SANhanNgayChotThietKe { get; set; }
        public string SANhanNote { get; set; }
        public bool? SAThungKhayIsThietKe { get; set; }
        public DateTime? SAThungKhayNgayGuiThietKe { get; set; }
        public DateTime? SAThungKhayNgayChotThietKe { get; set; }
        public string SAThungKhayNOTE { get; set; }
        /// <summary>
        /// The five TM groups that follow repeat one five-field shape: a bool? status, two
        /// DateTime? values, Note and NoteDP. There is no shared type for this shape, so a change
        /// to it must be repeated in each group.
        /// </summary>
        public bool? TMLonChaiIsTinhTrang { get; set; }
        public DateTime? TMLonChaiNgayDat { get; set; }
        public DateTime? TMLonChaiNgayVe { get; set; }
        public string TMLonChaiNote { get; set; }
        public string TMLonChaiNoteDP { get; set; }
        public bool? TMNapIsTinhTrang { get; set; }
        public DateTime? TMNapNgayDat { get; set; }
        public DateTime? TMNapNgayVe { get; set; }
        public string TMNapNote { get; set; }
        public string TMNapNoteDP { get; set; }
        public bool? TMNhanIsTinhTrang { get; set; }
        public DateTime? TMNhanNgayDat { get; set; }
        public DateTime? TMNhanNgayVe { get; set; }
        public string TMNhanNote { get; set; }
        public string TMNhanNoteDP { get; set; }
        public bool? TMThungKhayIsTinhTrang { get; set; }
        public DateTime? TMThungKhayNgayDat { get; set; }
        public DateTime? TMThungKhayNgayVe { get; set; }
        public string TMThungKhayNote { get; set; }
        public string TMThungKhayNoteDP { get; set; }
        public bool? TMPhuKienDongGoiIsTinhTrang { get; set; }
        public DateTime? TMPhuKienDongGoiNgayDat { get; set; }
        public DateTime? TMPhuKienDongGoiNgayVe { get; set; }
        public string TMPhuKienDongGoiNote { get; set; }
        public string TMPhuKienDongGoiNoteDP { get; set; }
        public DateTime? SXLichSXNgayBDSanXuat { get; set; }
        public DateTime? SXLichSXNgayKTSanXuat { get; set; }
        public bool? SXLichSXNgayXNIsSanXuat { get; set; }
        public DateTime? SXLichSXNgayXNSanXuat { get; set; }
        public string SXLichSXNoteSanXuat { get; set; }
        public string SXLichSXLyDoChuaCoLich { get; set; }
        public DateTime? SXLichDGNgay { get; set; }
        public string SXLichDGLyDoChuaCoLich { get; set; }
        public bool? XNBookingTinhTrang { get; set; }
        public DateTime? XNBookingNgayCutOff { get; set; }
        public bool? XNVanChuyenIsXacNhanKipBooking { get; set; }
        public DateTime? XNVanChuyenNgayKeoCont { get; set; }
        public DateTime? XNVanChuyenXacNhanLenTau { get; set; }
        public DateTime? XNVanChuyenDuKienDen { get; set; }
        public string KTThuNoDebitNote { get; set; }
        public string KTThuNoThuBalance { get; set; }
        public bool? KTThuNoXacNhanRelease { get; set; }
        public string KTThuNoTraChungTu { get; set; }
        public string XNVanChuyenNote { get; set; }
        /// <summary>
        /// LastUpdate, CreateDate and Inactive are non-nullable, so a new instance reads
        /// DateTime.MinValue and false for them. Nothing in the class sets LastUpdate when other
        /// fields change.
        /// </summary>
        public DateTime LastUpdate { get; set; }
        public string UserUpdate { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        public string ComputerWorking { get; set; }

        /// <summary>
        /// The name, type, organization and line text fields from here on are separate strings.
        /// Changing a key field above does not change them.
        /// </summary>
        public string CreateUserFullName { get; set; }
        public string UserUpdateFullName { get; set; }

        public string OrderTypeName { get; set; }
        public string ShortName { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationNameEN { get; set; }
        public string AddressEN { get; set; }
        public string Logo { get; set; }
        public string StampUrl { get; set; }
        public string ORContact { get; set; }

        public string LineName { get; set; }
        public string StatusOrder { get; set; }


        public System.DateTime? NgayHoanThanh { get; set; }
        public int? TrackingStatus { get; set; }
        public string TrackingStatusName { get; set; }
        public DateTime? QCCheckDate { get; set; }
        public string QCCheckNote { get; set; }
        public DateTime? QACheckDate { get; set; }
        public string QAChecknote { get; set; }
        public string QAPartNumber { get; set; }
        /// <summary>
        /// DateDiffVal and LateDiffVal are int?, while WarningData and LateWarningData are plain
        /// int. With new view_GLOrder(), DateDiffVal is null but WarningData is 0, so only the int?
        /// pair can show that no value was supplied. No code here derives either warning value from
        /// its difference value.
        /// </summary>
        public int? DateDiffVal { get; set; }
        public int WarningData { get; set; }
        public int? LateDiffVal { get; set; }
        public int LateWarningData { get; set; }
        public int? FileAttach { get; set; }
        public string ADFullName { get; set; }
        public string FK_SaleAdmin { get; set; }
        public string SaleNickName { get; set; }
        public string SaleAdminNickName { get; set; }
        public Guid? FK_SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        /// <summary>
        /// FK_CutomerDataId is Guid?, so an order may carry no customer key. The Customer text
        /// fields further down are set independently of it.
        /// </summary>
        public Guid? FK_CutomerDataId { get; set; }
        public string DeliveryMethod { get; set; }
        public decimal? ContainerTotal { get; set; }
        public string FK_FromPort { get; set; }
        public string FK_ToPort { get; set; }
        public string PortNote { get; set; }
        public string PaymentCondition { get; set; }
        /// <summary>
        /// FK_Country and FK_Market are int?, unlike the Guid and string keys in this class, so
        /// they compare only with int values.
        /// </summary>
        public int? FK_Country { get; set; }
        public string SoDH { get; set; }
        /// <summary>
        /// Mã số của loại container
        /// </summary>
        public int? TypeId { get; set; }
        /// <summary>
        /// Tên của loại container
        /// </summary>
        public string ContainerTypeName { get; set; }
        /// <summary>
        /// Mã số của kích thước container
        /// </summary>
        public int? SizeId { get; set; }
        /// <summary>
        /// Tên kích thước container
        /// </summary>
        public string SizeName { get; set; }
        /// <summary>
        /// Each NgayCapNhat field, like KTFinishDate, is its own DateTime?. The class sets none of
        /// them, so each changes only when assigned.
        /// </summary>
        public DateTime? KTNgayCapNhat { get; set; }
        public DateTime? SANgayCapNhat { get; set; }
        public DateTime? TMNgayCapNhat { get; set; }
        public DateTime? SXNgayCapNhat { get; set; }
        public System.DateTime? KTFinishDate { get; set; }
        public DateTime? DPNgayCapNhat { get; set; }
        public DateTime? QANgayCapNhat { get; set; }
        public DateTime? DGNgayCapNhat { get; set; }
        public DateTime? XKNgayCapNhat { get; set; }
        public string CountryName { get; set; }
        public string SalesTeam { get; set; }
        public string adminSalesTeam { get; set; }
        public string Brand { get; set; }
        public int? HaveDetail { get; set; }
        /// <summary>
        /// BomProcess is a plain int, so it reads 0 on a new instance, while HaveDetail is int? and
        /// starts null. BomProcessText is separate text and is not derived from BomProcess.
        /// </summary>
        public int BomProcess { get; set; }
        public string CurrencyCode { get; set; }
        public string BomProcessText { get; set; }
        public decimal? ExchangeRate { get; set; }
        /// <summary>
        /// FK_ProcessStatusId is decimal?, unlike the Guid keys, so it compares by numeric value.
        /// StatusName and ProcessTextColor are stored beside it as text.
        /// </summary>
        public decimal? FK_ProcessStatusId { get; set; }
        public string StatusName { get; set; }
        public String ProcessTextColor { get; set; }
        /// <summary>
        /// The Approved and Manager groups each pair a user string with a DateTime? and a note.
        /// Their full names are separate fields below, so setting a user does not fill in its full
        /// name.
        /// </summary>
        public string ApprovedUser { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string ApprovedNote { get; set; }
        public string ManagerUser { get; set; }
        public DateTime? ManagerDate { get; set; }
        public string ManagerNote { get; set; }

        public string ApprovedFullName { get; set; }
        public string ManagerFullName { get; set; }
        public string InputUser { get; set; }
        public string InputFullName { get; set; }
        public string ContinentName { get; set; }
        public string KTCocDonHangStatus { get; set; }
        public bool? IsSelected { get; set; }
        public Guid? FK_ProformaInvoice { get; set; }
        /// <summary>
        /// The amount fields are independent decimal? values. For example, SubTotalAmount 1000 and
        /// CommissionPercent 5 do not make CommissionAmount 50 or change TotalAmount, because no
        /// code here computes them.
        /// </summary>
        public decimal? SubTotalAmount { get; set; }
        public decimal? ExtraChargesTotal { get; set; }
        public decimal? CommissionPercent { get; set; }
        public decimal? CommissionAmount { get; set; }
        public decimal? TotalAmount { get; set; }
        public decimal? ActualReceived { get; set; }
        public int? FK_Market { get; set; }
        public string CustomerDataCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerCompanyAddress { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerTaxCode { get; set; }
        public bool? PublicData { get; set; }
        /// <summary>
        /// DepositPercent, DepositFromItems, DepositFromCharges, DepositAmount and
        /// FixedDepositAmount follow the same rule: each is stored as set and none is derived from
        /// the others.
        /// </summary>
        public decimal? DepositPercent { get; set; }
        public decimal? DepositFromItems { get; set; }
        public decimal? DepositFromCharges { get; set; }
        public decimal? DepositAmount { get; set; }
        /// <summary>
        /// FK_BankAccount is a Guid?, the same type as view_GLOrderBank.Id. The bank text fields
        /// that follow are separate strings on the order, so editing a view_GLOrderBank object
        /// leaves them unchanged.
        /// </summary>
        public Guid? FK_BankAccount { get; set; }
        public string AccountNo { get; set; }
        public string AccountName { get; set; }
        public string BankName { get; set; }
        public string SwiftCode { get; set; }
        public string BankAddress { get; set; }
        public string FromPortName { get; set; }
        public string ToPortName { get; set; }
        public string TenThiTruong { get; set; }
        public decimal? FixedDepositAmount { get; set; }
        public DateTime? DesignConfirmDate { get; set; }
        public bool? DesignConfirm { get; set; }
        public string DesignNote { get; set; }
        public string DesignUser { get; set; }
        public string DesignFullName { get; set; }

        /// <summary>
        /// The consignee and notify party fields are each three strings for type, name and address.
        /// They have no validation, so any of them may be null.
        /// </summary>
        public string ConsigneeType { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneeAddress { get; set; }
        public string NotifyPartyType { get; set; }
        public string NotifyPartyName { get; set; }
        public string NotifyPartyAddress { get; set; }

        public string DeliveryTerm { get; set; }
        public string OrderTitle { get; set; }
        public string CommisionNote { get; set; }
        public string TenKhuVucEN { get; set; }
        /// <summary>
        /// Số thứ tự lần chỉnh sửa PI cuối cùng
        /// </summary>
        public int? LastRevisionNumber { get; set; }
        /// <summary>
        /// Ngày chỉnh sửa PI cuối cùng
        /// </summary>
        public DateTime? LastRevisionDate { get; set; }
        /// <summary>
        /// Loại chỉnh sửa PI cuối cùng
        /// </summary>
        public string LastRevisionType { get; set; }
        public string PiNumber { get; set; }
        public int? PiNumberCounter { get; set; }
    }
}
