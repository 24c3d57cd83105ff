using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng chức vụ
    /// </summary>
    [Serializable]
    public class HRPosition
    {
        /// <summary>
        /// Khóa Chính, Mã chức vụ
        /// </summary>
        public Guid PositionID { get; set; }

        /// <summary>
        /// Bí danh cho bảng
        /// </summary>
        public string ShortCode { get; set; }

        /// <summary>
        /// Tên chức vụ
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// Cấp bậc
        /// </summary>
        public int Level { get; set; }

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
    }
}
