using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Giao dịch kho
    /// </summary>
    [Serializable]
    public class HRWarehouseTransaction
    {
        /// <summary>
        /// Khóa chính, Mã giao dịch
        /// </summary>
        public Guid TransactionID { get; set; }

        /// <summary>
        /// Bí danh cho bảng
        /// </summary>
        public string ShortCode { get; set; }

        /// <summary>
        /// Khóa ngoại, ID kho
        /// </summary>
        public Guid? FK_WarehouseID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID nhân viên
        /// </summary>
        public Guid? FK_EmployeeID { get; set; }

        /// <summary>
        /// Loại giao dịch. "In", "Out"
        /// </summary>
        public string TransactionType { get; set; }

        /// <summary>
        /// Ngày giao dịch
        /// </summary>
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Phê duyệt
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Người phê duyệt
        /// </summary>
        public Guid? FK_ApprovedByID { get; set; }

        /// <summary>
        /// Ngày phê duyệt
        /// </summary>
        public DateTime? ApprovalDate { get; set; }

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
