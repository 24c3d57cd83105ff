using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng hàng chờ máy chấm công
    /// </summary>
    [Serializable]
    public class HRTimekeepingMachinePending
    {
        /// <summary>
        /// Khóa chính, Mã chờ
        /// </summary>
        public Guid PendingID { get; set; }

        /// <summary>
        /// Mã chấm công
        /// </summary>
        public int MaCC { get; set; }

        /// <summary>
        /// Mã nhân viên
        /// </summary>
        public Guid EmployeeID { get; set; }

        /// <summary>
        /// Tên ngắn nhân viên
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Mã máy
        /// </summary>
        public Guid MachineID { get; set; }

        /// <summary>
        /// Nhóm máy
        /// </summary>
        public string GroupMachine { get; set; }

        /// <summary>
        /// Đồng bộ face
        /// </summary>
        public bool SyncFace { get; set; }

        /// <summary>
        /// Đồng bộ vân tay
        /// </summary>
        public bool SyncFingerprint { get; set; }

        /// <summary>
        /// Số lần thử lại
        /// </summary>
        public int RetryCount { get; set; }

        /// <summary>
        /// Lỗi cuối cùng
        /// </summary>
        public string LastError { get; set; }

        /// <summary>
        /// Thời gian thử lại gần nhất
        /// </summary>
        public DateTime? LastTryTime { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// User query
        /// </summary>
        public string ReplyToUser { get; set; }
    }
}
