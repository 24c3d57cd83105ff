using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Tồn kho máy
    /// </summary>
    [Serializable]
    public class HRWarehouseInventory
    {
        /// <summary>
        /// Khóa chính, Mã tồn kho
        /// </summary>
        public Guid InventoryID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID kho
        /// </summary>
        public Guid? FK_WarehouseID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID thiết bị
        /// </summary>
        public Guid? FK_EquipmentID { get; set; }

        /// <summary>
        /// Số lượng tồn
		/// </summary>
		public int Quantity { get; set; }

        /// <summary>
        /// Số lượng nhập
		/// </summary>
		public int InventoryIn { get; set; }

        /// <summary>
        /// Số lượng xuất
		/// </summary>
		public int InventoryOut { get; set; }

        /// <summary>
        /// Lần cập nhật gần nhất
		/// </summary>
		public DateTime LastUpdated { get; set; }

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
