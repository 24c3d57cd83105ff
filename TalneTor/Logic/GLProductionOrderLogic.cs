/*
 * Plain row and DTO types for production orders, production entries and reconciliation reports,
 * holding mapped values and no data access of their own. Only the reconcile and assembly rows have
 * logic, in read-only computed properties. Those properties turn status bytes, ages, deadlines and
 * declared or planned quantities into display labels, percentages and a 0/1/2 alert level. Each
 * getter reads only its own row's properties, so results change as soon as the underlying fields
 * are set.
 */
using Dapper;
using ElleDor.Models;
using TalneTor.Logic;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;



namespace TalneTor.Logic
{
    /// <summary>
    /// One adjustment history line for a detail row; all fields except DetailId and Quantity are
    /// nullable and may come back empty.
    /// </summary>
    public class AdjustHistoryRow
    {
        public Guid DetailId { get; set; }
        public int? LineNumber { get; set; }
        public decimal Quantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? TotalPrice { get; set; }
        public string Note { get; set; }
        public string LotNo { get; set; }
        public string InventoryItemName { get; set; }
        public Guid? InventoryItemId { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string ModifyUser { get; set; }
    }

    /// <summary>
    /// One production order line: OrderId is a long key, while FK_GLOrder and the item links are
    /// Guids.
    /// </summary>
    public class ProductionOrderRow
    {
        public long OrderId { get; set; }
        public Guid FK_GLOrder { get; set; }
        public string ProductName { get; set; }
        public string TradeMark { get; set; }
        public int? TargetQuantity { get; set; }
        public int? DetailQuantity { get; set; }
        public Guid? FK_InventoryItem { get; set; }
        public Guid? FK_BanThanhPham { get; set; }
        public Guid? FK_BanThanhPhamTG { get; set; }
        public string CustomerName { get; set; }
        public int? SttOfGLOrder { get; set; }
        public string SoPi { get; set; }
        public DateTime? NgayOrder { get; set; }
        public string Brand { get; set; }
        public DateTime? NgayHenGiaoHang { get; set; }
        public string BTPName { get; set; }
        public string TPName { get; set; }
        public string Packing { get; set; }

        /// <summary>
        /// The Process* fields sit beside NetWeight, TargetQuantity and DetailQuantity, and those
        /// planned quantities use the same numeric types.
        /// </summary>
        public decimal? NetWeight { get; set; }
        public decimal? ProcessNetWeight { get; set; }
        public int? ProcessTargetQuantity { get; set; }
        public int? ProcessDetailQuantity { get; set; }
    }

    /// <summary>
    /// One output line of a production entry; FK_GLProductionOrder is a long, the same type as
    /// ProductionOrderRow.OrderId.
    /// </summary>
    public class ProductionOutputDto
    {
        public Guid FK_InventoryItem { get; set; }
        public decimal Quantity { get; set; }
        public Guid FK_GLOrder { get; set; }
        public long FK_GLProductionOrder { get; set; }
        public string LotNo { get; set; }
        public string Note { get; set; }

        public string ProductName { get; set; }
        public string TradeMark { get; set; }
    }

    /// <summary>
    /// Holds net-weight reverse-share info for one source detail row.
    /// </summary>
    internal class ReverseShareInfo
    {
        /// <summary>
        /// NetWeight is decimal while both quantities are non-nullable ints, so they are 0 when
        /// unset.
        /// </summary>
        public decimal NetWeight { get; set; }
        public int DetailQuantity { get; set; }
        public int TargetQuantity { get; set; }
    }

    /// <summary>
    /// Input DTO for a production entry — includes both InOut-level fields
    /// and flat output lines.
    /// </summary>
    public class ProductionInputDto
    {
        public Guid FK_StockIdDetail { get; set; }
        public Guid FK_StockId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string DataPeriod { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// Defaults to 1, the value that DailyReconcileRow and BatchReconcileRow treat as "Sản
        /// xuất".
        /// </summary>
        public int BatchType { get; set; } = 1;
        /// <summary>
        /// Both lists start empty rather than null, so callers can add lines without creating them
        /// first.
        /// </summary>
        public List<childIVAssemblyLogicInputDto> Details { get; set; } = new List<childIVAssemblyLogicInputDto>();
        public List<ProductionOutputDto> Outputs { get; set; } = new List<ProductionOutputDto>();
    }

