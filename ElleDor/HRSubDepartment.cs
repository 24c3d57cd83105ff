using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng tổ phòng ban
    /// </summary>
    [Serializable]
    public class HRSubDepartment
    {
        /// <summary>
        /// Khóa chính, Mã tổ phòng ban
        /// </summary>
        public Guid SubDepartmentID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID phòng ban
        /// </summary>
        public Guid? FK_DepartmentID { get; set; }

        /// <summary>
        /// Tên tổ phòng ban
        /// </summary>
        public string SubDepartmentName { get; set; }

        /// <summary>
        /// Mô tả tổ phòng ban
        /// </summary>
        public string SubDepartmentDescription { get; set; }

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
        public bool? Inactive { get; set; }

        /// <summary>
        /// RowVersion dùng cho concurrency token
        /// </summary>
        public byte[] RowVersion { get; set; }
    }
}
