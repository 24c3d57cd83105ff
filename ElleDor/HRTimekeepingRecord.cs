using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Bản ghi chấm công
    /// </summary>
    [Serializable]
    public class HRTimekeepingRecord
    {
        /// <summary>
        /// Khóa chính, Mã chấm công
        /// </summary>
        public Guid RecordID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID nhân viên
        /// </summary>
        public Guid? FK_EmployeeID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID máy chấm công
        /// </summary>
        public Guid? FK_MachineID { get; set; }

        /// <summary>
        /// Thời gian vào
        /// </summary>
        public DateTime CheckInTime { get; set; }

        /// <summary>
        /// Thời gian ra
        /// </summary>
        public DateTime? CheckOutTime { get; set; }

        /// <summary>
        /// Ngày làm việc
        /// </summary>
        public DateTime WorkDate { get; set; }

        /// <summary>
        /// Trạng thái. "CheckIn", "CheckOut", "Edited", "Missing"
        /// </summary>
        public string Status { get; set; }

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