    public class DailyReconcileRow
    {
        public DateTime ReportDate { get; set; }
        public int BatchType { get; set; }
        public int TotalBatches { get; set; }
        public int DraftCount { get; set; }
        public int OutOnlyCount { get; set; }
        public int InOnlyCount { get; set; }
        public int DoneCount { get; set; }
        public int OutOnlyOld1DayCount { get; set; }
        public int OutOnlyOld3DayCount { get; set; }
        public int DraftOld3DayCount { get; set; }

        /// <summary>
        /// Only 1 maps to "Sản xuất"; every other value, including 0, shows "Đóng gói".
        /// </summary>
        public string BatchTypeName => BatchType == 1 ? "Sản xuất" : "Đóng gói";

        /// <summary>0=green 1=yellow 2=red — for UI row coloring</summary>
        public int AlertLevel
        {
            // Red conditions are checked first, so any one of them wins over the yellow check.
            // Example: InOnly 0, OutOnlyOld3Day 0, DraftOld3Day 0, OutOnlyOld1Day 2 gives 1.
            // DraftCount and OutOnlyCount on their own never raise the level.
            get
            {
                if (InOnlyCount > 0) return 2;
                if (OutOnlyOld3DayCount > 0) return 2;
                if (DraftOld3DayCount > 0) return 2;
                if (OutOnlyOld1DayCount > 0) return 1;
                return 0;
            }
        }
    }

    public class BatchReconcileRow
    {
        public Guid BatchId { get; set; }
        public string BatchNo { get; set; }
        public int BatchType { get; set; }
        public DateTime? TransactionDate { get; set; }
        public DateTime? CreateDate { get; set; }
        public byte OutStatus { get; set; }
        public byte InStatus { get; set; }
        public string OutPostedBy { get; set; }
        public DateTime? OutPostedDate { get; set; }
        public string InPostedBy { get; set; }
        public DateTime? InPostedDate { get; set; }
        public string OutPostedByName { get; set; }
        public string InPostedByName { get; set; }
        public int AgeDays { get; set; }
        public decimal? DeclaredOutQty { get; set; }
        public decimal? DeclaredInQty { get; set; }
        public string Note { get; set; }

        /// <summary>User-facing status label.</summary>
        public string StatusText
        {
            // Only the three explicit 0/1 pairs get their own label; every other combination,
            // including both 1, returns "Hoàn tất".
            get
            {
                if (OutStatus == 0 && InStatus == 0) return "Nháp";
                if (OutStatus == 1 && InStatus == 0) return "Đã xuất";
                if (OutStatus == 0 && InStatus == 1) return "Nhập trước xuất";
                return "Hoàn tất";
            }
        }

        /// <summary>Unit noun for the quantity columns — 'lon' for Sản xuất, 'thùng' otherwise.</summary>
        public string Unit => BatchType != 1 ? "thùng" : "lon";

        /// <summary>
        /// Null only when both declared quantities are null; otherwise a missing side counts as 0.
        /// Example: Out 100, In 95 gives -5; Out null, In 20 gives 20.
        /// </summary>
        public decimal? QtyGap => (DeclaredOutQty ?? DeclaredInQty) is decimal _
            ? (DeclaredInQty ?? 0) - (DeclaredOutQty ?? 0)
            : (decimal?)null;

        /// <summary>
        /// Computed only when DeclaredOutQty is above 0, so the ?? 1 fallback is never the divisor.
        /// Example: gap -5 over Out 100 gives -5 (percent).
        /// </summary>
        public decimal? QtyGapPct => (DeclaredOutQty ?? 0) > 0
            ? (QtyGap ?? 0) / (DeclaredOutQty ?? 1) * 100
            : (decimal?)null;

        public int AlertLevel
        {
            // Age limits are strict. An out-only batch aged 2 or 3 days gives 1, and 4 or more
            // gives 2. A draft turns red only after more than 3 days. Finished batches are always
            // 0.
            get
            {
                if (OutStatus == 0 && InStatus == 1) return 2; // nhập trước xuất — always critical
                if (OutStatus == 1 && InStatus == 0)
                {
                    if (AgeDays > 3) return 2;
                    if (AgeDays > 1) return 1;
                    return 0;
                }
                if (OutStatus == 0 && InStatus == 0)
                {
                    if (AgeDays > 3) return 2; // stuck in draft
                    return 0;
                }
                return 0;
            }
        }
    }

