using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng kỳ tính lương theo người dùng và phòng ban
    /// </summary>
    [Serializable]
    public class HRPayrollPeriod
    {
        /// <summary>
        /// Khóa chính, Mã kì
        /// </summary>
        public Guid PayrollPeriodID { get; set; }

        /// <summary>
        /// Id phòng
        /// </summary>
        public Guid? FK_OrganizationID { get; set; }

        /// <summary>
        /// Bí danh cho bảng
        /// </summary>
        public string ShortCode { get; set; }

        /// <summary>
        /// Năm bắt đầu YYYY/MM
        /// </summary>
        public string YearMonth { get; set; }

        /// <summary>
        /// Ngày bắt đầu
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Ngày kết thúc
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Tình trạng
        /// </summary>
        public bool? IsLocked { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        ///  Người tạo
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// Ngày cập nhật
        /// </summary>
        public DateTime? LastModifyDate { get; set; }

        /// <summary>
        /// Người cập nhật
        /// </summary>
        public string LastModifyUser { get; set; }

        /// <summary>
        /// Trạng thái xóa mềm
        /// </summary>
        public bool Inactive { get; set; }

        /// <summary>
        /// RowVersion dùng cho concurrency token
        /// </summary>
        public byte[] RowVersion { get; set; }

        /// <summary>
        /// Số lao động
        /// </summary>
        public int? SoLaoDong { get; set; }

        /// <summary>
        /// Ngày công
        /// </summary>
        public decimal? NgayCong { get; set; }

        /// <summary>
        /// Giờ tăng ca
        /// </summary>
        public decimal? GioTangCa { get; set; }

        /// <summary>
        /// Tổng thu nhập
        /// </summary>
        public decimal? TongThuNhap { get; set; }
    }
}
