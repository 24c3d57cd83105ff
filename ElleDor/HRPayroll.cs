/*
 * Holds one payroll row as a serializable property bag with no logic: identifiers, approval and
 * audit fields, and a long run of nullable decimal amounts that callers set and read directly.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRPayroll
    /// </summary>
    [Serializable]
    public class HRPayroll
    {
        /// <summary>
        /// Non-nullable, so a new instance carries Guid.Empty until a caller assigns an identifier.
        /// </summary>
        public Guid PayrollID { get; set; }
        /// <summary>
        /// Both links are nullable Guids, so a row can exist without a period or employee attached.
        /// </summary>
        public Guid? FK_PayrollPeriodID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Unlike the other FK_ fields this is a string rather than a Guid.
        /// </summary>
        public string FK_ApprovedByID { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        /// <summary>
        /// Plain bool, so every new instance starts with Inactive set to false.
        /// </summary>
        public bool Inactive { get; set; }
        /// <summary>
        /// Kept as a raw byte array that the class itself never reads or sets.
        /// </summary>
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// Each amount is nullable, so null stays distinct from zero.
        /// </summary>
        public decimal? LuongCanBan { get; set; }
        public decimal? PhuCap { get; set; }
        public decimal? TrachNhiem { get; set; }
        public decimal? TroCap { get; set; }
        /// <summary>
        /// Totals such as TongLuong, TongThuNhap and TongTru are ordinary setters, and nothing here
        /// derives them from the component amounts or checks them against those amounts.
        /// </summary>
        public decimal? TongLuong { get; set; }
        public decimal? NgayCongThucTe { get; set; }
        public decimal? PhepNamLeTet { get; set; }
        public decimal? TongCongThucTe { get; set; }
        public decimal? LuongCanBanTheoNgayCong { get; set; }
        public decimal? ChuyenCan { get; set; }
        public decimal? KhoanKhacTheoNgayCong { get; set; }
        public decimal? TrachNhiemTheoNgayCong { get; set; }
        public decimal? PhuCapKhac { get; set; }
        public decimal? TongTienTangCa { get; set; }
        public decimal? GioTangCa150 { get; set; }
        public decimal? TienTangCa150 { get; set; }
        public decimal? GioTangCa200 { get; set; }
        public decimal? TienTangCa200 { get; set; }
        public decimal? GioTangCa300 { get; set; }
        public decimal? TienTangCa300 { get; set; }
        public decimal? GioPhuCapDem { get; set; }
        public decimal? TienPhuCapDem { get; set; }
        public decimal? NgayPhuCapAnDem { get; set; }
        public decimal? TienPhuCapAnDem { get; set; }
        public decimal? CongKhac { get; set; }
        public decimal? TongThuNhap { get; set; }
        public decimal? LuongDongBHXH { get; set; }
        public decimal? TruBHXH { get; set; }
        public decimal? TruBHYT { get; set; }
        public decimal? TruBHTN { get; set; }
        public decimal? ChiTraLan1 { get; set; }
        public decimal? ThueTNCN { get; set; }
        public decimal? TruKhac { get; set; }
        public decimal? TongTru { get; set; }
        public decimal? LuongT13 { get; set; }
        public decimal? LuongT13_30 { get; set; }
        /// <summary>
        /// Like the other totals, this is whatever a caller stores, and no member of this class
        /// computes it.
        /// </summary>
        public decimal? ThucLanh { get; set; }
    }
}
