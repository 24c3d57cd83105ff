using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng quản lý danh sách chữ ký
    /// </summary>
    [Serializable]
    public class HRSignName
    {
        /// <summary>
        /// PK - mã người ký
        /// </summary>
        public Guid SignId { get; set; }

        /// <summary>
        /// Tên người ký
        /// </summary>
        public string SigName { get; set; }

        /// <summary>
        /// Số CCCD
        /// </summary>
        public string CCCD { get; set; }

        /// <summary>
        /// Ngày sinh
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Ngày cấp CCCD
        /// </summary>
        public DateTime? CCCDDate { get; set; }

        /// <summary>
        /// Nơi cấp
        /// </summary>
        public string CCCDAuthority { get; set; }

        /// <summary>
        /// Quốc tịch
        /// </summary>
        public string Contry { get; set; }

        /// <summary>
        /// Địa chỉ thường trú
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// NGày tạo
        /// </summary>
        public DateTime CreatDate { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreateUser { get; set; }

        /// <summary>
        /// Trạng thái xóa mềm
        /// </summary>
        public bool? Inactive { get; set; }
    }
}
