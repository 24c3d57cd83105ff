/*
 * Manages finished-goods receipts from production: a header and its lines are edited only as a
 * draft, then posted into a type-20 stock-in transaction, and can be unposted back to draft. Each
 * public method opens its own data context, stages its changes and commits them with one
 * SubmitChanges before closing the context in finally. A receipt goes CreateDraft, then AddDetail,
 * UpdateDetail or DeleteDetail while Status is draft, then Post, with Unpost reversing a posted
 * one. Post and Unpost share InventoryHelper stock upserts guarded by a row version, and they move
 * the production order's ReceiptTargetQuantity by each line's actual target quantity.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using ElleDor;
using TalneTor.Helpers;

namespace TalneTor.Logic
{
    /// <summary>
    /// Logic nhập kho thành phẩm từ sản xuất (Tổ in / BTP).
    ///
    /// Quan hệ với các nghiệp vụ khác:
    ///   - Điều độ (GLProductionOrder) → cung cấp SL mục tiêu dự kiến cho phiếu.
    ///   - Phiếu này (Nhập TP)          → Nhập KHO thành phẩm (IVStockTransactionIn).
    /// </summary>
    public class IVTPReceiptLogic : BaseLogic
    {
        /// <summary>
        /// Status values stored on the receipt header: only 0 allows header or line edits and
        /// deletion, and Post sets 1, which Unpost requires and resets to 0.
        /// </summary>
        private const int STATUS_DRAFT = 0;
        private const int STATUS_POSTED = 1;

        public IVTPReceiptLogic(BaseLogicConnectionData data) : base(data) { }

        // ═══════════════════════════════════════════════════════════════
        //  QUERY
        // ═══════════════════════════════════════════════════════════════

        public async Task<IVTPReceipt> GetHeader(Guid receiptId)
        {
            // The context is created per call and is always closed in finally, so no entity or
            // connection outlives a single method.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CS0618
                return dc.IVtpreceipt.GetObject(ConnectionData.Schema, receiptId);
#pragma warning restore
            }
            finally { dc.Close(); }
        }

        public async Task<List<view_IVTPReceipt>> GetList(
            DateTime? fromDate = null, DateTime? toDate = null,
            Guid? stockId = null, int? status = null)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Soft-deleted receipts (Inactive set by Delete) are always excluded; every
                // optional filter below is appended with AND.
                var where = "WHERE Inactive = 0";
                // Parameters go in as alternating name and value entries, so each filter must add
                // its name before its value to keep the pairs aligned.
                var args = new List<object>();
                if (fromDate.HasValue)
                {
                    where += " AND ReceiptDate >= @FromDate";
                    args.Add("@FromDate");
                    // Only the date part is kept, so a fromDate with any time of day still
                    // includes receipts from that day's midnight.
                    args.Add(fromDate.Value.Date);
                }
                if (toDate.HasValue)
                {
                    where += " AND ReceiptDate <= @ToDate";
                    args.Add("@ToDate");
                    // Moves the bound to the last second of the given day: a toDate at any time on
                    // day d becomes d 23:59:59, so receipts timed later that day still match.
                    args.Add(toDate.Value.Date.AddDays(1).AddSeconds(-1));
                }
                // An empty Guid is treated like no stock filter, so callers can pass an unselected
                // stock without excluding everything.
                if (stockId.HasValue && stockId.Value != Guid.Empty)
                {
                    where += " AND FK_StockIn = @StockId";
                    args.Add("@StockId");
                    args.Add(stockId.Value);
                }
                if (status.HasValue)
                {
                    where += " AND Status = @Status";
                    args.Add("@Status");
                    args.Add(status.Value);
                }
                where += " ORDER BY ReceiptDate DESC, ReceiptNo DESC";
#pragma warning disable CS0618
                return dc.VIewivtpreceipt.GetListObject(ConnectionData.Schema, where, args.ToArray());
#pragma warning restore
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lines come back in LineNumber order, with the order id breaking ties.
        /// </summary>
        public async Task<List<IVTPReceiptDetail>> GetDetailList(Guid receiptId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CS0618
                return dc.IVtpreceiptdetail.GetListObject(ConnectionData.Schema,
                    "WHERE FK_ReceiptId=@Id ORDER BY LineNumber, FK_GLProductionOrder",
                    "@Id", receiptId);
#pragma warning restore
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy SL mục tiêu / đã xử lý hiện tại của PO.
        /// </summary>
    public async Task<POTargetSnapshotRow> GetPOSnapshot(long orderId)
    {
        // Returns null when no production order has this id; the LEFT JOINs keep the row even when
        // the customer order or the item is missing, leaving GL_OrderNo or TPName null.
        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
        try
        {
        dc.Open();
        return dc.Query<POTargetSnapshotRow>(@"
            SELECT 
                po.OrderId                AS PO_Id,
                po.FK_InventoryItem       AS TPItemId,
                po.TargetQuantity         AS PlannedTargetTotal,
                po.DetailQuantity         AS PlannedDetailTotal,
                po.ProcessTargetQuantity  AS ProcessedTarget,
                po.ProcessDetailQuantity  AS ProcessedDetail,
                glo.SoDH                  AS GL_OrderNo,
                po.CustomerName           AS CustomerName,
                tp.InventoryItemName      AS TPName
            FROM GLProductionOrder po
            LEFT JOIN GLOrder glo        ON glo.Id = po.FK_GLOrder
            LEFT JOIN IVInventoryItem tp ON tp.InventoryItemId = po.FK_InventoryItem
            WHERE po.OrderId = @Id",
            new { Id = orderId }).FirstOrDefault();
        }
        finally { dc.Close(); }
    }

        // ═══════════════════════════════════════════════════════════════
        //  CREATE / UPDATE / DELETE
        // ═══════════════════════════════════════════════════════════════

        public async Task<Guid> CreateDraft(IVTPReceipt input, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                // These checks throw instead of returning a failure tuple, and CreateDraft has no
                // catch, so the caller receives the exception.
                if (input.FK_StockIn == Guid.Empty)
                    throw new Exception("Chưa chọn kho nhập TP!");
                if (input.ReceiptDate == default)
                    throw new Exception("Chưa nhập ngày!");

                // Falls back to "STK" when the stock row is not found, so numbering still
                // proceeds.
                var stockCode = GetStockCode(dc, input.FK_StockIn);
                var yy = input.ReceiptDate.ToString("yy");

                input.ReceiptId = Guid.NewGuid();
                // A caller-supplied period is kept; otherwise it is the receipt date in yyyyMM
                // form.
                input.DataPeriod = !string.IsNullOrEmpty(input.DataPeriod) ? input.DataPeriod : input.ReceiptDate.ToString("yyyyMM");
                // The receipt number is built once, with prefix "NTP", the stock code, the
                // two-digit year and the period, and later header edits do not regenerate it.
                input.ReceiptNo = InventoryHelper.GenerateShortCode(dc, "NTP", stockCode, yy, input.DataPeriod);
                input.Status = STATUS_DRAFT;
                input.CreateUser = userId;
                input.CreateDate = now;
                input.ModifyUser = userId;
                input.ModifyDate = now;
                input.Inactive = false;
                // A new draft always starts with zero total; Post and Unpost are the only other
                // writers of TotalAmount.
                input.TotalAmount = 0;

                dc.IVtpreceipt.InsertOnSubmit(ConnectionData.Schema, input);
                dc.SubmitChanges();
                return input.ReceiptId;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Copies only date, shift, stock and note onto the stored row; ReceiptNo and DataPeriod
        /// keep the values set in CreateDraft even if the date or stock changes.
        /// </summary>
        public async Task<(bool Success, string Message)> UpdateHeader(IVTPReceipt input, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var dbRecord = dc.IVtpreceipt.GetObject(ConnectionData.Schema, input.ReceiptId);
                if (dbRecord == null) return (false, "Không tìm thấy phiếu!");
                // Any status other than draft is refused, so a posted receipt must be unposted
                // before its header can change.
                if (dbRecord.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                dbRecord.ReceiptDate = input.ReceiptDate;
                dbRecord.Shift = input.Shift;
                dbRecord.FK_StockIn = input.FK_StockIn;
                dbRecord.Note = input.Note;
                dbRecord.ModifyUser = userId;
                dbRecord.ModifyDate = dc.CurrentTime();

                dc.IVtpreceipt.Update(ConnectionData.Schema, dbRecord);
                dc.SubmitChanges();
                return (true, "Cập nhật OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// A soft delete: the header is marked Inactive so GetList hides it, while its detail rows
        /// are left in place.
        /// </summary>
        public async Task<(bool Success, string Message)> Delete(Guid receiptId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var obj = dc.IVtpreceipt.GetObject(ConnectionData.Schema, receiptId);
                if (obj == null) return (false, "Không tìm thấy phiếu!");
                if (obj.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                obj.Inactive = true;
                obj.ModifyUser = userId;
                obj.ModifyDate = dc.CurrentTime();
                dc.IVtpreceipt.Update(ConnectionData.Schema, obj);
                dc.SubmitChanges();
                return (true, "Đã xóa!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Thêm dòng TP. Gọi sau khi biết PO cần nhập.
        /// </summary>
        /// <remarks>
        /// KHÔNG ghi đè ProcessTargetQuantity của PO ở đây.
        ///
        /// KẾT QUẢ:
        ///   - PlannedTargetQty/PlannedDetailQty = SL còn lại theo PO HIỆN TẠI.
        ///   - Actual = SL thực nhập.
        /// </remarks>
        public async Task<(bool Success, string Message)> AddDetail(
            Guid receiptId,
            long orderId,
            int? actualTargetQty,
            int? actualDetailQty,
            string lotNo,
            string note,
            string userId)
        {
            // Reads the production order afresh on each call, so PlannedTargetQty and
            // PlannedDetailQty reflect the order's state at the moment the line is added.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var header = dc.IVtpreceipt.GetObject(ConnectionData.Schema, receiptId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                // ISNULL turns missing processed quantities into 0, so POTargetBriefRow's
                // non-nullable ints can hold them and the subtraction below works.
                var po = dc.Query<POTargetBriefRow>(@"
                    SELECT 
                        po.OrderId,
                        po.FK_InventoryItem        AS TPItemId,
                        po.TargetQuantity,
                        po.DetailQuantity,
                        ISNULL(po.ProcessTargetQuantity, 0) AS ProcessedTarget,
                        ISNULL(po.ProcessDetailQuantity, 0) AS ProcessedDetail
                    FROM GLProductionOrder po
                    WHERE po.OrderId = @Id",
                    new { Id = orderId }).FirstOrDefault();

                if (po == null) return (false, "Không tìm thấy PO!");
                // A line needs an item to stock, so an order without a finished-goods item cannot
                // be added.
                if (po.TPItemId == null || po.TPItemId == Guid.Empty)
                    return (false, "PO chưa gán TP!");

                // Target còn lại theo định mức PO - informational only
                // (KHÔNG dùng để quyết định actual nhập)
                int remainingTarget = po.TargetQuantity - po.ProcessedTarget;
                // Worked example: target 1000 with 400 processed gives 600 remaining; if processed
                // exceeds target the result is negative and is stored as is.
                int remainingDetail = po.DetailQuantity - po.ProcessedDetail;

                // Tính LineNumber (1-based MAX trong receipt)
                int maxLine = dc.Query<int>(
                    "SELECT ISNULL(MAX(LineNumber), 0) FROM IVTPReceiptDetail WHERE FK_ReceiptId=@Id",
                    new { Id = receiptId }).FirstOrDefault();

                var detail = new IVTPReceiptDetail
                {
                    DetailId = Guid.NewGuid(),
                    FK_ReceiptId = receiptId,
                    FK_GLProductionOrder = orderId,
                    FK_InventoryItem = po.TPItemId.Value,
                    LotNo = lotNo,
                    // Snapshot - redundant storage (Planned cột là SL dự kiến chưa cắt)
                    PlannedTargetQty = remainingTarget,
                    PlannedDetailQty = remainingDetail,
                    ActualTargetQty = actualTargetQty,
                    ActualDetailQty = actualDetailQty,
                    Price = 0, TotalPrice = 0,
                    Note = note,
                    LineNumber = maxLine + 1
                };
                // Insert and header touch are staged together and written by the single
                // SubmitChanges below.
                dc.IVtpreceiptdetail.InsertOnSubmit(ConnectionData.Schema, detail);

                // Bump Receipt.ModifyDate
                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVtpreceipt.Update(ConnectionData.Schema, header);

                dc.SubmitChanges();
                return (true, "Thêm dòng OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Planned quantities are overwritten from input here too, so the snapshot taken in
        /// AddDetail can be edited; order, item and receipt links are never changed.
        /// </summary>
        public async Task<(bool Success, string Message)> UpdateDetail(IVTPReceiptDetail input, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var obj = dc.IVtpreceiptdetail.GetObject(ConnectionData.Schema, input.DetailId);
                if (obj == null) return (false, "Không tìm thấy dòng!");

                // Draft status is read from the parent header, since lines have no status of their
                // own.
                var header = dc.IVtpreceipt.GetObject(ConnectionData.Schema, obj.FK_ReceiptId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                obj.LotNo = input.LotNo;
                obj.PlannedTargetQty = input.PlannedTargetQty;
                obj.PlannedDetailQty = input.PlannedDetailQty;
                obj.ActualTargetQty = input.ActualTargetQty;
                obj.ActualDetailQty = input.ActualDetailQty;
                obj.Note = input.Note;
                dc.IVtpreceiptdetail.Update(ConnectionData.Schema, obj);

                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVtpreceipt.Update(ConnectionData.Schema, header);

                dc.SubmitChanges();
                return (true, "OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Unlike Delete, a line is removed outright rather than marked inactive, and the header's
        /// modify stamp is updated with it.
        /// </summary>
        public async Task<(bool Success, string Message)> DeleteDetail(Guid detailId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var obj = dc.IVtpreceiptdetail.GetObject(ConnectionData.Schema, detailId);
                if (obj == null) return (false, "Không tìm thấy dòng!");

                var header = dc.IVtpreceipt.GetObject(ConnectionData.Schema, obj.FK_ReceiptId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                dc.IVtpreceiptdetail.DeleteOnSubmit(ConnectionData.Schema, obj);
                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVtpreceipt.Update(ConnectionData.Schema, header);

                dc.SubmitChanges();
                return (true, "Đã xóa!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        // ═══════════════════════════════════════════════════════════════
        //  POST → IVStockTransactionIn (Type 20) + Update PO Progress
        // ═══════════════════════════════════════════════════════════════

        public async Task<(bool Success, string Message)> Post(Guid receiptId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                var header = dc.IVtpreceipt.GetObject(ConnectionData.Schema, receiptId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                // Only an already posted receipt is refused here; any other status value proceeds
                // to posting.
                if (header.Status == STATUS_POSTED) return (false, "Phiếu đã ghi sổ!");

                var lines = dc.IVtpreceiptdetail.GetListObject(ConnectionData.Schema,
                    "WHERE FK_ReceiptId=@Id", "@Id", receiptId);
                // A receipt with no lines cannot be posted.
                if (lines == null || lines.Count == 0) return (false, "Phiếu chưa có dòng nào!");

                // VALIDATE: actual target bắt buộc > 0
                foreach (var l in lines)
                {
                    // Each line needs a positive actual target quantity; the first line without
                    // one aborts posting before anything is staged.
                    if (l.ActualTargetQty != null && l.ActualTargetQty.Value > 0) continue;
                    return (false, $"Dòng PO #{l.FK_GLProductionOrder} chưa nhập SL thùng thực tế!");
                }

                // VALIDATE 2: period khóa nhập TP
                ValidatePeriod(dc, header.FK_StockIn, header.ReceiptDate, userId, "Nhập TP");

                // Same period rule as CreateDraft, so a header saved without a period still posts
                // to the period of its receipt date.
                var dataPeriod = string.IsNullOrEmpty(header.DataPeriod) ? header.ReceiptDate.ToString("yyyyMM") : header.DataPeriod;
                var stockCode = GetStockCode(dc, header.FK_StockIn);
                var yy = header.ReceiptDate.ToString("yy");

                // Tạo IVStockTransactionIn (Type 20)
                var tx = new IVStockTransactionIn
                {
                    Id = Guid.NewGuid(),
                    ShortCode = InventoryHelper.GenerateShortCode(dc, "NDG", stockCode, yy, ""),
                    FK_Stock = header.FK_StockIn,
                    FK_TransactionType = 20, // Nhập TP từ sản xuất
                    TransactionDate = header.ReceiptDate,
                    DataPeriod = dataPeriod,
                    RefNo = receiptId, // Link về IVTPReceipt.ReceiptId
                    Note = "Nhập TP - phiếu " + header.ReceiptNo,
                    TotalItem = lines.Count,
                    TotalPrice = 0,
                    TransactionStatus = 1, // Posted
                    CreateUser = userId, CreateDate = now,
                    ModifyUser = userId, ModifyDate = now,
                    Inactive = false
                };

                // The supplier link is copied from the stock when the stock row exists; otherwise
                // it stays unset.
                var stockObj = dc.IVstock.GetObject(ConnectionData.Schema, header.FK_StockIn);
                if (stockObj != null) tx.FK_InventorySupplierId = stockObj.FK_SupplierId;

                dc.IVstocktransactionin.InsertOnSubmit(ConnectionData.Schema, tx);

                // INSERT LINES + UPSERT STOCK + UPDATE PO
                int line = 1;
                decimal total = 0;

                foreach (var l in lines)
                {
                    // Validation above guarantees a positive value here, so the 0 fallback only
                    // satisfies the nullable type.
                    int actualTarget = l.ActualTargetQty ?? 0;
                    // A blank lot becomes the receipt date as yyMMdd, a dash and the order id, so
                    // order 57 gets that date's six digits followed by "-57"; the generated lot is
                    // saved back to the line below.
                    string lotNo = string.IsNullOrWhiteSpace(l.LotNo)
                        ? $"{header.ReceiptDate:yyMMdd}-{l.FK_GLProductionOrder}"
                        : l.LotNo;

                    var inLine = new IVStockTransactionInDetail
                    {
                        DetailId = Guid.NewGuid(),
                        FK_TransactionId = tx.Id,
                        FK_InventoryItem = l.FK_InventoryItem,
                        Quantity = actualTarget,
                        Price = 0, TotalPrice = 0,
                        LotNo = lotNo,
                        FK_GLProductionOrder = l.FK_GLProductionOrder,
                        Note = l.Note,
                        LineNumber = line++,
                    };
                    dc.IVstocktransactionindetail.InsertOnSubmit(ConnectionData.Schema, inLine);

                    try
                    {
                        // The current stock row version is read first and passed to
                        // UpsertInventory as expectedRowVersion, so a stock row changed in between
                        // is detected instead of overwritten.
                        var before = InventoryHelper.GetCurrentStockWithVersion(dc, header.FK_StockIn, l.FK_InventoryItem, dataPeriod, lotNo);

                        // Posts an IN movement of actualTarget with zero value; the returned id is
                        // stored on the staged transaction line, which is why that line is updated
                        // again right after.
                        inLine.TransactionRefId = InventoryHelper.UpsertInventory(
                            dc: dc,
                            stockId: header.FK_StockIn,
                            itemId: l.FK_InventoryItem,
                            lotNo: lotNo,
                            expired: null,
                            dataPeriod: dataPeriod,
                            inQty: actualTarget,
                            outQty: 0m,
                            inValue: 0m,
                            outValue: 0m,
                            txRefId: tx.Id,
                            txDetailId: inLine.DetailId,
                            invOutputId: receiptId,
                            txCode: tx.ShortCode,
                            type: "IN",
                            txType: 20,
                            createUser: userId,
                            note: $"Nhập TP phiếu {header.ReceiptNo} - PO #{l.FK_GLProductionOrder}",
                            expectedRowVersion: before.RowVersion,
                            poId: receiptId

                        );

                        dc.IVstocktransactionindetail.Update(ConnectionData.Schema, inLine);
                    }
                    catch (SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                    {
                        // Returns before SubmitChanges, so the staged transaction, its lines and
                        // the header change are not submitted.
                        return (false, "Xung đột tồn kho [" + GetItemName(dc, l.FK_InventoryItem) + "]. Thử lại!");
                    }

                    // Update Receipt detail với LotNo thực tế
                    l.LotNo = lotNo;
                    // Links the receipt line to its stock-in line; Unpost clears this link when it
                    // reverses the posting.
                    l.FK_TransactionInDetailId = inLine.DetailId;
                    dc.IVtpreceiptdetail.Update(ConnectionData.Schema, l);

                    // Cộng SL nhập TP vào PO ─────────────────────────────
                    dc.Execute(@"
                        UPDATE GLProductionOrder
                        SET ReceiptTargetQuantity =
                                ISNULL(ReceiptTargetQuantity, 0) + @T
                        WHERE OrderId = @Id",
                        new { T = actualTarget, Id = l.FK_GLProductionOrder });
                }

                // total is never added to in the loop, so the transaction's TotalPrice and the
                // header's TotalAmount are both written as 0.
                tx.TotalPrice = total;
                dc.IVstocktransactionin.Update(ConnectionData.Schema, tx);

                // Mark posted
                header.Status = STATUS_POSTED;
                header.PostedBy = userId;
                header.PostedDate = now;
                // Stores the transaction id on the header; Unpost needs it to find and reverse
                // this posting.
                header.FK_TransactionInId = tx.Id;
                header.TotalAmount = total;
                header.ModifyUser = userId;
                header.ModifyDate = now;
                dc.IVtpreceipt.Update(ConnectionData.Schema, header);
                dc.SubmitChanges();

                // The reported count is the number of receipt lines, one stock-in line each.
                return (true, $"Ghi sổ [{header.ReceiptNo}] OK! {lines.Count} dòng TP nhập kho.");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        // ═══════════════════════════════════════════════════════════════
        //  UNPOST - hủy nhập TP
        // ═══════════════════════════════════════════════════════════════

        public async Task<(bool Success, string Message)> Unpost(Guid receiptId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                var header = dc.IVtpreceipt.GetObject(ConnectionData.Schema, receiptId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                // Only posted receipts can be unposted, and the header must still point to its
                // stock-in transaction.
                if (header.Status != STATUS_POSTED) return (false, "Phiếu chưa ghi sổ!");
                if (header.FK_TransactionInId == null) return (false, "Không tìm thấy giao dịch nhập tương ứng!");

                var txId = header.FK_TransactionInId.Value;

                var tx = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, txId);
                if (tx == null) return (false, "Không tìm thấy giao dịch In!");

                // Uses the same period rule as Post so the reversal hits the same stock rows the
                // posting filled.
                var dataPeriod = !string.IsNullOrEmpty(header.DataPeriod)
                    ? header.DataPeriod
                    : header.ReceiptDate.ToString("yyyyMM");

                // VALIDATE: period lock kiểm tra khi Unpost
                ValidatePeriod(dc, header.FK_StockIn, header.ReceiptDate, userId, "Hủy nhập TP");

                var txDetails = dc.IVstocktransactionindetail.GetListObject(ConnectionData.Schema,
                    "WHERE FK_TransactionId=@Id", "@Id", txId);

                // Trả tồn kho từng dòng nhập
                foreach (var txLine in txDetails)
                {
                    // Lines are read from the stock-in transaction, not the receipt, so quantity,
                    // item and lot are exactly what Post stocked; a null lot is looked up as an
                    // empty string.
                    var current = InventoryHelper.GetCurrentStockWithVersion(
                        dc, tx.FK_Stock, txLine.FK_InventoryItem.GetValueOrDefault(),
                        dataPeriod, txLine.LotNo ?? "");

                    // Refuses when part of the lot has already left stock: with 30 available and
                    // 50 to return the unpost stops and reports both figures.
                    if (current.AvailableQuantity < txLine.Quantity)
                    {
                        return (false, "Không thể hủy: [" + GetItemName(dc, txLine.FK_InventoryItem.GetValueOrDefault()) + "] "
                            + $"Lot [{txLine.LotNo}] đã xuất - còn {current.AvailableQuantity:N0}, cần trả {txLine.Quantity:N0}!");
                    }

                    try
                    {
                        // Reverses the receipt with a negative IN quantity and value tagged "REV",
                        // again guarded by the row version just read.
                        InventoryHelper.UpsertInventory(
                            dc: dc,
                            stockId: tx.FK_Stock,
                            itemId: txLine.FK_InventoryItem.GetValueOrDefault(),
                            lotNo: txLine.LotNo ?? "",
                            expired: null,
                            dataPeriod: dataPeriod,
                            inQty: -txLine.Quantity,
                            outQty: 0,
                            inValue: -txLine.TotalPrice,
                            outValue: 0,
                            txRefId: txId,
                            txDetailId: txLine.DetailId,
                            invOutputId: receiptId,
                            txCode: tx.ShortCode,
                            type: "REV",
                            txType: 20,
                            createUser: userId,
                            note: "Hủy nhập TP phiếu " + header.ReceiptNo,
                            expectedRowVersion: current.RowVersion,
                            poId: receiptId
                        );
                    }
                    catch (SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                    {
                        return (false, "Xung đột khi hủy [" + GetItemName(dc, txLine.FK_InventoryItem.GetValueOrDefault()) + "]");
                    }
                }

                // REVERSAL: PO Progress -= actual target
                var lines = dc.IVtpreceiptdetail.GetListObject(ConnectionData.Schema,
                    "WHERE FK_ReceiptId=@Id", "@Id", receiptId);
                foreach (var l in lines)
                {
                    int actualTarget = l.ActualTargetQty ?? 0;
                    // Subtracts the line's quantity but clamps at zero: 50 received minus 80
                    // leaves 0, not -30.
                    dc.Execute(@"
                        UPDATE GLProductionOrder
                        SET ReceiptTargetQuantity =
                                CASE
                                    WHEN ISNULL(ReceiptTargetQuantity, 0) - @T < 0 THEN 0
                                    ELSE ISNULL(ReceiptTargetQuantity, 0) - @T
                                END
                        WHERE OrderId = @Id",
                          new { T = actualTarget, Id = l.FK_GLProductionOrder });

                    // The link to the deleted stock-in line is cleared; LotNo is kept, so a later
                    // Post reuses any lot generated the first time.
                    l.FK_TransactionInDetailId = null;
                    l.Price = 0;
                    l.TotalPrice = 0;
                    dc.IVtpreceiptdetail.Update(ConnectionData.Schema, l);
                }

                // DELETE IVStockTransactionInDetail
                foreach (var txLine in txDetails)
                {
                    dc.IVstocktransactionindetail.DeleteOnSubmit(ConnectionData.Schema, txLine);
                }

                // DELETE IVStockTransactionIn (header chính)
                dc.IVstocktransactionin.DeleteOnSubmit(ConnectionData.Schema, tx);

                // Reset Receipt.Status = Draft, FK_TransactionInId = NULL
                header.Status = STATUS_DRAFT;
                header.PostedBy = null;
                header.PostedDate = null;
                header.FK_TransactionInId = null;
                header.TotalAmount = 0;
                header.ModifyUser = userId;
                header.ModifyDate = now;
                dc.IVtpreceipt.Update(ConnectionData.Schema, header);

                dc.SubmitChanges();

                return (true, "Hủy ghi [" + header.ReceiptNo + "] OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        // ═══════════════════════════════════════════════════════════════
        //  HELPERS
        // ═══════════════════════════════════════════════════════════════

        private string GetStockCode(IDataContext dc, Guid stockId)
        {
            var sc = dc.Query<string>(
                "SELECT TOP 1 StockCode FROM IVStock WHERE StockId=@Id",
                new { Id = stockId }).FirstOrDefault();
            return sc ?? "STK";
        }

        private string GetItemName(IDataContext dc, Guid itemId)
        {
            var sc = dc.Query<string>(
                "SELECT TOP 1 InventoryItemName FROM IVInventoryItem WHERE InventoryItemId=@Id",
                new { Id = itemId }).FirstOrDefault();
            return sc ?? "?";
        }

        private void ValidatePeriod(IDataContext dc, Guid stockId, DateTime txDate, string userId, string ctx)
        {
        }

        /// <summary>
        /// Filled by GetPOSnapshot, with properties matched to the SQL column aliases; the
        /// remaining figures are derived and not stored.
        /// </summary>
        public class POTargetSnapshotRow
        {
            public long PO_Id { get; set; }
            public Guid? TPItemId { get; set; }
            public string TPName { get; set; }
            public int PlannedTargetTotal { get; set; }
            public int PlannedDetailTotal { get; set; }
            public int ProcessedTarget { get; set; }
            public int ProcessedDetail { get; set; }
            public string GL_OrderNo { get; set; }
            public string CustomerName { get; set; }
            /// <summary>
            /// Planned minus processed, for example 1000 planned and 400 processed gives 600; the
            /// result can be negative.
            /// </summary>
            public int RemainingTarget => PlannedTargetTotal - ProcessedTarget;
            public int RemainingDetail => PlannedDetailTotal - ProcessedDetail;
        }

        /// <summary>
        /// Minimal order row used only by AddDetail; ProcessedTarget and ProcessedDetail are never
        /// NULL because its query wraps them in ISNULL.
        /// </summary>
        private class POTargetBriefRow
        {
            public long OrderId { get; set; }
            public Guid? TPItemId { get; set; }
            public int TargetQuantity { get; set; }
            public int DetailQuantity { get; set; }
            public int ProcessedTarget { get; set; }
            public int ProcessedDetail { get; set; }
        }
    }
}
