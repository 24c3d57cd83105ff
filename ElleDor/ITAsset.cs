using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng Tài sản IT
    /// </summary>
    [Serializable]
    public class ITAsset
    {
        // Khóa chính, Mã tài sản
        public Guid AssetId { get; set; }
        // ID tên tài sản
        public Guid FK_InventoryItemId { get; set; }
        // Số tham chiếu
        public string AssetCode { get; set; }
        // Serial 
        public string SerialNumber { get; set; }
        // Loại tài sản (1: Windows Laptop | 2: Phone | 3: MacBook Laptop | 4: Windows PC)
        public int ItemType { get; set; }
        // Tình trạng tài sản (Lấy từ ITAssetStatus)
        public int Fk_Status { get; set; }
        /// <summary>
        /// Tracks the current holder, with assignment history kept in ITAssetAssignment.
        /// </summary>
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public Guid? RefNo { get; set; }
        public Guid? FK_GroupId { get; set; }
        public Guid? CurrentEmployeeUsed { get; set; }
        public string AssignByUser { get; set; }
        public DateTime? AssignDate { get; set; }
        public string Note { get; set; }
        public Guid? FK_Stock { get; set; }
        public string Location { get; set; }
        public DateTime? WarrantyExpirationDate { get; set; }
        public decimal? Price { get; set; }
        public int? MonthExpiration { get; set; }
        public string ITAssetName { get; set; }

        /// <summary>
        /// Nullable, so an asset that has never been verified has neither status nor date.
        /// </summary>
        public int? VerifyStatus { get; set; }
        public DateTime? VerifyDate { get; set; }
    }
}
