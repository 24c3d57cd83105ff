using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng các khoản khấu trừ nhân viên
    /// </summary>
    [Serializable]
    public class HRPayrollDeduction
    {
        /// <summary>
        /// Mã khấu trừ (PK)
        /// </summary>
        public Guid DeductionID { get; set; }

        /// <summary>
        /// Mã nhân viên (FK)
        /// </summary>
        public string FK_EmployeeId { get; set; }

        /// <summary>
        /// Loại khấu trừ (FK với PayrollDeductionType.DeductionTypeID)
        /// </summary>
        public string FK_DeductionTypeID { get; set; }

        /// <summary>
        /// Số tiền khấu trừ
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Note { get; set; }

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
