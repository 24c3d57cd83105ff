using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Máy chấm công
    /// </summary>
    [Serializable]
    public class HRTimekeepingMachine
    {
        /// <summary>
        /// Khóa chính, Mã máy
        /// </summary>
        public Guid MachineID { get; set; }

        /// <summary>
        /// Bí danh cho bảng
        /// </summary>
        public string ShortCode { get; set; }

        /// <summary>
        /// Khóa ngoại - ID đơn vị
        /// </summary>
        public Guid? FK_OrganizationID { get; set; }

        /// <summary>
        /// Mã máy chấm công
        /// </summary>
        public string MachineCode { get; set; }

        /// <summary>
        /// Tên máy chấm công
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// Vị trí máy chấm công
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Địa chỉ IP máy
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// Trạng thái máy là máy vào hay máy ra
        /// </summary>
        public bool IsComming { get; set; }

        /// <summary>
        /// Cổng kết nối máy
        /// </summary>
        public int? Port { get; set; }

        /// <summary>
        /// Mật khẩu máy
        /// </summary>
        public string PasswordMachine { get; set; }

        /// <summary>
        /// Số machine
        /// </summary>
        public int? MachineNumber { get; set; }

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
