using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng điều kiện tăng lương
    /// </summary>
    [Serializable]
    public class HRTermPolicy
    {
        /// <summary>
        /// Khóa chính, Mã điều kiện
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Tên nhóm điều kiện
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Nội dung điều kiện (0,1,2,3,4,5,6,7,8,9)
        /// </summary>
        public int? TermContent { get; set; }

        /// <summary>
        /// Trạng thái xóa mềm
        /// </summary>
        public bool? Inactive { get; set; }

        /// <summary>
        /// Loại điều kiện
        /// </summary>
        public int? TermType { get; set; }
    }
}
