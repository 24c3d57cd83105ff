/*
 * Row shapes for stock-take screens. StockTakeRow and StockTakeDetailRow receive the results of
 * the list and detail stored procedures. StockTakeSummary holds counts and amounts that
 * CalculateSummary derives in memory from detail rows. The read-only display properties turn the
 * numeric status, type and progress into text or a percentage without touching the database.
 */
using ElleDor;
using System;

namespace TalneTor.Logic
{
    /// <summary>Header phiếu kiểm kê (kèm tên người tạo/duyệt/xác nhận).</summary>
    public class StockTakeRow
    {
        public Guid StockTakeId { get; set; }
        public string ShortCode { get; set; }
        public DateTime StockTakeDate { get; set; }
        public string DataPeriod { get; set; }
        public int StockTakeType { get; set; }
        /// <summary>
        /// Compared against NVLEnums.StockTakeStatus both here for display and in
        /// SaveStockTakeDetail, which blocks edits from Completed upward.
        /// </summary>
        public int Status { get; set; }
        public int TotalItem { get; set; }
        public decimal? TotalBookQty { get; set; }
        public decimal? TotalActualQty { get; set; }
        public decimal? TotalDiffQty { get; set; }
        public decimal? TotalDiffAmount { get; set; }
        public string CountedBy { get; set; }
        public string Note { get; set; }
        public string CreateUserName { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ApprovedByName { get; set; }
        public Nullable<DateTime> ApprovedDate { get; set; }
        public string AdjustedByName { get; set; }
        public Nullable<DateTime> AdjustedDate { get; set; }
        public string CreateFullname { get; set; }
        public string ApprovedFullName { get; set; }
        public string AjustFullName { get; set; }

        /// <summary>Tên trạng thái hiển thị trên UI.</summary>
        public string StatusDisplay
        {
            get
            {
                // Any value not matched by the four enum cases is shown as its plain number.
                switch (Status)
                {
                    case (int)NVLEnums.StockTakeStatus.Draft:      return "Nháp";
                    case (int)NVLEnums.StockTakeStatus.InProgress: return "Đang kiểm";
                    case (int)NVLEnums.StockTakeStatus.Completed:  return "Hoàn tất";
                    case (int)NVLEnums.StockTakeStatus.Adjusted:   return "Đã điều chỉnh";
                    default: return Status.ToString();
                }
            }
        }

        /// <summary>
        /// Only the Periodic value shows "Định kỳ"; every other type value shows "Đột xuất".
        /// </summary>
        public string TypeDisplay { get { return StockTakeType == (int)NVLEnums.StockTakeType.Periodic ? "Định kỳ" : "Đột xuất"; } }
    }

    /// <summary>Dòng chi tiết kiểm kê (kèm tên hàng, tên kho).</summary>
    public class StockTakeDetailRow
    {
        public Guid StockTakeDetailId { get; set; }
        public Guid FK_StockTakeId { get; set; }
        public Guid FK_InventoryItemId { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string UnitName { get; set; }
        public string LotNo { get; set; }
        public Nullable<DateTime> LotDate { get; set; }
        public Nullable<DateTime> ExpiryDate { get; set; }
        public decimal BookQuantity { get; set; }
        /// <summary>
        /// Null means the line has not been counted. Saving with null leaves DiffQuantity,
        /// ActualAmount and DiffAmount null.
        /// </summary>
        public decimal? ActualQuantity { get; set; }
        /// <summary>
        /// Set on save as ActualQuantity minus BookQuantity. A positive value is counted as surplus
        /// and a negative one as shortage in the summary.
        /// </summary>
        public decimal? DiffQuantity { get; set; }
        /// <summary>
        /// The per-unit cost that the save multiplies by the counted quantity and by the
        /// difference.
        /// </summary>
        public decimal UnitCost { get; set; }
        public decimal? BookAmount { get; set; }
        public decimal? ActualAmount { get; set; }
        public decimal? DiffAmount { get; set; }
        public string CountedBy { get; set; }
        public string Note { get; set; }
        public int? LineNumber { get; set; }
        public string ItemGroupName { get; set; }
    }

    /// <summary>Tổng hợp trạng thái kiểm kê (dùng cho header + tab Tổng hợp).</summary>
    public class StockTakeSummary
    {
        public int TotalItems { get; set; }
        public int CountedItems { get; set; }
        public int NotCountedItems { get; set; }
        public int MatchedItems { get; set; }
        public int SurplusItems { get; set; }
        public int ShortageItems { get; set; }
        public decimal SurplusAmount { get; set; }
        public decimal ShortageAmount { get; set; }
        public int ProgressPercent
        {
            get
            {
                // Guards against dividing by zero when there are no items.
                if (TotalItems <= 0) return 0;
                // The multiplication runs in double and the cast truncates. Example: 2 counted out
                // of 3 gives 66, not 67.
                return (int)((CountedItems * 100.0) / TotalItems);
            }
        }
    }
}