    public class POReconcileRow
    {
        public long PO_Id { get; set; }
        public Guid? GL_OrderId { get; set; }
        public Guid? BTP_Id { get; set; }
        public Guid? TP_Id { get; set; }
        public string BTP_Name { get; set; }
        public string TP_Name { get; set; }
        public string GL_OrderNo { get; set; }
        public string CustomerName { get; set; }
        public DateTime? NgayHenGiaoHang { get; set; }
        public int? PlannedDetail { get; set; }
        public int? ProcessedDetail { get; set; }
        public int? PlannedTarget { get; set; }
        public int? ProcessedTarget { get; set; }

        /// <summary>
        /// Null when the plan is missing or not positive; a missing processed value counts as 0.
        /// Example: 30 of 40 gives 75. The value can exceed 100.
        /// </summary>
        public decimal? CompletionDetailPct =>
            PlannedDetail.HasValue && PlannedDetail.Value > 0
                ? (decimal)(ProcessedDetail ?? 0) / PlannedDetail.Value * 100
                : (decimal?)null;

        public decimal? CompletionTargetPct =>
            PlannedTarget.HasValue && PlannedTarget.Value > 0
                ? (decimal)(ProcessedTarget ?? 0) / PlannedTarget.Value * 100
                : (decimal?)null;

        /// <summary>
        /// Uses only the date parts, so the time of day is ignored; past deadlines give negative
        /// numbers.
        /// </summary>
        public int? DaysToDeadline => NgayHenGiaoHang.HasValue
            ? (int)(NgayHenGiaoHang.Value.Date - DateTime.Today).TotalDays
            : (int?)null;

        /// <summary>
        /// Complete needs at least one positive plan, and every positive plan must have reached
        /// 100%. Example: detail 40/40 and target 10/12 is not complete.
        /// </summary>
        public bool IsComplete
        {
            get
            {
                var hasDetail = PlannedDetail.HasValue && PlannedDetail.Value > 0;
                var hasTarget = PlannedTarget.HasValue && PlannedTarget.Value > 0;
                if (!hasDetail && !hasTarget) return false;
                if (hasDetail && (CompletionDetailPct ?? 0) < 100) return false;
                if (hasTarget && (CompletionTargetPct ?? 0) < 100) return false;
                return true;
            }
        }

        public string Status
        {
            get
            {
                // Completion is checked before the deadline, so a finished order shows "Hoàn tất"
                // even when its date has passed.
                if (IsComplete) return "Hoàn tất";
                if (!NgayHenGiaoHang.HasValue) return "Đang làm";
                var days = DaysToDeadline ?? 0;
                // Overdue days are shown as a positive count, e.g. -2 gives "Trễ 2 ngày".
                if (days < 0) return $"Trễ {Math.Abs(days)} ngày";
                if (days == 0) return "Đến hạn hôm nay";
                if (days <= 3) return $"Còn {days} ngày";
                return $"Còn {days} ngày";
            }
        }

        public int AlertLevel
        {
            get
            {
                // Complete orders and orders without a deadline are 0. Overdue is 2, and 0 to 3
                // days left is 1. Example: 3 days left gives 1, 4 gives 0.
                if (IsComplete) return 0;
                if (!DaysToDeadline.HasValue) return 0;
                var days = DaysToDeadline.Value;
                if (days < 0) return 2;
                if (days <= 3) return 1;
                return 0;
            }
        }
    }

    public class AssemblyByPORow
    {
        /// <summary>
        /// One assembly linked to a production order; BatchId, POQuantity and LinkType may be null.
        /// </summary>
        public Guid AssemblyId { get; set; }
        public string AssemblyNo { get; set; }
        public int? BatchType { get; set; }
        public DateTime? TransactionDate { get; set; }
        public byte OutStatus { get; set; }
        public byte InStatus { get; set; }
        public decimal AsmQuantity { get; set; }

        public string OutPostedBy { get; set; }
        public DateTime? OutPostedDate { get; set; }
        public string InPostedBy { get; set; }
        public DateTime? InPostedDate { get; set; }
        public string OutPostedByName { get; set; }
        public string InPostedByName { get; set; }

        public Guid? BatchId { get; set; }
        public decimal? POQuantity { get; set; }
        public string LinkType { get; set; }

        public string StatusText
        {
            // Same mapping as BatchReconcileRow.StatusText: any pair outside the three listed ones
            // reads "Hoàn tất".
            get
            {
                if (OutStatus == 0 && InStatus == 0) return "Nháp";
                if (OutStatus == 1 && InStatus == 0) return "Đã xuất";
                if (OutStatus == 0 && InStatus == 1) return "Nhập trước xuất";
                return "Hoàn tất";
            }
        }
    }
}
