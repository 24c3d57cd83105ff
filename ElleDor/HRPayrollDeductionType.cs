using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng mã loại khấu trừ
    /// </summary>
    [Serializable]
    public class HRPayrollDeductionType
    {
        /// <summary>
        /// Mã loại khấu trừ (PK)
        /// </summary>
        public string DeductionTypeId { get; set; }

        /// <summary>
        /// Tên loại khấu trừ
        /// </summary>
        public string DeductionName { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// Trạng thái vô hiệu hóa
        /// </summary>
        public bool Inactive { get; set; }

        /// <summary>
        /// Marks a type whose amount is added rather than deducted, so one table holds both
        /// directions.
        /// </summary>
        public bool IsAddition { get; set; }
    }
}
