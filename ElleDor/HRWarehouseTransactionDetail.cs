using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Chi tiết giao dịch kho
    /// </summary>
    [Serializable]
    public class HRWarehouseTransactionDetail
    {
        /// <summary>
        /// Khóa chính, Mã hàng
        /// </summary>
        public Guid DetailID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID giao dịch
        /// </summary>
        public Guid? FK_TransactionID { get; set; }

        /// <summary>
        /// Khóa ngoại, ID thiết bị
        /// </summary>
        public Guid? FK_EquipmentID { get; set; }

        /// <summary>
        /// Số lượng
        /// </summary>
        public int Quantity { get; set; }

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
