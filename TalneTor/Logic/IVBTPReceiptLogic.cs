/*
 * Keeps receipts for items entered against production orders ("BTP" receipts), each a header with
 * detail lines, and moves them between draft and posted. CreateDraft starts a receipt; AddDetail,
 * UpdateDetail, DeleteDetail, UpdateHeader and Delete work only while it is a draft. Post turns
 * the lines into one stock-in transaction with one detail per line, updates inventory through
 * InventoryHelper using a row version, and adds the received quantity and weight to each
 * production order. Unpost undoes those effects and returns the receipt to draft. Every method
 * opens its own data context and closes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using TalneTor.Helpers;
using Dapper;

namespace TalneTor.Logic
{
    /// <summary>
    /// Most writing methods return a (Success, Message) tuple, and their catch blocks turn
    /// exceptions into (false, ex.Message); CreateDraft has no such catch and lets its exceptions
    /// reach the caller. The methods are marked async but contain no await, so each one runs to
    /// completion before its task is returned.
    /// </summary>
    public class IVBTPReceiptLogic : BaseLogic
    {
        /// <summary>
        /// Status values stored on the receipt header. Every editing method requires exactly
        /// STATUS_DRAFT, while Post refuses only STATUS_POSTED, so a header with any other status
        /// value can still be posted.
        /// </summary>
        private const int STATUS_DRAFT = 0;
        private const int STATUS_POSTED = 1;

        public IVBTPReceiptLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Loads one receipt header by id and hands back whatever GetObject returns for it.
        /// </summary>
        public async Task<IVBTPReceipt> GetHeader(Guid receiptId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.IVbtpreceipt.GetObject(ConnectionData.Schema, receiptId);
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Builds the WHERE text step by step: each supplied filter adds an AND term, and leaving a
        /// filter null skips it. Receipts soft-deleted by Delete are always left out, and newest
        /// receipts come first.
        /// </summary>
        public async Task<List<view_IVBTPReceipt>> GetList(
            DateTime? fromDate = null,
            DateTime? toDate = null,
            Guid? stockId = null,
            int? status = null)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive = 0";

                // Only the date part of fromDate is used, and the time is forced to midnight. Any
                // time on fromDate therefore still includes the whole start day.
                if (fromDate.HasValue)
                    condition += $" AND ReceiptDate >= '{fromDate.Value:yyyy-MM-dd 00:00:00}'";
                // The time is forced to 23:59:59, so a receipt dated anywhere on toDate is
                // included.
                if (toDate.HasValue)
                    condition += $" AND ReceiptDate <= '{toDate.Value:yyyy-MM-dd 23:59:59}'";
                // Guid.Empty is treated the same as no stock filter.
                if (stockId.HasValue && stockId.Value != Guid.Empty)
                    condition += $" AND FK_StockIn = '{stockId.Value}'";
                if (status.HasValue)
                    condition += $" AND Status = {status.Value}";

                // The ORDER BY is appended to the condition text itself, so it has to come after
                // every WHERE term.
                condition += " ORDER BY ReceiptDate DESC, ReceiptNo DESC";

                return dc.VIewivbtpreceipt.GetListObject(ConnectionData.Schema, condition);
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Returns all lines of one receipt, ordered by LineNumber and then by production order id.
        /// </summary>
        public async Task<List<IVBTPReceiptDetail>> GetDetailList(Guid receiptId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.IVbtpreceiptdetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_ReceiptId=@Id ORDER BY LineNumber, FK_GLProductionOrder",
                    "@Id", receiptId);
            }
            finally { dc.Close(); }
        }

      
        /// <summary>
        /// Reads a single production order for display. The LEFT JOINs keep the order even when it
        /// has no order row or item row; the order number and item name are then null. If no order
        /// matches, the result is null, and the remaining amounts are worked out by POSnapshotRow.
        /// </summary>
        public async Task<POSnapshotRow> GetPOSnapshot(long orderId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.Query<POSnapshotRow>(@"
                    SELECT 
                        po.OrderId               AS PO_Id,
                        po.FK_BanThanhPham       AS BTPItemId,
                        po.NetWeight             AS PlannedNetWeightTotal,
                        po.DetailQuantity        AS PlannedQtyTotal,
                        po.ProcessNetWeight      AS ProcessedNetWeight,
                        po.ProcessDetailQuantity AS ProcessedQty,
                        glo.SoDH                 AS GL_OrderNo,
                        po.CustomerName          AS CustomerName,
                        btp.InventoryItemName    AS BTPName
                    FROM GLProductionOrder po
                    LEFT JOIN GLOrder glo         ON glo.Id = po.FK_GLOrder
                    LEFT JOIN IVInventoryItem btp ON btp.InventoryItemId = po.FK_BanThanhPham
                    WHERE po.OrderId = @Id",
                    new { Id = orderId })
                    .FirstOrDefault();
            }
            finally { dc.Close(); }
        }

      
        /// <summary>
        /// Checks the stock and date, then fills in the receipt on the caller's own object,
        /// overwriting its id, number, status and audit fields, inserts it and returns the new id.
        /// A validation failure throws, and the exception surfaces when the returned task is
        /// awaited.
        /// </summary>
        public async Task<Guid> CreateDraft(IVBTPReceipt input, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                // These checks run after Open, so the finally block still closes the context when
                // they throw.
                if (input.FK_StockIn == Guid.Empty) throw new Exception("Chưa chọn kho nhập BTP!");
                if (input.ReceiptDate == default) throw new Exception("Chưa nhập ngày!");

                // The stock code, the two-digit year and the period make up the receipt number
                // together with the "NBTP" prefix. A stock with no code row yields "STK".
                string stockCode = GetStockCode(dc, input.FK_StockIn);
                string year = input.ReceiptDate.ToString("yy");
                // A DataPeriod supplied by the caller wins. Otherwise the period is the receipt
                // date as six digits, year followed by month.
                string period = !string.IsNullOrEmpty(input.DataPeriod)
                    ? input.DataPeriod : input.ReceiptDate.ToString("yyyyMM");

                input.ReceiptId = Guid.NewGuid();
                input.ReceiptNo = InventoryHelper.GenerateShortCode(dc, "NBTP", stockCode, year, period);
                input.DataPeriod = period;
                input.Status = STATUS_DRAFT;
                input.CreateUser = userId;
                input.CreateDate = now;
                input.ModifyUser = userId;
                input.ModifyDate = now;
                input.Inactive = false;
                // A new draft starts with no amount, and Post sets the amount again.
                input.TotalAmount = 0;

                dc.IVbtpreceipt.InsertOnSubmit(ConnectionData.Schema, input);
                dc.SubmitChanges();
                return input.ReceiptId;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Copies only the date, shift, stock and note onto the stored header. ReceiptNo and
        /// DataPeriod keep the values CreateDraft gave them, even when the date moves to another
        /// month.
        /// </summary>
        public async Task<(bool Success, string Message)> UpdateHeader(IVBTPReceipt input, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var existing = dc.IVbtpreceipt.GetObject(ConnectionData.Schema, input.ReceiptId);
                if (existing == null) return (false, "Không tìm thấy phiếu!");
                if (existing.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ, không thể sửa!");

                existing.ReceiptDate = input.ReceiptDate;
                existing.Shift = input.Shift;
                existing.FK_StockIn = input.FK_StockIn;
                existing.Note = input.Note;
                existing.ModifyUser = userId;
                existing.ModifyDate = dc.CurrentTime();
                dc.IVbtpreceipt.Update(ConnectionData.Schema, existing);
                dc.SubmitChanges();
                return (true, "Cập nhật OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Soft-deletes a draft by setting Inactive, which GetList filters out. Its detail lines
        /// are left in place.
        /// </summary>
        public async Task<(bool Success, string Message)> Delete(Guid receiptId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var existing = dc.IVbtpreceipt.GetObject(ConnectionData.Schema, receiptId);
                if (existing == null) return (false, "Không tìm thấy phiếu!");
                if (existing.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ, không thể xóa!");

                existing.Inactive = true;
                existing.ModifyUser = userId;
                existing.ModifyDate = dc.CurrentTime();
                dc.IVbtpreceipt.Update(ConnectionData.Schema, existing);
                dc.SubmitChanges();
                return (true, "Đã xóa!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

   
        /// <summary>
        /// Adds one production order as a new line of a draft receipt. The planned amounts are what
        /// the order still has left to process, and the actual amounts are taken as given. Nothing
        /// checks whether the same order is already on the receipt, so it can appear on several
        /// lines.
        /// </summary>
        public async Task<(bool Success, string Message)> AddDetail(
            Guid receiptId,
            long orderId,
            decimal? actualNetWeight,
            int? actualQty,
            string lotNo,
            string note,
            string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var hdr = dc.IVbtpreceipt.GetObject(ConnectionData.Schema, receiptId);
                if (hdr == null) return (false, "Không tìm thấy phiếu!");
                if (hdr.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                // Lấy snapshot PO
                var po = dc.Query<POBriefRow>(@"
                    SELECT 
                        po.OrderId,
                        po.FK_BanThanhPham AS BTPItemId,
                        po.NetWeight,
                        po.DetailQuantity,
                        ISNULL(po.ProcessNetWeight, 0) AS ProcessedNetWeight,
                        ISNULL(po.ProcessDetailQuantity, 0) AS ProcessedQty
                    FROM GLProductionOrder po
                    WHERE po.OrderId = @Id",
                    new { Id = orderId }).FirstOrDefault();

                // A line needs the item assigned on the production order, because that item is
                // what Post puts into stock.
                if (po == null) return (false, "Không tìm thấy PO!");
                if (po.BTPItemId == null || po.BTPItemId == Guid.Empty)
                    return (false, "PO chưa gán BTP!");

                // The processed columns arrive as 0 when null, thanks to ISNULL in the query. For
                // example, NetWeight 120.5 with 20.5 processed gives 100, and DetailQuantity 50
                // with 10 processed gives 40.
                decimal plannedNet = po.NetWeight - po.ProcessedNetWeight;
                int plannedQty = po.DetailQuantity - po.ProcessedQty;

                int nextLine = dc.Query<int>(
                    "SELECT ISNULL(MAX(LineNumber), 0) FROM IVBTPReceiptDetail WHERE FK_ReceiptId=@Id",
                    new { Id = receiptId }).FirstOrDefault();

                var row = new IVBTPReceiptDetail
                {
                    DetailId = Guid.NewGuid(),
                    FK_ReceiptId = receiptId,
                    FK_GLProductionOrder = orderId,
                    FK_BanThanhPham = po.BTPItemId.Value,
                    LotNo = lotNo,
                    PlannedNetWeight = plannedNet,
                    PlannedQty = plannedQty,
                    ActualNetWeight = actualNetWeight,
                    ActualQty = actualQty,
                    Price = 0,
                    TotalPrice = 0,
                    Note = note,
                    LineNumber = nextLine + 1
                };
                dc.IVbtpreceiptdetail.InsertOnSubmit(ConnectionData.Schema, row);

                // The header's modify stamp is touched whenever a line changes, so it reflects the
                // latest edit to any part of the receipt.
                hdr.ModifyUser = userId;
                hdr.ModifyDate = dc.CurrentTime();
                dc.IVbtpreceipt.Update(ConnectionData.Schema, hdr);
                dc.SubmitChanges();
                return (true, "Thêm dòng OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lets a draft line change its lot, planned and actual amounts, and note. The receipt,
        /// production order and item stay fixed. The draft check is made on the parent header,
        /// because lines have no status of their own.
        /// </summary>
        public async Task<(bool Success, string Message)> UpdateDetail(
            IVBTPReceiptDetail input, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var existing = dc.IVbtpreceiptdetail.GetObject(ConnectionData.Schema, input.DetailId);
                if (existing == null) return (false, "Không tìm thấy dòng!");
                var hdr = dc.IVbtpreceipt.GetObject(ConnectionData.Schema, existing.FK_ReceiptId);
                if (hdr == null) return (false, "Không tìm thấy phiếu!");
                if (hdr.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                existing.LotNo = input.LotNo;
                existing.PlannedNetWeight = input.PlannedNetWeight;
                existing.PlannedQty = input.PlannedQty;
                existing.ActualNetWeight = input.ActualNetWeight;
                existing.ActualQty = input.ActualQty;
                existing.Note = input.Note;
                dc.IVbtpreceiptdetail.Update(ConnectionData.Schema, existing);

                hdr.ModifyUser = userId;
                hdr.ModifyDate = dc.CurrentTime();
                dc.IVbtpreceipt.Update(ConnectionData.Schema, hdr);
                dc.SubmitChanges();
                return (true, "OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Unlike header Delete, this removes the line row outright. The remaining lines keep their
        /// numbers.
        /// </summary>
        public async Task<(bool Success, string Message)> DeleteDetail(Guid detailId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var existing = dc.IVbtpreceiptdetail.GetObject(ConnectionData.Schema, detailId);
                if (existing == null) return (false, "Không tìm thấy dòng!");
                var hdr = dc.IVbtpreceipt.GetObject(ConnectionData.Schema, existing.FK_ReceiptId);
                if (hdr == null) return (false, "Không tìm thấy phiếu!");
                if (hdr.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                dc.IVbtpreceiptdetail.DeleteOnSubmit(ConnectionData.Schema, existing);

                hdr.ModifyUser = userId;
                hdr.ModifyDate = dc.CurrentTime();
                dc.IVbtpreceipt.Update(ConnectionData.Schema, hdr);
                dc.SubmitChanges();
                return (true, "Đã xóa!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Posts a receipt in a fixed order: it checks the lines, creates a stock-in header, then
        /// for each line creates a stock-in detail, updates inventory and adds to the production
        /// order totals. Finally it marks the header posted. Every line is checked before anything
        /// is written, so an incomplete line leaves the receipt untouched. All paths that return
        /// early do so before SubmitChanges is reached.
        /// </summary>
        public async Task<(bool Success, string Message)> Post(Guid receiptId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                var receipt = dc.IVbtpreceipt.GetObject(ConnectionData.Schema, receiptId);
                if (receipt == null) return (false, "Không tìm thấy phiếu!");
                if (receipt.Status == STATUS_POSTED) return (false, "Phiếu đã ghi sổ!");

                var details = dc.IVbtpreceiptdetail.GetListObject(
                    ConnectionData.Schema, "WHERE FK_ReceiptId=@Id", "@Id", receiptId);
                if (details == null || details.Count == 0)
                    return (false, "Phiếu chưa có dòng nào!");

                // Validate
                foreach (var d in details)
                {
                    // This check means ActualQty and ActualNetWeight always have a value when the
                    // second loop reads .Value.
                    if (d.ActualQty == null || d.ActualQty.Value <= 0)
                        return (false, $"Dòng PO #{d.FK_GLProductionOrder} chưa nhập SL thực tế!");
                    if (d.ActualNetWeight == null || d.ActualNetWeight.Value <= 0)
                        return (false, $"Dòng PO #{d.FK_GLProductionOrder} chưa nhập KL thực tế!");
                }

                ValidatePeriod(dc, receipt.FK_StockIn, receipt.ReceiptDate, userId, "Nhập BTP");

                // The same period fallback as in CreateDraft. Unpost repeats it, so both use the
                // same inventory period.
                string period = string.IsNullOrEmpty(receipt.DataPeriod)
                    ? receipt.ReceiptDate.ToString("yyyyMM") : receipt.DataPeriod;

                string stockCode = GetStockCode(dc, receipt.FK_StockIn);
                string year = receipt.ReceiptDate.ToString("yy");

                // Tạo IVStockTransactionIn
                var txIn = new IVStockTransactionIn
                {
                    Id = Guid.NewGuid(),
                    ShortCode = InventoryHelper.GenerateShortCode(dc, "NSX", stockCode, year, period),
                    FK_Stock = receipt.FK_StockIn,
                    FK_TransactionType = 17,  // NHAP_BTP_SX
                    TransactionDate = receipt.ReceiptDate,
                    DataPeriod = period,
                    RefNo = receiptId,
                    Note = $"Nhập BTP - phiếu {receipt.ReceiptNo}",
                    TotalItem = details.Count,
                    TotalPrice = 0,
                    TransactionStatus = 1,
                    CreateUser = userId,
                    CreateDate = now,
                    ModifyUser = userId,
                    ModifyDate = now,
                    Inactive = false
                };

                // The supplier is copied from the stock row only when that row exists. Otherwise
                // FK_InventorySupplierId is left unset.
                var stk = dc.IVstock.GetObject(ConnectionData.Schema, receipt.FK_StockIn);
                if (stk != null) txIn.FK_InventorySupplierId = stk.FK_SupplierId;

                dc.IVstocktransactionin.InsertOnSubmit(ConnectionData.Schema, txIn);

                // Stock-in detail numbers start at 1 and follow the order in which the line query
                // returns rows. That query has no ORDER BY.
                int line = 1;
                decimal totalAmount = 0;

                foreach (var d in details)
                {
                    // LotNo fallback nếu rỗng
                    int qty = d.ActualQty.Value;
                    decimal weight = d.ActualNetWeight.Value;
                    // A line with a blank lot gets the receipt date as yyMMdd, a dash and the
                    // order id. For order 4512 that is the six date digits followed by "-4512".
                    string lot = string.IsNullOrWhiteSpace(d.LotNo)
                        ? $"{receipt.ReceiptDate:yyMMdd}-{d.FK_GLProductionOrder}" : d.LotNo;

                    var detailIn = new IVStockTransactionInDetail
                    {
                        DetailId = Guid.NewGuid(),
                        FK_TransactionId = txIn.Id,
                        FK_InventoryItem = d.FK_BanThanhPham,
                        Quantity = qty,
                        Price = 0,
                        TotalPrice = 0,
                        LotNo = lot,
                        FK_GLProductionOrder = d.FK_GLProductionOrder,
                        Note = d.Note,
                        LineNumber = line++
                    };
                    dc.IVstocktransactionindetail.InsertOnSubmit(
                        ConnectionData.Schema, detailIn);

                    // ===== UPDATE INVENTORY THỦ CÔNG =====
                    try
                    {
                        // The lot's current row version is read right before the upsert and passed
                        // to it. A concurrent change to the same stock, item, period and lot then
                        // shows up as a CONCURRENCY_CONFLICT error.
                        var currentStock = InventoryHelper.GetCurrentStockWithVersion(
                            dc, receipt.FK_StockIn, d.FK_BanThanhPham, period, lot);

                        // The line's quantity goes in with the "IN" tag together with the
                        // transaction, detail and receipt ids. The id returned by the upsert is
                        // kept on the stock-in detail.
                        detailIn.TransactionRefId = InventoryHelper.UpsertInventory(
                            dc,
                            receipt.FK_StockIn,
                            d.FK_BanThanhPham,
                            lot,
                            null,
                            period,
                            qty,
                            0, 0, 0,
                            txIn.Id, detailIn.DetailId, receiptId,
                            txIn.ShortCode, "IN", 17,
                            userId, $"Nhập BTP phiếu {receipt.ReceiptNo} - PO #{d.FK_GLProductionOrder}",
                            currentStock.RowVersion, receiptId, null, null, "");

                        // This second write of the detail is needed because TransactionRefId is
                        // only known after InsertOnSubmit has queued the detail.
                        dc.IVstocktransactionindetail.Update(
                            ConnectionData.Schema, detailIn);
                    }
                    catch (System.Data.SqlClient.SqlException sqlEx)
                        when (sqlEx.Message.Contains("CONCURRENCY_CONFLICT"))
                    {
                        // Only conflict errors are caught here, and the item name falls back to
                        // "?". Any other SQL error goes to the outer catch.
                        return (false, "Xung đột tồn kho [" + GetItemName(dc, d.FK_BanThanhPham) + "]. Thử lại!");
                    }

                    // Gán LotNo fallback về detail gốc
                    d.LotNo = lot;
                    // The fallback lot and the link to the stock-in detail are saved on the
                    // receipt line. Unpost clears the link but keeps the lot, so a repost uses the
                    // same lot.
                    d.FK_TransactionInDetailId = detailIn.DetailId;
                    dc.IVbtpreceiptdetail.Update(ConnectionData.Schema, d);

                    // CỘNG DỒN TIẾN ĐỘ
                    dc.Execute(@"
                        UPDATE GLProductionOrder
                        SET ReceiptDetailQuantity = ISNULL(ReceiptDetailQuantity, 0) + @Q,
                            ReceiptNetWeight      = ISNULL(ReceiptNetWeight,      0) + @W
                        WHERE OrderId = @Id",
                        new { Q = qty, W = weight, Id = d.FK_GLProductionOrder });
                }

                txIn.TotalPrice = totalAmount;
                dc.IVstocktransactionin.Update(ConnectionData.Schema, txIn);

                // Linking the header to the stock-in transaction is what Unpost later relies on to
                // find the stock-in transaction again.
                receipt.Status = STATUS_POSTED;
                receipt.PostedBy = userId;
                receipt.PostedDate = now;
                receipt.FK_TransactionInId = txIn.Id;
                receipt.TotalAmount = totalAmount;
                receipt.ModifyUser = userId;
                receipt.ModifyDate = now;
                dc.IVbtpreceipt.Update(ConnectionData.Schema, receipt);

                dc.SubmitChanges();
                return (true, $"Ghi sổ [{receipt.ReceiptNo}] OK! {details.Count} dòng BTP nhập kho.");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }


        /// <summary>
        /// Reverses a posted receipt line by line. It checks that each lot still holds what was
        /// received, subtracts that quantity from inventory, takes the amounts back off the
        /// production orders, then deletes the stock-in transaction and its details. The lot check
        /// and the reversal alternate per line, and a refusal on any line returns before
        /// SubmitChanges.
        /// </summary>
        public async Task<(bool Success, string Message)> Unpost(Guid receiptId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                var receipt = dc.IVbtpreceipt.GetObject(ConnectionData.Schema, receiptId);
                if (receipt == null) return (false, "Không tìm thấy phiếu!");
                if (receipt.Status != STATUS_POSTED) return (false, "Phiếu chưa ghi sổ!");
                // Without the link set by Post, there is no stock-in transaction to undo.
                if (receipt.FK_TransactionInId == null) return (false, "Không tìm thấy giao dịch nhập tương ứng!");

                var txIn = dc.IVstocktransactionin.GetObject(ConnectionData.Schema,
                    receipt.FK_TransactionInId.Value);
                if (txIn == null) return (false, "Không tìm thấy giao dịch In!");

                string period = string.IsNullOrEmpty(receipt.DataPeriod)
                    ? receipt.ReceiptDate.ToString("yyyyMM") : receipt.DataPeriod;

                // txIn.FK_Stock and receipt.FK_StockIn hold the same stock: Post sets them equal,
                // and UpdateHeader cannot change a posted header.
                ValidatePeriod(dc, receipt.FK_StockIn, receipt.ReceiptDate, userId, "Hủy nhập BTP");

                var inDetails = dc.IVstocktransactionindetail.GetListObject(
                    ConnectionData.Schema, "WHERE FK_TransactionId=@Id", "@Id", txIn.Id);

                foreach (var d in inDetails)
                {
                    // KIỂM — lot còn AvailableQuantity >= Quantity
                    var lotInfo = InventoryHelper.GetCurrentStockWithVersion(
                        dc, txIn.FK_Stock, d.FK_InventoryItem.GetValueOrDefault(), period, d.LotNo ?? "");
                    // Stock already issued from the lot cannot be reversed. For example, received
                    // 40 with only 25 available refuses, and the message shows 25 and 40.
                    if (lotInfo.AvailableQuantity < d.Quantity)
                        return (false, $"Không thể hủy: [{GetItemName(dc, d.FK_InventoryItem.GetValueOrDefault())}] " +
                            $"Lot [{d.LotNo}] đã xuất đi - chỉ còn {lotInfo.AvailableQuantity:N0}, " +
                            $"cần trả {d.Quantity:N0}!");

                    try
                    {
                        // The reversal passes the negated quantity and TotalPrice with the "REV"
                        // tag, and uses the row version read just above for the concurrency check.
                        InventoryHelper.UpsertInventory(
                            dc,
                            txIn.FK_Stock,
                            d.FK_InventoryItem.GetValueOrDefault(),
                            d.LotNo ?? "",
                            null,
                            period,
                            -d.Quantity, 0, -d.TotalPrice, 0,
                            txIn.Id, d.DetailId, receiptId,
                            txIn.ShortCode, "REV", 17,            // TransactionType 17 cả reverse
                            userId, $"Hủy nhập BTP phiếu {receipt.ReceiptNo}",
                            lotInfo.RowVersion, receiptId, null, null, "");
                    }
                    catch (System.Data.SqlClient.SqlException sqlEx)
                        when (sqlEx.Message.Contains("CONCURRENCY_CONFLICT"))
                    {
                        return (false, $"Xung đột khi hủy [{GetItemName(dc, d.FK_InventoryItem.GetValueOrDefault())}]");
                    }
                }

                var receiptDetails = dc.IVbtpreceiptdetail.GetListObject(
                    ConnectionData.Schema, "WHERE FK_ReceiptId=@Id", "@Id", receiptId);
                foreach (var rd in receiptDetails)
                {
                    // A null actual amount subtracts 0.
                    int qty = rd.ActualQty ?? 0;
                    decimal weight = rd.ActualNetWeight ?? 0;
                    // The CASE clauses stop the order totals at 0. A total of 30 minus 40 becomes
                    // 0, not -10.
                    dc.Execute(@"
                        UPDATE GLProductionOrder
                        SET ReceiptDetailQuantity = CASE
                                WHEN ISNULL(ReceiptDetailQuantity, 0) - @Q < 0 THEN 0
                                ELSE ISNULL(ReceiptDetailQuantity, 0) - @Q END,
                            ReceiptNetWeight = CASE
                                WHEN ISNULL(ReceiptNetWeight, 0) - @W < 0 THEN 0
                                ELSE ISNULL(ReceiptNetWeight, 0) - @W END
                        WHERE OrderId = @Id",
                        new { Q = qty, W = weight, Id = rd.FK_GLProductionOrder });

                    // Only the stock-in link and prices are reset, and LotNo keeps any fallback
                    // value assigned by Post.
                    rd.FK_TransactionInDetailId = null;
                    rd.Price = 0;
                    rd.TotalPrice = 0;
                    dc.IVbtpreceiptdetail.Update(ConnectionData.Schema, rd);
                }

                foreach (var d in inDetails)
                {
                    // The stock-in details and header are removed outright, not flagged inactive.
                    dc.IVstocktransactionindetail.DeleteOnSubmit(ConnectionData.Schema, d);
                }
                dc.IVstocktransactionin.DeleteOnSubmit(ConnectionData.Schema, txIn);

                // Back to STATUS_DRAFT, so the receipt can be edited, deleted and posted again.
                receipt.Status = STATUS_DRAFT;
                receipt.PostedBy = null;
                receipt.PostedDate = null;
                receipt.FK_TransactionInId = null;
                receipt.TotalAmount = 0;
                receipt.ModifyUser = userId;
                receipt.ModifyDate = now;
                dc.IVbtpreceipt.Update(ConnectionData.Schema, receipt);

                dc.SubmitChanges();
                return (true, $"Hủy ghi [{receipt.ReceiptNo}] OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }


        /// <summary>
        /// Returns the stock's code for building document numbers, or "STK" when there is no row or
        /// the code is null.
        /// </summary>
        private string GetStockCode(IDataContext dc, Guid stockId)
        {
            return dc.Query<string>(
                "SELECT TOP 1 StockCode FROM IVStock WHERE StockId=@Id",
                new { Id = stockId }).FirstOrDefault() ?? "STK";
        }

        /// <summary>
        /// Returns an item name for error messages, or "?" when the item is not found.
        /// </summary>
        private string GetItemName(IDataContext dc, Guid itemId)
        {
            return dc.Query<string>(
                "SELECT TOP 1 InventoryItemName FROM IVInventoryItem WHERE InventoryItemId=@Id",
                new { Id = itemId }).FirstOrDefault() ?? "?";
        }
        private void ValidatePeriod(IDataContext dc, Guid stockId, DateTime txDate, string userId, string ctx)
        {

        }

        /// <summary>
        /// Dapper fills this by matching the column aliases in GetPOSnapshot to the property names,
        /// so renaming either side breaks the mapping.
        /// </summary>
        public class POSnapshotRow
        {
            public long PO_Id { get; set; }
            public Guid? BTPItemId { get; set; }
            public string BTPName { get; set; }
            public decimal PlannedNetWeightTotal { get; set; }
            public int PlannedQtyTotal { get; set; }
            public decimal ProcessedNetWeight { get; set; }
            public int ProcessedQty { get; set; }
            public string GL_OrderNo { get; set; }
            public string CustomerName { get; set; }

            /// <summary>
            /// The remainder is not clamped: planned 120.5 with 20.5 processed gives 100, and
            /// over-processing gives a negative value.
            /// </summary>
            public decimal RemainingNetWeight =>
                PlannedNetWeightTotal - ProcessedNetWeight;
            public int RemainingQty =>
                PlannedQtyTotal - ProcessedQty;
        }

        /// <summary>
        /// Read by AddDetail, whose query wraps the processed columns in ISNULL, so they arrive as
        /// 0 instead of null.
        /// </summary>
        private class POBriefRow
        {
            public long OrderId { get; set; }
            public Guid? BTPItemId { get; set; }
            public decimal NetWeight { get; set; }
            public int DetailQuantity { get; set; }
            public decimal ProcessedNetWeight { get; set; }
            public int ProcessedQty { get; set; }
        }
    }
}
