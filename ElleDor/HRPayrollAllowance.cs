using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng phụ cấp nhân viên
    /// </summary>
    [Serializable]
    public class HRPayrollAllowance
    {
        /// <summary>
        /// Mã phụ cấp (PK)
        /// </summary>
        public Guid AllowanceID { get; set; }

        /// <summary>
        /// Mã nhân viên (FK)
        /// </summary>
        public Guid FK_EmployeeId { get; set; }

        /// <summary>
        /// Loại phụ cấp (FK với PayrollAllowanceType.AllowanceTypeID)
        /// </summary>
        public string FK_AllowanceTypeID { get; set; }

        /// <summary>
        /// Số tiền phụ cấp
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Ngày áp dụng phụ cấp
        /// </summary>
        public DateTime ValidDate { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// Ngày chỉnh sửa
        /// </summary>
        public DateTime? LastModifyDate { get; set; }

        /// <summary>
        /// Người chỉnh sửa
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
