using System;

namespace ElleDor
{
    /// <summary>
    /// Lịch sử chỉnh sửa dữ liệu thời gian tính lương
    /// </summary>
    [Serializable]
    public class HRPayrollTimeHistory
    {
        /// <summary>
        /// Khóa chính, ID của bản ghi lịch sử
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// ID của bản ghi thời gian tính lương (FK)
        /// </summary>
        public Guid FK_PayrollTime { get; set; }

        /// <summary>
        /// Người tạo bản ghi
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// Ngày tạo bản ghi
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Giá trị trước khi chỉnh sửa
        /// </summary>
        public string BeforeValue { get; set; }

        /// <summary>
        /// Giá trị sau khi chỉnh sửa
        /// </summary>
        public string AfterValue { get; set; }
    }
}
