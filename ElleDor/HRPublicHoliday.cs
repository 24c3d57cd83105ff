using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng quản lý ngày lễ trong năm
    /// </summary>
    [Serializable]
    public class HRPublicHoliday
    {
        /// <summary>
        /// Khóa chính, Mã ngày
        /// </summary>
        public Guid HolidayID { get; set; }

        /// <summary>
        /// Tên ngày lễ
        /// </summary>
        public string HolidayName { get; set; }

        /// <summary>
        /// Ngày bắt đầu
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Ngày kết thúc
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Mô tả
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Ngày lễ được trả lương
        /// </summary>
        public bool IsPaid { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Người tạo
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
        /// Ngày lễ lặp lại
        /// </summary>
        public bool IsLoop { get; set; }
    }
}
