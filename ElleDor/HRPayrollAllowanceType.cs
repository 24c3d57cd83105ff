using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng mã phụ cấp cấu hình
    /// </summary>
    [Serializable]
    public class HRPayrollAllowanceType
    {
        /// <summary>
        /// Mã phụ cấp (PK)
        /// </summary>
        public string AllowanceTypeID { get; set; }

        /// <summary>
        /// Tên phụ cấp
        /// </summary>
        public string AllowanceName { get; set; }
        /// <summary>
        /// Thứ tự sắp xếp
        /// </summary>

        public int SortIndex { get; set; }

        /// <summary>
        /// Mô tả
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// Trạng thái xóa mềm
        /// </summary>
        public bool Inactive { get; set; }

        /// <summary>
        /// Nullable, so a type may carry no per-day setting at all; any reader of this flag must
        /// decide how to treat null rather than assume false.
        /// </summary>
        public bool? IsPerDay { get; set; }
    }
}
