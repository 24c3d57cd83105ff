using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Kho máy
    /// </summary>
    [Serializable]
    public class HRWarehouse
    {
        /// <summary>
        /// Khóa chính, Mã kho
        /// </summary>
        public Guid WarehouseID { get; set; }

        /// <summary>
        /// Bí danh cho bảng
        /// </summary>
        public string ShortCode { get; set; }

        /// <summary>
        /// Khóa ngoại - ID đơn vị
        /// </summary>
        public Guid? FK_OrganizationID { get; set; }

        /// <summary>
        /// Tên kho
        /// </summary>
        public string WarehouseName { get; set; }

        /// <summary>
        /// Vị trí kho
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Khóa ngoại, ID quản kho
        /// </summary>
        public Guid? FK_ManagerID { get; set; }

        /// <summary>
        /// Trạng thái hoạt động
        /// </summary>
        public bool? IsActive { get; set; }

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
