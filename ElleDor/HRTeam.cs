using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng tổ nhân sự
    /// </summary>
    [Serializable]
    public class HRTeam
    {
        /// <summary>
        /// Khóa chính, Mã tổ nhân sự
		/// </summary>
		public Guid TeamId { get; set; }

        /// <summary>
        /// Mã viết tắt tổ
		/// </summary>
		
		public string ShortCode { get; set; }

        /// <summary>
        /// Tên tổ
		/// </summary>
		public string TeamName { get; set; }

        /// <summary>
        /// ID phòng ban
		/// </summary>
		
		public Guid FK_SubDepartment { get; set; }

        /// <summary>
        /// Trạng thái tạm ẩn dữ liệu
		/// </summary>
		
		public bool? Inactive { get; set; }

        /// <summary>
        /// Audit fields here are named ModifyUser and ModifyDate, not LastModify as in most other
        /// tables.
        /// </summary>
        public string CreateUser { get; set; }

        public DateTime CreateDate { get; set; }

        public string ModifyUser { get; set; }

        public DateTime? ModifyDate { get; set; }
    }
}
