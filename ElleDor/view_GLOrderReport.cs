namespace ElleDor
{
 using System;

	[Serializable]
	public class view_GLOrderReport
	{

		/// <summary>
		/// Id
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// SoPi
		/// </summary>
		public string SoPi { get; set; }
		/// <summary>
		/// Note
		/// </summary>
		public string Note { get; set; }
		/// <summary>
		/// NgayOrder
		/// </summary>
		public System.DateTime NgayOrder { get; set; }
		/// <summary>
		/// FK_GLLine
		/// </summary>
		public string FK_GLLine { get; set; }
		/// <summary>
		/// FK_GLOrderType
		/// </summary>
		public System.Guid FK_GLOrderType { get; set; }
		/// <summary>
		/// FK_HROrganization
		/// </summary>
		public System.Guid FK_HROrganization { get; set; }
		/// <summary>
		/// NgayHenGiaoHang
		/// </summary>
		public System.DateTime NgayHenGiaoHang { get; set; }
		/// <summary>
		/// KtKeToanIsCocDonHang
		/// </summary>
		public System.Boolean? KtKeToanIsCocDonHang { get; set; }
		/// <summary>
		/// KtKeToanNgayNhanCoc
		/// </summary>
		public System.DateTime? KtKeToanNgayNhanCoc { get; set; }
		/// <summary>
		/// KtKeToanGhiChu
		/// </summary>
		public string KtKeToanGhiChu { get; set; }
		/// <summary>
		/// SANhanThietKe
		/// </summary>
		public System.Boolean? SANhanThietKe { get; set; }
		/// <summary>
		/// SANhanNgayGuiThietKe
		/// </summary>
		public System.DateTime? SANhanNgayGuiThietKe { get; set; }
		/// <summary>
		/// SANhanNgayChotThietKe
		/// </summary>
		public System.DateTime? SANhanNgayChotThietKe { get; set; }
		/// <summary>
		/// SANhanNote
		/// </summary>
		public string SANhanNote { get; set; }
		/// <summary>
		/// SAThungKhayIsThietKe
		/// </summary>
		public System.Boolean? SAThungKhayIsThietKe { get; set; }
		/// <summary>
		/// SAThungKhayNgayGuiThietKe
		/// </summary>
		public System.DateTime? SAThungKhayNgayGuiThietKe { get; set; }
		/// <summary>
		/// SAThungKhayNgayChotThietKe
		/// </summary>
		public System.DateTime? SAThungKhayNgayChotThietKe { get; set; }
		/// <summary>
		/// SAThungKhayNOTE
		/// </summary>
		public string SAThungKhayNOTE { get; set; }
		/// <summary>
		/// TMLonChaiIsTinhTrang
		/// </summary>
		public System.Boolean? TMLonChaiIsTinhTrang { get; set; }
		/// <summary>
		/// TMLonChaiNgayDat
		/// </summary>
		public System.DateTime? TMLonChaiNgayDat { get; set; }
		/// <summary>
		/// TMLonChaiNgayVe
		/// </summary>
		public System.DateTime? TMLonChaiNgayVe { get; set; }
		/// <summary>
		/// TMLonChaiNote
		/// </summary>
		public string TMLonChaiNote { get; set; }
		/// <summary>
		/// TMLonChaiNoteDP
		/// </summary>
		public string TMLonChaiNoteDP { get; set; }
		/// <summary>
		/// TMNapIsTinhTrang
		/// </summary>
		public System.Boolean? TMNapIsTinhTrang { get; set; }
		/// <summary>
		/// TMNapNgayDat
		/// </summary>
		public System.DateTime? TMNapNgayDat { get; set; }
		/// <summary>
		/// TMNapNgayVe
		/// </summary>
		public System.DateTime? TMNapNgayVe { get; set; }
		/// <summary>
		/// TMNapNote
		/// </summary>
		public string TMNapNote { get; set; }
		/// <summary>
		/// TMNapNoteDP
		/// </summary>
		public string TMNapNoteDP { get; set; }
		/// <summary>
		/// TMNhanIsTinhTrang
		/// </summary>
		public System.Boolean? TMNhanIsTinhTrang { get; set; }
		/// <summary>
		/// TMNhanNgayDat
		/// </summary>
		public System.DateTime? TMNhanNgayDat { get; set; }
		/// <summary>
		/// TMNhanNgayVe
		/// </summary>
		public System.DateTime? TMNhanNgayVe { get; set; }
		/// <summary>
		/// TMNhanNote
		/// </summary>
		public string TMNhanNote { get; set; }
		/// <summary>
		/// TMNhanNoteDP
		/// </summary>
		public string TMNhanNoteDP { get; set; }
		/// <summary>
		/// TMThungKhayIsTinhTrang
		/// </summary>
		public System.Boolean? TMThungKhayIsTinhTrang { get; set; }
		/// <summary>
		/// TMThungKhayNgayDat
		/// </summary>
		public System.DateTime? TMThungKhayNgayDat { get; set; }
		/// <summary>
		/// TMThungKhayNgayVe
		/// </summary>
		public System.DateTime? TMThungKhayNgayVe { get; set; }
		/// <summary>
		/// TMThungKhayNote
		/// </summary>
		public string TMThungKhayNote { get; set; }
		/// <summary>
		/// TMThungKhayNoteDP
		/// </summary>
		public string TMThungKhayNoteDP { get; set; }
		/// <summary>
		/// TMPhuKienDongGoiIsTinhTrang
		/// </summary>
		public System.Boolean? TMPhuKienDongGoiIsTinhTrang { get; set; }
		/// <summary>
		/// TMPhuKienDongGoiNgayDat
		/// </summary>
		public System.DateTime? TMPhuKienDongGoiNgayDat { get; set; }
		/// <summary>
		/// TMPhuKienDongGoiNgayVe
		/// </summary>
		public System.DateTime? TMPhuKienDongGoiNgayVe { get; set; }
		/// <summary>
		/// TMPhuKienDongGoiNote
		/// </summary>
		public string TMPhuKienDongGoiNote { get; set; }
		/// <summary>
		/// TMPhuKienDongGoiNoteDP
		/// </summary>
		public string TMPhuKienDongGoiNoteDP { get; set; }
		/// <summary>
		/// SXLichSXNgayBDSanXuat
		/// </summary>
		public System.DateTime? SXLichSXNgayBDSanXuat { get; set; }
		/// <summary>
		/// SXLichSXNgayKTSanXuat
		/// </summary>
		public System.DateTime? SXLichSXNgayKTSanXuat { get; set; }
		/// <summary>
		/// SXLichSXNgayXNIsSanXuat
		/// </summary>
		public System.Boolean? SXLichSXNgayXNIsSanXuat { get; set; }
		/// <summary>
		/// SXLichSXNgayXNSanXuat
		/// </summary>
		public System.DateTime? SXLichSXNgayXNSanXuat { get; set; }
		/// <summary>
		/// SXLichSXNoteSanXuat
		/// </summary>
		public string SXLichSXNoteSanXuat { get; set; }
		/// <summary>
		/// SXLichSXLyDoChuaCoLich
		/// </summary>
		public string SXLichSXLyDoChuaCoLich { get; set; }
		/// <summary>
		/// SXLichDGNgay
		/// </summary>
		public System.DateTime? SXLichDGNgay { get; set; }
		/// <summary>
		/// SXLichDGLyDoChuaCoLich
		/// </summary>
		public string SXLichDGLyDoChuaCoLich { get; set; }
		/// <summary>
		/// XNBookingTinhTrang
		/// </summary>
		public System.Boolean? XNBookingTinhTrang { get; set; }
		/// <summary>
		/// XNBookingNgayCutOff
		/// </summary>
		public System.DateTime? XNBookingNgayCutOff { get; set; }
		/// <summary>
		/// XNVanChuyenIsXacNhanKipBooking
		/// </summary>
		public System.Boolean? XNVanChuyenIsXacNhanKipBooking { get; set; }
		/// <summary>
		/// XNVanChuyenNgayKeoCont
		/// </summary>
		public System.DateTime? XNVanChuyenNgayKeoCont { get; set; }
		/// <summary>
		/// XNVanChuyenXacNhanLenTau
		/// </summary>
		public System.DateTime? XNVanChuyenXacNhanLenTau { get; set; }
		/// <summary>
		/// XNVanChuyenDuKienDen
		/// </summary>
		public System.DateTime? XNVanChuyenDuKienDen { get; set; }
		/// <summary>
		/// KTThuNoDebitNote
		/// </summary>
		public string KTThuNoDebitNote { get; set; }
		/// <summary>
		/// KTThuNoThuBalance
		/// </summary>
		public string KTThuNoThuBalance { get; set; }
		/// <summary>
		/// KTThuNoXacNhanRelease
		/// </summary>
		public System.Boolean? KTThuNoXacNhanRelease { get; set; }
		/// <summary>
		/// KTThuNoTraChungTu
		/// </summary>
		public string KTThuNoTraChungTu { get; set; }
		/// <summary>
		/// XNVanChuyenNote
		/// </summary>
		public string XNVanChuyenNote { get; set; }
		/// <summary>
		/// LastUpdate
		/// </summary>
		public System.DateTime LastUpdate { get; set; }
		/// <summary>
		/// UserUpdate
		/// </summary>
		public string UserUpdate { get; set; }
		/// <summary>
		/// CreateDate
		/// </summary>
		public System.DateTime CreateDate { get; set; }
		/// <summary>
		/// CreateUser
		/// </summary>
		public string CreateUser { get; set; }
		/// <summary>
		/// Inactive
		/// </summary>
		public System.Boolean Inactive { get; set; }
		/// <summary>
		/// ComputerWorking
		/// </summary>
		public string ComputerWorking { get; set; }
		/// <summary>
		/// CreateUserFullName
		/// </summary>
		public string CreateUserFullName { get; set; }
		/// <summary>
		/// UserUpdateFullName
		/// </summary>
		public string UserUpdateFullName { get; set; }
		/// <summary>
		/// OrderTypeName
		/// </summary>
		public string OrderTypeName { get; set; }
		/// <summary>
		/// ShortName
		/// </summary>
		public string ShortName { get; set; }
		/// <summary>
		/// OrganizationName
		/// </summary>
		public string OrganizationName { get; set; }
		/// <summary>
		/// LineName
		/// </summary>
		public string LineName { get; set; }
		/// <summary>
		/// StatusOrder
		/// </summary>
		public string StatusOrder { get; set; }
		/// <summary>
		/// NgayHoanThanh
		/// </summary>
		public System.DateTime? NgayHoanThanh { get; set; }
		/// <summary>
		/// TrackingStatus
		/// </summary>
		public System.Int32? TrackingStatus { get; set; }
		/// <summary>
		/// TrackingStatusName
		/// </summary>
		public string TrackingStatusName { get; set; }
		/// <summary>
		/// QCCheckDate
		/// </summary>
		public System.DateTime? QCCheckDate { get; set; }
		/// <summary>
		/// QCCheckNote
		/// </summary>
		public string QCCheckNote { get; set; }
		/// <summary>
		/// QACheckDate
		/// </summary>
		public System.DateTime? QACheckDate { get; set; }
		/// <summary>
		/// QAChecknote
		/// </summary>
		public string QAChecknote { get; set; }
		/// <summary>
		/// QAPartNumber
		/// </summary>
		public string QAPartNumber { get; set; }
		/// <summary>
		/// DateDiffVal
		/// </summary>
		public System.Int32? DateDiffVal { get; set; }
		/// <summary>
		/// WarningData
		/// </summary>
		public System.Int32 WarningData { get; set; }
		/// <summary>
		/// LateDiffVal
		/// </summary>
		public System.Int32? LateDiffVal { get; set; }
		/// <summary>
		/// LateWarningData
		/// </summary>
		public System.Int32 LateWarningData { get; set; }
		/// <summary>
		/// FileAttach
		/// </summary>
		public System.Int32? FileAttach { get; set; }
		/// <summary>
		/// ADFullName
		/// </summary>
		public string ADFullName { get; set; }
		/// <summary>
		/// FK_SaleAdmin
		/// </summary>
		public string FK_SaleAdmin { get; set; }
		/// <summary>
		/// FK_SubDepartmentID
		/// </summary>
		public System.Guid? FK_SubDepartmentID { get; set; }
		/// <summary>
		/// SubDepartmentName
		/// </summary>
		public string SubDepartmentName { get; set; }
		/// <summary>
		/// FK_CutomerDataId
		/// </summary>
		public System.Guid? FK_CutomerDataId { get; set; }
		/// <summary>
		/// DeliveryMethod
		/// </summary>
		public string DeliveryMethod { get; set; }
		/// <summary>
		/// ContainerTotal
		/// </summary>
		public System.Decimal? ContainerTotal { get; set; }
		/// <summary>
		/// FK_FromPort
		/// </summary>
		public string FK_FromPort { get; set; }
		/// <summary>
		/// FK_ToPort
		/// </summary>
		public string FK_ToPort { get; set; }
		/// <summary>
		/// PortNote
		/// </summary>
		public string PortNote { get; set; }
		/// <summary>
		/// PaymentCondition
		/// </summary>
		public string PaymentCondition { get; set; }
		/// <summary>
		/// FK_Country
		/// </summary>
		public System.Int32? FK_Country { get; set; }
		/// <summary>
		/// SoDH
		/// </summary>
		public string SoDH { get; set; }
		/// <summary>
		/// TypeId
		/// </summary>
		public System.Int32? TypeId { get; set; }
		/// <summary>
		/// ContainerTypeName
		/// </summary>
		public string ContainerTypeName { get; set; }
		/// <summary>
		/// SizeId
		/// </summary>
		public System.Int32? SizeId { get; set; }
		/// <summary>
		/// SizeName
		/// </summary>
		public string SizeName { get; set; }
		/// <summary>
		/// KTNgayCapNhat
		/// </summary>
		public System.DateTime? KTNgayCapNhat { get; set; }
		/// <summary>
		/// SANgayCapNhat
		/// </summary>
		public System.DateTime? SANgayCapNhat { get; set; }
		/// <summary>
		/// TMNgayCapNhat
		/// </summary>
		public System.DateTime? TMNgayCapNhat { get; set; }
		/// <summary>
		/// SXNgayCapNhat
		/// </summary>
		public System.DateTime? SXNgayCapNhat { get; set; }
		/// <summary>
		/// KTFinishDate
		/// </summary>
		public System.DateTime? KTFinishDate { get; set; }
		/// <summary>
		/// DPNgayCapNhat
		/// </summary>
		public System.DateTime? DPNgayCapNhat { get; set; }
		/// <summary>
		/// QANgayCapNhat
		/// </summary>
		public System.DateTime? QANgayCapNhat { get; set; }
		/// <summary>
		/// DGNgayCapNhat
		/// </summary>
		public System.DateTime? DGNgayCapNhat { get; set; }
		/// <summary>
		/// XKNgayCapNhat
		/// </summary>
		public System.DateTime? XKNgayCapNhat { get; set; }
		/// <summary>
		/// CountryName
		/// </summary>
		public string CountryName { get; set; }
		/// <summary>
		/// SalesTeam
		/// </summary>
		public string SalesTeam { get; set; }
		/// <summary>
		/// adminSalesTeam
		/// </summary>
		public string adminSalesTeam { get; set; }
		/// <summary>
		/// CustomerCode
		/// </summary>
		public string CustomerCode { get; set; }
		/// <summary>
		/// CompanyName
		/// </summary>
		public string CompanyName { get; set; }
		/// <summary>
		/// CustomerName
		/// </summary>
		public string CustomerName { get; set; }
		/// <summary>
		/// CustomerDataCode
		/// </summary>
		public string CustomerDataCode { get; set; }
		/// <summary>
		/// Brand
		/// </summary>
		public string Brand { get; set; }
	}
}
