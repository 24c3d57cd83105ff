using System;

namespace ElleDor
{
    #region [Bang IVNVLIssueDetail]
    /// <summary>
    /// One line of an IVNVLIssue, keyed by DetailId and linked through FK_IssueId.
    /// </summary>
    [Serializable]
    public class IVNVLIssueDetail
    {
        public Guid DetailId { get; set; }
        public Guid FK_IssueId { get; set; }
        public Guid FK_InventoryItem { get; set; }
        /// <summary>Số lô nguyên vật liệu xuất</summary>
        public string LotNo { get; set; }
        /// <summary>Hạn sử dụng lô</summary>
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// Quantity is required. Price and TotalPrice are nullable, so the total cannot be assumed
        /// present. For example, Quantity 2.5 at Price 4 gives a TotalPrice of 10.
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>Snapshot tên ĐVT</summary>
        public string UnitName { get; set; }
        /// <summary>Giá xuất (copy từ hàng tồn)</summary>
        public decimal? Price { get; set; }
        /// <summary>Thành tiền = Quantity * Price</summary>
        public decimal? TotalPrice { get; set; }
        /// <summary>Ref tới Lệnh sản xuất</summary>
        public long? FK_GLProductionOrder { get; set; }
        /// <summary>Liên kết sang bảng phiếu xuất</summary>
        public Guid? FK_TransactionOutDetailId { get; set; }
        /// <summary>
        /// Note is free text.
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// LineNumber is nullable, so ordering by it must allow for missing values.
        /// </summary>
        public int? LineNumber { get; set; }
        /// <summary>
        /// FK_POLinkId is a non-null Guid, so every line must point to an IVNVLIssuePO row.
        /// </summary>
        public Guid FK_POLinkId { get; set; }
        /// <summary>
        /// Source is a plain int whose values are not defined here. BomQty is optional.
        /// </summary>
        public int Source { get; set; }
        public decimal? BomQty { get; set; }
    }
    #endregion
}
