/*
 * Keeps a stock issue as a draft header with linked production orders (PO links) and item lines,
 * then posts it to the stock-out ledger or reverses that posting. Each public method opens its own
 * data context and closes it in finally, and the methods that edit a draft first require an
 * existing header in draft status. AddPO and UpdatePO fill a link's lines from its PO-specific
 * BOM, while CalculateBOM returns a preview that ApplyBOMResult writes over all lines. Post turns
 * each line into an out detail with inventory ledger writes and adds planned quantities to
 * production orders; Unpost writes reversing rows and undoes both.
 */
using ClosedXML.Excel;
using Dapper;
using ElleDor;
using TalneTor.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Logic Phiếu xuất NVL+BTP cho Gia công.
    /// Flow: CreateDraft → AddPO (+ BOM) → (Edit detail) → Post.
    /// Post tạo 1 IVStockTransactionOut(TransactionType=70) duy nhất, source ID = issue.
    /// </summary>
    public class IVDGIssueLogic : BaseLogic
    {
        public IVDGIssueLogic(BaseLogicConnectionData data) : base(data) { }
        /// <summary>
        /// Status values stored on the header: each editing method refuses unless Status equals
        /// STATUS_DRAFT, Post moves the header to STATUS_POSTED and Unpost moves it back to
        /// STATUS_DRAFT. Post itself only rejects a header already at STATUS_POSTED.
        /// </summary>
        private const int STATUS_DRAFT = 0;
        private const int STATUS_POSTED = 1;
        // ═══════════════════════════════════════════════════════════════
        // GET — Header + List + Details + PO
        // ═══════════════════════════════════════════════════════════════

        public async Task<IVDGIssue?> GetHeader(Guid issueId)
        {
            // Each method builds a fresh data context from the connection string and closes it in
            // finally, so no context is shared between calls and the close still runs when a query
            // throws.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The other methods treat a null from this same GetObject call as "issue not
                // found", so callers should expect null for an unknown key.
                return dc.IVdgissue.GetObject(this.ConnectionData.Schema, issueId);
            }
            finally { dc.Close(); }
        }

        public async Task<List<view_IVDGIssue>> GetList(
            DateTime? fromDate = null,
            DateTime? toDate = null,
            Guid? stockId = null,
            int? status = null)
        {
            // The list query is assembled from optional filters; each filter appends its clause
            // and its name/value pair to args, keeping the clause text and the flat parameter
            // array in step. Headers flagged Inactive, which is how Delete removes them, are
            // always excluded.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var where = "WHERE Inactive = 0";
                var args = new List<object>();
                if (fromDate.HasValue)
                {
                    where += " AND IssueDate >= @FromDate";
                    args.AddRange(new object[] { "@FromDate", fromDate.Value.Date });
                }
                if (toDate.HasValue)
                {
                    where += " AND IssueDate <= @ToDate";
                    // The upper bound is the end of the given day: the date part plus 86399
                    // seconds is 23:59:59, so issues at any time that day are included. The lower
                    // bound uses the date part at midnight.
                    args.AddRange(new object[] { "@ToDate", toDate.Value.Date.AddSeconds(86399) });
                }
                // An empty Guid is treated the same as no stock filter, so passing Guid.Empty
                // lists every stock.
                if (stockId.HasValue && stockId.Value != Guid.Empty)
                {
                    where += " AND FK_StockOut = @StockId";
                    args.AddRange(new object[] { "@StockId", stockId.Value });
                }
                if (status.HasValue)
                {
                    where += " AND Status = @Status";
                    args.AddRange(new object[] { "@Status", status.Value });
                }
                where += " ORDER BY IssueDate DESC, IssueNo DESC";
                // ORDER BY is appended after all filters because it must follow the WHERE clause;
                // newest dates come first, and within one date the higher issue number comes
                // first.
                return dc.VIewivdgissue.GetListObject(this.ConnectionData.Schema, where, args.ToArray());
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// PO links come back in their LineNumber order, which AddPO assigns as one above the
        /// current maximum; the production order id breaks ties.
        /// </summary>
        public async Task<List<IVDGIssuePO>> GetPOList(Guid issueId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.IVdgissuepo.GetListObject(this.ConnectionData.Schema,
                    "WHERE FK_IssueId=@Id ORDER BY LineNumber, FK_GLProductionOrder",
                    "@Id", issueId);
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Returns every line of the issue regardless of PO; lines of different POs can share a
        /// LineNumber because CalculateBOMForPO numbers each PO's lines from 1, so the item id is
        /// the second sort key.
        /// </summary>
        public async Task<List<IVDGIssueDetail>> GetDetailList(Guid issueId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.IVdgissuedetail.GetListObject(this.ConnectionData.Schema,
                    "WHERE FK_IssueId=@Id ORDER BY LineNumber, FK_InventoryItem",
                    "@Id", issueId);
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Narrows the lines to one production order only when poId is a positive id; null, zero or
        /// a negative value falls back to every line of the issue, the same result as
        /// GetDetailList.
        /// </summary>
        public async Task<List<IVDGIssueDetail>> GetDetailListByPO(Guid issueId, long? poId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                if (!poId.HasValue || poId.Value <= 0)
                    return dc.IVdgissuedetail.GetListObject(this.ConnectionData.Schema,
                        "WHERE FK_IssueId=@Id ORDER BY LineNumber, FK_InventoryItem",
                        "@Id", issueId);

                return dc.IVdgissuedetail.GetListObject(this.ConnectionData.Schema,
                    "WHERE FK_IssueId=@Id AND FK_GLProductionOrder=@PO ORDER BY LineNumber, FK_InventoryItem",
                    "@Id", issueId, "@PO", poId.Value);
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lấy detail gộp cho Lệnh lĩnh (print).
        /// </summary>
        public async Task<List<view_IVDGIssueDetailSummary>> GetDetailListForPrint(Guid issueId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Reads from the summary view filtered by issue and sorted by item code; how lines
                // are combined is defined by that view, not here.
                return dc.VIewivdgissuedetailsummary.GetListObject(this.ConnectionData.Schema,
                    "WHERE FK_IssueId=@Id ORDER BY InventoryItemCode",
                    "@Id", issueId);
            }
            finally { dc.Close(); }
        }

        #region === Header CRUD ===

        /// <summary>
        /// Fills in all server-side fields on the caller's object and inserts it, returning the new
        /// IssueId. Missing stock or date throws instead of returning a message, unlike the
        /// tuple-returning methods below, so callers must catch.
        /// </summary>
        public async Task<Guid> CreateDraft(IVDGIssue input, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                // A stock and a date are required first because both feed the issue number built
                // below.
                if (input.FK_StockOut == Guid.Empty)
                    throw new Exception("Chưa chọn kho xuất!");
                if (input.IssueDate == default(DateTime))
                    throw new Exception("Chưa nhập ngày!");

                // ShortCode + DataPeriod trước INSERT
                var stockCode = GetStockCode(dc, input.FK_StockOut);
                // The issue number is built from the stock code, the two-digit year of the issue
                // date and the data period. A caller-supplied DataPeriod is kept; otherwise it is
                // derived from the issue date as a four-digit year followed by a two-digit month.
                var yy = input.IssueDate.ToString("yy");
                var dp = !string.IsNullOrEmpty(input.DataPeriod) ? input.DataPeriod : input.IssueDate.ToString("yyyyMM");

                // The key is generated in code, so the id returned to the caller is known without
                // reading it back after the insert.
                input.IssueId = Guid.NewGuid();
                // The same "XDG" prefix and inputs are used again in Post for the out
                // transaction's ShortCode; numbering itself is left to
                // InventoryHelper.GenerateShortCode.
                input.IssueNo = InventoryHelper.GenerateShortCode(dc, "XDG", stockCode, yy, dp);
                input.DataPeriod = dp;
                input.Status = STATUS_DRAFT;
                input.CreateUser = userId;
                input.CreateDate = now;
                input.ModifyUser = userId;
                input.ModifyDate = now;
                input.Inactive = false;
                // The total starts at 0 and is only set again by Post, which writes the sum of the
                // out-detail totals, and by Unpost, which resets it to 0.
                input.TotalAmount = 0;

                dc.IVdgissue.InsertOnSubmit(this.ConnectionData.Schema, input);
                dc.SubmitChanges();
                return input.IssueId;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Copies only date, shift, both stocks and note; IssueNo, DataPeriod and Status stay as
        /// stored, so changing the date here neither renumbers the issue nor moves its period. Any
        /// exception becomes a false result carrying its message.
        /// </summary>
        public async Task<(bool Success, string Message)> UpdateHeader(IVDGIssue input, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var header = dc.IVdgissue.GetObject(this.ConnectionData.Schema, input.IssueId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                // A posted header is locked; Unpost has to run before its header can be edited.
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ, không thể sửa!");

                header.IssueDate   = input.IssueDate;
                header.Shift       = input.Shift;
                header.FK_StockOut = input.FK_StockOut;
                header.FK_StockIn  = input.FK_StockIn;
                header.Note        = input.Note;
                header.ModifyUser  = userId;
                header.ModifyDate  = dc.CurrentTime();

                dc.IVdgissue.Update(this.ConnectionData.Schema, header);
                dc.SubmitChanges();
                return (true, "Cập nhật OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Deletion only flags the header Inactive and records who did it; PO links and lines stay
        /// in place. GetList hides the header through its Inactive = 0 filter, while the other
        /// getters here add no such filter.
        /// </summary>
        public async Task<(bool Success, string Message)> Delete(Guid issueId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var header = dc.IVdgissue.GetObject(this.ConnectionData.Schema, issueId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ, không thể xóa!");

                header.Inactive    = true;
                header.ModifyUser  = userId;
                header.ModifyDate  = dc.CurrentTime();
                dc.IVdgissue.Update(this.ConnectionData.Schema, header);
                dc.SubmitChanges();
                return (true, "Đã xóa!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        #endregion

        #region === PO Management + BOM ===

        /// <summary>
        /// Links one production order to a draft issue and fills its lines from the PO's BOM on the
        /// same context before a single SubmitChanges. Returns the new link id and the number of
        /// BOM lines added; zero lines is still a success, with a message asking for manual entry.
        /// </summary>
        public async Task<(bool Success, string Message, Guid PoLinkId, int BomLines)> AddPO(
            Guid issueId, long orderId, int plannedTargetQty, int? plannedDetailQty, string? note, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var header = dc.IVdgissue.GetObject(this.ConnectionData.Schema, issueId);
                if (header == null) return (false, "Không tìm thấy phiếu!", Guid.Empty, 0);
                if (header.Status != STATUS_DRAFT)
                    return (false, "Phiếu đã ghi sổ!", Guid.Empty, 0);

                // Check trùng PO
                var existingPO = dc.IVdgissuepo.GetObject(
                    this.ConnectionData.Schema,
                    "WHERE FK_IssueId=@Id AND FK_GLProductionOrder=@PO",
                    "@Id", issueId, "@PO", orderId);
                // A production order may appear only once per issue, because UpdatePO, RemovePO
                // and CalculateBOM's link lookup all work through one link per order.
                if (existingPO != null)
                    return (false, "PO này đã có trong phiếu!", Guid.Empty, 0);

                // Lấy DetailQuantity, TargetQuantity, FK_InventoryItem từ GLProductionOrder
                var poInfo = dc.Query<POTargetInfo>(@"
                    SELECT DetailQuantity, TargetQuantity, FK_InventoryItem
                    FROM GLProductionOrder WHERE OrderId=@Id",
                    new { Id = orderId }).FirstOrDefault();
                // The production order supplies the detail/target ratio used just below and its
                // FK_InventoryItem, the finished item whose BOM is looked up.
                if (poInfo == null) return (false, "Không tìm thấy thông tin PO!", Guid.Empty, 0);

                // Tự tính plannedDetailQty nếu khách không truyền
                int? detailQty = plannedDetailQty;
                // With no detail quantity given, it is scaled from the PO's own ratio: planned 150
                // with detail 600 and target 200 gives 150 × 600 / 200 = 450. Math.Round on a
                // decimal with no mode rounds halves to even, so 2.5 becomes 2. A PO target of 0
                // or less leaves it null instead of dividing by zero.
                if (detailQty == null && poInfo.TargetQuantity > 0)
                    detailQty = (int)Math.Round((decimal)plannedTargetQty * poInfo.DetailQuantity / poInfo.TargetQuantity, 0);

                // The new link goes one past the highest LineNumber on this issue, 1 for the first
                // PO; ISNULL covers an issue with no PO rows yet.
                var maxLine = dc.Query<int>(
                    "SELECT ISNULL(MAX(LineNumber), 0) FROM IVDGIssuePO WHERE FK_IssueId=@Id",
                    new { Id = issueId }).FirstOrDefault();
                var newPoLinkId = Guid.NewGuid();
                var poRec = new IVDGIssuePO
                {
                    POLinkId              = newPoLinkId,
                    FK_IssueId            = issueId,
                    FK_GLProductionOrder  = orderId,
                    PlannedTargetQty      = plannedTargetQty,
                    PlannedDetailQty      = detailQty,
                    Note                  = note,
                    LineNumber            = maxLine + 1,
                };
                // The PO row is passed to InsertOnSubmit before the BOM lines are, and
                // SubmitChanges is called only once, after the header update below.
                dc.IVdgissuepo.InsertOnSubmit(this.ConnectionData.Schema, poRec);

                // Tính BOM + insert NVL/BTP lines
                var bomLines = await CalculateBOMForPO(dc, issueId, newPoLinkId, poInfo.FK_InventoryItem, orderId, plannedTargetQty);

                // Touching the header records who last changed any part of the issue, including
                // its PO list.
                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVdgissue.Update(this.ConnectionData.Schema, header);
                dc.SubmitChanges();

                // The message differs only by whether the BOM produced any lines, so the caller
                // can prompt for manual entry when none were created.
                var msg = bomLines > 0
                    ? $"Thêm PO OK — đã tạo {bomLines} dòng NVL/BTP theo BOM."
                    : "Thêm PO OK — PO chưa định nghĩa BOM, vui lòng thêm NVL/BTP thủ công.";
                return (true, msg, newPoLinkId, bomLines);
            }
            catch (Exception ex) { return (false, ex.Message, Guid.Empty, 0); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Changes the planned quantities and note of one PO link; with recalcBOM the link's
        /// BOM-generated lines are rebuilt from the new planned target. Returns the link id and the
        /// number of rebuilt lines, 0 when not recalculated.
        /// </summary>
        public async Task<(bool Success, string Message, Guid PoLinkId, int BomLines)> UpdatePO(
            Guid issueId, Guid poLinkId, int plannedTargetQty, int? plannedDetailQty, string? note, bool recalcBOM, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var header = dc.IVdgissue.GetObject(this.ConnectionData.Schema, issueId);
                if (header == null) return (false, "Không tìm thấy phiếu!", poLinkId, 0);
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!", poLinkId, 0);

                // The production order id is taken from the stored link, so this method cannot
                // switch a link to another order; that takes RemovePO and AddPO.
                var poRec = dc.IVdgissuepo.GetObject(this.ConnectionData.Schema, poLinkId);
                if (poRec == null) return (false, "Không tìm thấy PO trong phiếu!", poLinkId, 0);

                var poInfo = dc.Query<POTargetInfo>(@"
                    SELECT DetailQuantity, TargetQuantity, FK_InventoryItem
                    FROM GLProductionOrder WHERE OrderId=@Id", new { Id = poRec.FK_GLProductionOrder }).FirstOrDefault();
                if (poInfo == null) return (false, "Không tìm thấy thông tin PO!", poLinkId, 0);

                // Same derivation as AddPO: a missing detail quantity is scaled from the
                // production order's DetailQuantity/TargetQuantity ratio and rounded half to even.
                int? detailQty = plannedDetailQty;
                if (detailQty == null && poInfo.TargetQuantity > 0)
                    detailQty = (int)Math.Round((decimal)plannedTargetQty * poInfo.DetailQuantity / poInfo.TargetQuantity, 0);

                poRec.PlannedTargetQty = plannedTargetQty;
                poRec.PlannedDetailQty = detailQty;
                poRec.Note = note;
                dc.IVdgissuepo.Update(this.ConnectionData.Schema, poRec);

                int bomCount = 0;
                // Without recalcBOM the existing lines keep their quantities even though the
                // planned target changed.
                if (recalcBOM)
                {
                    // Xóa tất cả NVL/BTP detail của PO này
                    dc.Execute("DELETE FROM IVDGIssueDetail WHERE FK_POLinkId=@P AND Source=1",
                               new { P = poLinkId });
                    // The delete above removes only this link's rows with Source = 1, the value
                    // CalculateBOMForPO writes, so rows with another Source survive. The new lines
                    // are numbered again from 1 and go through the same SubmitChanges as the PO
                    // update.
                    bomCount = await CalculateBOMForPO(dc, issueId, poLinkId, poInfo.FK_InventoryItem, poRec.FK_GLProductionOrder, plannedTargetQty);
                }

                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVdgissue.Update(this.ConnectionData.Schema, header);
                dc.SubmitChanges();

                var msg = recalcBOM
                    ? (bomCount > 0 ? $"Cập nhật PO OK — đã tính lại {bomCount} dòng NVL/BTP theo BOM." : "Cập nhật PO OK — PO chưa định nghĩa BOM.")
                    : "Cập nhật PO OK!";
                return (true, msg, poLinkId, bomCount);
            }
            catch (Exception ex) { return (false, ex.Message, poLinkId, 0); }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Turns one PO's planned finished quantity into issue lines using the BOM tied to both its
        /// finished item and this production order, queuing them on the caller's context without
        /// submitting. Returns the number queued, 0 when there is no item, no positive quantity, no
        /// usable BOM or an empty BOM.
        /// </summary>
        private async Task<int> CalculateBOMForPO(IDataContext dc, Guid issueId, Guid poLinkId, Guid? tpId, long orderId, int plannedTargetQty)
        {
            // Returns before any query when the finished item is missing or the planned quantity
            // is 0 or less, so such PO links get no lines.
            if (tpId == null || tpId == Guid.Empty || plannedTargetQty <= 0) return 0;

            // Picks one active type-0 BOM for this item and production order whose optional
            // effective and expiry dates enclose the database server's current time; a default BOM
            // wins, then the most recently created.
            var bomHeader = dc.Query<BomHeaderDto>(@"
                SELECT TOP 1
                    BOMId,
                    BaseQuantity
                FROM IVBOM
                WHERE FK_InventoryItem     = @Tp
                  AND FK_GLProductionOrder = @POId
                  AND BOMType  = 0
                  AND Inactive = 0
                  AND (EffectiveDate IS NULL OR EffectiveDate <= GETDATE())
                  AND (ExpiredDate  IS NULL OR ExpiredDate  >= GETDATE())
                ORDER BY IsDefault DESC, CreateDate DESC",
                new { Tp = tpId.Value, POId = orderId }).FirstOrDefault();

            // BaseQuantity is the divisor below, so a zero or negative base yields no lines
            // instead of a division error.
            if (bomHeader == null) return 0;
            if (bomHeader.BaseQuantity <= 0) return 0;

            // BOM lines are read in the BOM's own LineNumber order, which fixes the LineNumber of
            // the issue lines created from them.
            var bomLines = dc.Query<BOMLineDto>(@"
                SELECT
                    d.FK_InventoryItemDetailId AS InventoryItemId,
                    d.Quantity                 AS BomQtyPer,
                    d.UnitName                 AS UnitName
                FROM IVBOMDetail d
                WHERE d.FK_BOMId = @BomId
                ORDER BY d.LineNumber",
                new { BomId = bomHeader.BOMId }).ToList();

            if (bomLines.Count == 0) return 0;

            // Numbering restarts at 1 on each call, so every PO's lines begin at 1; they are told
            // apart by FK_POLinkId.
            int lineNum = 0;
            foreach (var bl in bomLines)
            {
                lineNum++;
                // Quantity is the per-base amount times planned quantity over base, rounded to 4
                // places: per-base 3, planned 250, base 100 gives 3 × 250 / 100 = 7.5. BomQty
                // keeps this computed value, while Quantity is the field UpsertDetail can later
                // change.
                decimal qty = Math.Round(bl.BomQtyPer * plannedTargetQty / bomHeader.BaseQuantity, 4);
                var detail = new IVDGIssueDetail
                {
                    DetailId             = Guid.NewGuid(),
                    FK_IssueId           = issueId,
                    FK_POLinkId          = poLinkId,
                    FK_GLProductionOrder = orderId,
                    FK_InventoryItem     = bl.InventoryItemId,
                    Quantity             = qty,
                    BomQty               = qty,
                    UnitName             = bl.UnitName,
                    LotNo                = "",
                    Source               = 1,
                    LineNumber           = lineNum
                };
                // Lines are only queued here; the caller's SubmitChanges writes them together with
                // the PO link and header.
                dc.IVdgissuedetail.InsertOnSubmit(this.ConnectionData.Schema, detail);
            }
            // The count equals the number of BOM lines, one issue line per BOM line, even when one
            // component appears on several BOM lines.
            return bomLines.Count;
        }

        /// <summary>
        /// Removes a PO link from a draft issue together with every line tied to it, whatever their
        /// Source; a link that no longer exists still ends in success.
        /// </summary>
        public async Task<(bool Success, string Message)> RemovePO(Guid issueId, Guid poLinkId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var header = dc.IVdgissue.GetObject(this.ConnectionData.Schema, issueId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                // Xóa tất cả detail của PO này
                dc.Execute("DELETE FROM IVDGIssueDetail WHERE FK_POLinkId=@P", new { P = poLinkId });

                // Xóa PO row
                var poRec = dc.IVdgissuepo.GetObject(this.ConnectionData.Schema, poLinkId);
                // A link already gone is skipped after its lines have been deleted by link id.
                if (poRec != null) dc.IVdgissuepo.DeleteOnSubmit(this.ConnectionData.Schema, poRec);

                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVdgissue.Update(this.ConnectionData.Schema, header);
                dc.SubmitChanges();
                return (true, "Xóa PO OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        #endregion

        #region === CalculateBOM - Aggregate across active PO rows ===

        /// <summary>
        /// Tính BOM cho từng PO trong phiếu, dùng PlannedTargetQty của từng dòng.
        /// Aggregate NVL/BTP theo (PO, InventoryItemId).
        /// </summary>
        public async Task<List<IVDGIssueDetail>> CalculateBOM(Guid issueId, bool usingPOBom)
        {
            // Builds a preview of lines for every PO link on the issue without writing anything;
            // ApplyBOMResult saves such a list. With usingPOBom only BOMs tied to the production
            // order are used and a throw lists every PO without one; otherwise only BOMs tied to
            // no order are used. Having no catch, errors reach the caller as exceptions.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Lấy danh sách dòng PO trong phiếu + TP ID từ GLProductionOrder
                var poRows = dc.Query<POBOMTargetRow>(@"
                    SELECT 
                        po.POLinkId,
                        po.FK_GLProductionOrder,
                        po.PlannedTargetQty,
                        po.PlannedDetailQty,
                        gpo.FK_InventoryItem AS TPItemId,
                        gpo.TargetQuantity   AS POBaseTarget,
                        gpo.DetailQuantity   AS POBaseDetail
                    FROM IVDGIssuePO po
                    LEFT JOIN GLProductionOrder gpo ON gpo.OrderId = po.FK_GLProductionOrder
                    WHERE po.FK_IssueId = @Id",
                    new { Id = issueId }).ToList();

                if (poRows.Count == 0)
                    return new List<IVDGIssueDetail>();  // không có PO → không có gì tính

                // Quantities are summed per (production order, item): the same component needed by
                // two POs gives two lines, while repeated BOM lines for one component within a PO
                // merge into one.
                var aggMap = new Dictionary<(long POId, Guid ItemId), BomAggDGRow>();
                var missingBomPOs = new List<string>();  // PO chưa có BOM riêng

                foreach (var poRow in poRows)
                {
                    // The LEFT JOIN leaves TPItemId null when the production order row is missing;
                    // such links, and links without a positive planned target or PO target, add
                    // nothing and are not reported as missing a BOM.
                    if (poRow.TPItemId == null || poRow.TPItemId == Guid.Empty) continue;
                    if (!poRow.PlannedTargetQty.HasValue || poRow.PlannedTargetQty.Value <= 0 || poRow.POBaseTarget <= 0) continue;

                    // The ratio is planned over the PO's own target, e.g. planned 150 against a
                    // target of 200 gives 0.75; here each BOM detail quantity is multiplied by it
                    // directly.
                    decimal qtyRatio = (decimal)poRow.PlannedTargetQty.Value / poRow.POBaseTarget;

                    BomRefRow? bomRef = null;

                    if (usingPOBom)
                    {
                        // CHỈ tìm BOM riêng của PO — KHÔNG fallback
                        bomRef = dc.Query<BomRefRow>(@"
                            SELECT TOP 1 BomId, BOMCode
                            FROM IVBOM
                            WHERE FK_GLProductionOrder = @POId
                              AND FK_InventoryItem    = @ItemId
                              AND BOMType = 0
                              AND Inactive = 0",
                            new { POId = poRow.FK_GLProductionOrder, ItemId = poRow.TPItemId.Value }).FirstOrDefault();

                        if (bomRef == null)
                        {
                            // Recording the PO and moving on lets the error after the loop list
                            // every PO lacking its own BOM at once rather than stopping at the
                            // first.
                            missingBomPOs.Add($"PO #{poRow.FK_GLProductionOrder}");
                            continue; // skip, không tính BOM cho PO này
                        }
                    }
                    else
                    {
                        // Lệnh lĩnh — chỉ dùng BOM chung
                        bomRef = dc.Query<BomRefRow>(@"
                            SELECT TOP 1 BomId, BOMCode
                            FROM IVBOM
                            WHERE FK_InventoryItem = @ItemId
                              AND BOMType = 0
                              AND Inactive = 0
                              AND FK_GLProductionOrder IS NULL
                            ORDER BY IsDefault DESC, CreateDate DESC",
                            new { ItemId = poRow.TPItemId.Value }).FirstOrDefault();
                    }

                    // Without a general BOM the PO is skipped quietly; only the usingPOBom path
                    // reports missing BOMs.
                    if (bomRef == null) continue;

                    // BOM detail lines are read without ordering; the preview's order is set later
                    // by the sort on production order id and item id.
                    var bomDets = dc.Query<BomDetRow>(@"
                        SELECT FK_InventoryItemDetailId AS InventoryItemId, Quantity, UnitName
                        FROM IVBOMDetail
                        WHERE FK_BOMId = @BomId",
                        new { BomId = bomRef.BomId }).ToList();

                    foreach (var det in bomDets)
                    {
                        // Each requirement is rounded to 4 places before it is added to the
                        // running total, e.g. detail quantity 4 at ratio 0.75 gives 3.0000.
                        decimal requiredQty = Math.Round(det.Quantity * qtyRatio, 4);

                        // The first BOM line seen for a key sets its unit name; later lines for
                        // the same key only add quantity, keeping that first unit.
                        var aggKey = (poRow.FK_GLProductionOrder, det.InventoryItemId);
                        if (!aggMap.ContainsKey(aggKey))
                        {
                            aggMap[aggKey] = new BomAggDGRow
                            {
                                InventoryItemId = det.InventoryItemId,
                                Quantity        = 0,
                                UnitName        = det.UnitName,
                                LastPOId        = poRow.FK_GLProductionOrder
                            };
                        }
                        aggMap[aggKey].Quantity += requiredQty;
                    }
                }

                // KIỂM ERROR UX: PO chưa có BOM
                if (usingPOBom && missingBomPOs.Count > 0)
                {
                    // Thrown only after every PO has been examined, so no partial preview is
                    // returned when any PO lacks its own BOM.
                    throw new Exception(
                        $"Các PO sau chưa cấu hình BOM riêng:\n  • {string.Join("\n  • ", missingBomPOs)}\n\n" +
                        $"Vui lòng vào form GLOrderProcess để cấu hình BOM cho các PO này trước khi tính BTP+BB."
                    );
                }

                // Preview line numbers run 1..n across the whole list, not per PO as in
                // CalculateBOMForPO.
                int lineNum = 1;
                var result   = new List<IVDGIssueDetail>();

                // Sorting by production order id and then by item Guid gives a repeatable order
                // for the same set of keys.
                foreach (var kvp in aggMap.OrderBy(x => x.Key.POId).ThenBy(x => x.Value.InventoryItemId))
                {
                    // Preview lines carry price 0 and an empty lot; FK_POLinkId is taken from the
                    // first link with that production order, which AddPO's duplicate check keeps
                    // unique per issue.
                    result.Add(new IVDGIssueDetail
                    {
                        DetailId             = Guid.NewGuid(),
                        FK_IssueId           = issueId,
                        FK_InventoryItem     = kvp.Value.InventoryItemId,
                        LotNo                = "",
                        Quantity             = kvp.Value.Quantity,
                        UnitName             = kvp.Value.UnitName,
                        Price                = 0,
                        TotalPrice           = 0,
                        FK_GLProductionOrder = kvp.Key.POId,
                        FK_POLinkId          = poRows.First(p => p.FK_GLProductionOrder == kvp.Key.POId).POLinkId,
                        LineNumber           = lineNum++
                    });
                }

                return result;
            }
            finally { dc.Close(); }
        }

        #endregion

        #region === Apply BOM result (preview UI → save) ===

        /// <summary>
        /// Replaces every line of a draft issue with the given list, including lines entered by
        /// hand and lines of every PO, on one context and one SubmitChanges. The message reports
        /// the count of rows written.
        /// </summary>
        public async Task<(bool Success, string Message)> ApplyBOMResult(
            Guid issueId, List<IVDGIssueDetail> bomDetails, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var header = dc.IVdgissue.GetObject(this.ConnectionData.Schema, issueId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                // Xóa tất cả detail cũ của phiếu
                var existing = dc.IVdgissuedetail.GetListObject(
                    this.ConnectionData.Schema, "WHERE FK_IssueId=@Id", "@Id", issueId);
                foreach (var d in existing)
                    dc.IVdgissuedetail.DeleteOnSubmit(this.ConnectionData.Schema, d);

                // Ghi detail mới
                foreach (var d in bomDetails)
                {
                    // Rows from CalculateBOM already carry keys; only rows with an empty key get a
                    // new one, so a list built elsewhere may leave them unset.
                    if (d.DetailId == Guid.Empty) d.DetailId = Guid.NewGuid();
                    // Setting FK_IssueId ties every row to this issue whatever the caller's rows
                    // held.
                    d.FK_IssueId = issueId;
                    dc.IVdgissuedetail.InsertOnSubmit(this.ConnectionData.Schema, d);
                }

                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVdgissue.Update(this.ConnectionData.Schema, header);
                dc.SubmitChanges();
                return (true, $"Đã áp BOM cho {bomDetails.Count} dòng!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        #endregion

        #region === UpsertDetail + Delete ===

        /// <summary>
        /// Inserts a line when its DetailId is empty and updates the stored line otherwise; both
        /// paths require the header named by the line's FK_IssueId to be a draft and a quantity
        /// above 0.
        /// </summary>
        public async Task<(bool Success, string Message)> UpsertDetail(IVDGIssueDetail detail, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var header = dc.IVdgissue.GetObject(this.ConnectionData.Schema, detail.FK_IssueId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");
                if (detail.Quantity <= 0) return (false, "SL phải > 0!");

                if (detail.DetailId == Guid.Empty)
                {
                    detail.DetailId = Guid.NewGuid();
                    var maxLine = dc.Query<int>(
                        "SELECT ISNULL(MAX(LineNumber), 0) FROM IVDGIssueDetail WHERE FK_IssueId=@Id",
                        new { Id = detail.FK_IssueId }).FirstOrDefault();
                    detail.LineNumber = maxLine + 1;
                    dc.IVdgissuedetail.InsertOnSubmit(this.ConnectionData.Schema, detail);
                }
                else
                {
                    // An update copies item, lot, expiry, quantity, unit, production order and
                    // note; the stored FK_POLinkId, BomQty, Source and LineNumber stay unchanged.
                    var exist = dc.IVdgissuedetail.GetObject(this.ConnectionData.Schema, detail.DetailId);
                    if (exist == null) return (false, "Không tìm thấy dòng!");
                    exist.FK_InventoryItem     = detail.FK_InventoryItem;
                    exist.LotNo                = detail.LotNo;
                    exist.ExpiryDate           = detail.ExpiryDate;
                    exist.Quantity             = detail.Quantity;
                    exist.UnitName             = detail.UnitName;
                    exist.FK_GLProductionOrder = detail.FK_GLProductionOrder;
                    exist.Note                 = detail.Note;
                    dc.IVdgissuedetail.Update(this.ConnectionData.Schema, exist);
                }

                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVdgissue.Update(this.ConnectionData.Schema, header);
                dc.SubmitChanges();
                return (true, "OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        public async Task<(bool Success, string Message)> DeleteDetail(Guid detailId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The line is loaded first because the header key comes from it; the draft check
                // on that header guards the delete.
                var det = dc.IVdgissuedetail.GetObject(this.ConnectionData.Schema, detailId);
                if (det == null) return (false, "Không tìm thấy dòng!");

                var header = dc.IVdgissue.GetObject(this.ConnectionData.Schema, det.FK_IssueId);
                if (header == null) return (false, "Không tìm thấy phiếu!");
                if (header.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                dc.IVdgissuedetail.DeleteOnSubmit(this.ConnectionData.Schema, det);
                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVdgissue.Update(this.ConnectionData.Schema, header);
                dc.SubmitChanges();
                return (true, "Đã xóa!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        #endregion

        #region === Post — 1 TransactionOut + 6-layer inventory ===

        /// <summary>
        /// Ghi sổ: tạo 1 IVStockTransactionOut(70) + N Detail + UpsertInventory mỗi detail.
        /// 1. Mỗi PO phải có ≥1 NVL/BTP
        /// 2. Detail qty > 0
        /// 3. Stock check per detail + Version concurrency
        /// 4. FIFO auto-allocate when LotNo is blank
        /// </summary>
        public async Task<(bool Success, string Message)> Post(Guid issueId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                var header = dc.IVdgissue.GetObject(this.ConnectionData.Schema, issueId);
                if (header == null)              return (false, "Không tìm thấy phiếu!");
                // Checks that fail before the out transaction is built return a message; stock
                // shortages and version conflicts inside the loop throw and become the same false
                // result through the outer catch.
                if (header.Status == STATUS_POSTED) return (false, "Phiếu đã ghi sổ!");

                ValidatePeriod(dc, header.FK_StockOut, header.IssueDate, userId, "Xuất NVL+BTP cho ĐG");

                // Prepare header fields (compute before INSERT)
                string dataPeriod = !string.IsNullOrEmpty(header.DataPeriod)
                    ? header.DataPeriod : header.IssueDate.ToString("yyyyMM");
                // Stock code, two-digit year and period are computed the same way as in
                // CreateDraft, with the header's stored DataPeriod taking precedence.
                string stockCode = GetStockCode(dc, header.FK_StockOut);
                string yy        = header.IssueDate.ToString("yy");

                // Check 1: each PO must have ≥1 detail
                var poWithoutDetail = dc.Query<long>(@"
                    SELECT po.FK_GLProductionOrder
                    FROM IVDGIssuePO po
                    LEFT JOIN IVDGIssueDetail d ON d.FK_POLinkId = po.POLinkId
                    WHERE po.FK_IssueId=@Id
                    GROUP BY po.POLinkId, po.FK_GLProductionOrder
                    HAVING COUNT(d.DetailId) = 0",
                    new { Id = issueId }).ToList();
                // The LEFT JOIN keeps PO links with no lines at all; e.g. two links, one with
                // three lines and one with none, report only the second order id.
                if (poWithoutDetail.Count > 0)
                    return (false, "PO chưa có NVL/BTP: " + string.Join(", ", poWithoutDetail)
                        + ". Vui lòng thêm trước khi ghi sổ.");

                // Fetch details
                var details = dc.IVdgissuedetail.GetListObject(
                    this.ConnectionData.Schema, "WHERE FK_IssueId=@Id", "@Id", issueId);

                // An issue with no PO links passes the check above, so this check still stops an
                // issue that has no lines.
                if (details == null || details.Count == 0)
                    return (false, "Phiếu chưa có dòng nào!");

                // Check 2: detail qty > 0
                foreach (var d in details)
                {
                    // The first line with a zero or negative quantity stops posting and names its
                    // item.
                    if (d.Quantity <= 0)
                        return (false, "Dòng [" + GetItemName(dc, d.FK_InventoryItem) + "] có SL = 0!");
                }

                // Create ledger header (shared IVStockTransactionOut, TransactionType=70 GOODS_EXPORT)
                var txOut = new IVStockTransactionOut
                {
                    Id              = Guid.NewGuid(),
                    ShortCode       = InventoryHelper.GenerateShortCode(dc, "XDG", stockCode, yy, dataPeriod),
                    FK_Stock        = header.FK_StockOut,
                    FK_TransactionType = 70,  // GOODS_EXPORT
                    TransactionDate = header.IssueDate,
                    DataPeriod      = dataPeriod,
                    RefNo           = issueId,                         // RefInput: IVDGIssue.IssueId
                    Note            = "Xuất cho ĐG - phiếu " + header.IssueNo,
                    TotalItem       = details.Count,
                    TotalPrice      = 0,                               // sẽ update sau
                    TransactionStatus = 1,
                    CreateUser      = userId,
                    CreateDate      = now,
                    ModifyUser      = userId,
                    ModifyDate      = now,
                    Inactive        = false
                };
                // One out transaction covers the whole issue with its own ShortCode, the header's
                // stock and period, RefNo pointing back to the issue and TotalItem equal to the
                // line count; every ledger write below uses its Id and ShortCode.
                dc.IVstocktransactionout.InsertOnSubmit(this.ConnectionData.Schema, txOut);

                // seq numbers the out details from 1 in the order the issue lines were read,
                // independent of the issue lines' own LineNumber.
                decimal totalAmount = 0;
                int seq = 1;

                foreach (var d in details)
                {
                    // A null lot is treated as blank, which is what the explicit-versus-FIFO
                    // choice below looks at.
                    var lotNo   = d.LotNo ?? "";
                    // The supplier is looked up for the stated lot in the posting period; a blank
                    // lot gives null.
                    var supplierId = GetLotSupplierId(dc, header.FK_StockOut, d.FK_InventoryItem, lotNo, dataPeriod);
                    // The inbound link is the newest IN ledger row for this stock, item and lot in
                    // any period; a blank lot gives null.
                    var inDetId    = GetTransactionInDetailId(dc, header.FK_StockOut, d.FK_InventoryItem, lotNo);

                    // Create OutDetail FIRST
                    var outDet = new IVStockTransactionOutDetail
                    {
                        DetailId                 = Guid.NewGuid(),
                        FK_TransactionOutId      = txOut.Id,
                        FK_InventoryItem         = d.FK_InventoryItem,
                        Quantity                 = d.Quantity,
                        Price                    = 0,
                        TotalPrice               = 0,
                        LotNo                    = lotNo,
                        ExpiryDate               = d.ExpiryDate,
                        Note                     = d.Note,
                        LineNumber               = seq++,
                        FK_TransactionInDetailId = inDetId
                    };
                    // The out detail is created before any inventory write so its DetailId can be
                    // the refDetailId of every ledger row, each FIFO lot included, which Unpost
                    // later uses to find them.
                    dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, outDet);

                    // ——— FIFO auto-allocate when LotNo blank ———
                    bool needsAutoAlloc = LotAllocationHelper.NeedsAutoAllocation(lotNo);

                    // Whether the lot needs allocation is decided by
                    // LotAllocationHelper.NeedsAutoAllocation from the lot text alone.
                    if (!needsAutoAlloc)
                    {
                        // ——— Explicit Lot (user chọn Lot cụ thể) ———
                        // Pre-check available stock
                        var stock = InventoryHelper.GetCurrentStockWithVersion(
                            dc, header.FK_StockOut, d.FK_InventoryItem, dataPeriod, lotNo, supplierId);
                        // Available quantity and row version are read together; the shortage check
                        // uses that snapshot, e.g. needing 12 with 9 available throws a shortage
                        // of 3.
                        if (stock.AvailableQuantity < d.Quantity)
                        {
                            var item = dc.IVinventoryitem.GetObject(this.ConnectionData.Schema, d.FK_InventoryItem);
                            throw new Exception(
                                $"⚠️ KHÔNG ĐỦ TỒN KHO!\n\nSản phẩm: {item?.InventoryItemName ?? "Unknown"}\nLot: {(string.IsNullOrEmpty(lotNo) ? "(Không quản lý lô)" : lotNo)}\n" +
                                $"Cần xuất: {d.Quantity:N2}\nTồn hiện tại: {stock.AvailableQuantity:N2}\nThiếu: {(d.Quantity - stock.AvailableQuantity):N2}\n\n" +
                                "Có thể user khác vừa xuất. Vui lòng kiểm tra lại!");
                        }
                        GetLotSupplierId(dc, header.FK_StockOut, d.FK_InventoryItem, lotNo, dataPeriod);

                        try
                        {
                            // The version read above goes in as expectedVersion, and the catch
                            // below turns an SqlException whose message contains
                            // CONCURRENCY_CONFLICT into a message for the user. The outward amount
                            // uses the issue line's price, 0 when it is null.
                            outDet.TransactionRefId = InventoryHelper.UpsertInventory(dc,
                                // L1: View
                                stockId: header.FK_StockOut,
                                itemId: d.FK_InventoryItem,
                                lot: lotNo,
                                expiryDate: d.ExpiryDate == DateTime.MinValue ? (DateTime?)null : d.ExpiryDate,
                                dataPeriod: dataPeriod,
                                // L2: Delta
                                qtyIn: 0m,
                                qtyOut: d.Quantity,
                                amtIn: 0m,
                                amtOut: d.Quantity * d.Price.GetValueOrDefault(),
                                // L3: Ledger
                                sourceId: txOut.Id,          // PK of IVStockTransactionOut
                                refDetailId: outDet.DetailId, // PK of IVStockTransactionOutDetail
                                refInput: issueId,           // Document PK (IVDGIssue.IssueId)
                                refNo: txOut.ShortCode,
                                direction: "OUT",
                                transactionTypeId: 70,       // GOODS_EXPORT
                                userId: userId,
                                rawNote: d.Note,
                                // L4: Concurrency
                                expectedVersion: stock.RowVersion,
                                // L5: Financial placeholder
                                supplierId: supplierId
                            );
                        }
                        catch (System.Data.SqlClient.SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                        {
                            // Only the conflict error is translated here; any other SqlException
                            // passes unchanged to the outer catch.
                            var item = dc.IVinventoryitem.GetObject(this.ConnectionData.Schema, d.FK_InventoryItem);
                            throw new Exception(
                                $"⚠️ XUNG ĐỘT DỮ LIỆU - CONCURRENCY CONFLICT!\n\n" +
                                $"Sản phẩm: {item?.InventoryItemName ?? "Unknown"}\n" +
                                $"Lot: {(string.IsNullOrEmpty(lotNo) ? "(Không quản lý lô)" : lotNo)}\n\n" +
                                $"User khác đã cập nhật tồn kho trong lúc bạn đang thao tác.\n\n" +
                                $"Vui lòng:\n1. Đóng form này\n2. Mở lại form xuất kho\n3. Kiểm tra tồn kho mới nhất\n4. Thực hiện lại thao tác xuất kho"
                            );
                        }

                        // Update detail with TransactionRef
                        dc.IVstocktransactionoutdetail.Update(this.ConnectionData.Schema, outDet);
                    }
                    else
                    {
                        // ——— AUTO FIFO across multiple lots ———
                        // Resolve item name before allocation (for exception messages)
                        var itemInfo = dc.IVinventoryitem.GetObject(this.ConnectionData.Schema, d.FK_InventoryItem);
                        // The item name is resolved once per line, before allocation, for the
                        // allocation helper's messages and the log line.
                        var itemName = itemInfo?.InventoryItemName ?? "Unknown";

                        // Allocate across lots (FIFO)
                        var allocations = LotAllocationHelper.AllocateQuantityToLots(
                            dc, header.FK_StockOut, d.FK_InventoryItem, d.Quantity,
                            dataPeriod, itemName);

                        // Log allocation summary for audit trail
                        var allocSummary = LotAllocationHelper.FormatAllocationSummary(allocations);
                        // The allocation summary is written to the console for each line posted
                        // through FIFO.
                        System.Console.WriteLine($"[AUTO FIFO] {itemName}: {allocSummary}");

                        // Ghi tồn kho cho từng lô
                        foreach (var alloc in allocations)
                        {
                            // get row_version snapshot for concurrency check
                            var stock = InventoryHelper.GetCurrentStockWithVersion(
                                dc, header.FK_StockOut, d.FK_InventoryItem, dataPeriod, alloc.LotNo, alloc.SupplierId);

                            // Each allocated lot gets its own version snapshot and ledger write,
                            // all under the same out detail, with the supplier and expiry the
                            // allocation reports.
                            try
                            {
                                var invTx = InventoryHelper.UpsertInventory(dc,
                                    stockId: header.FK_StockOut,
                                    itemId: d.FK_InventoryItem,
                                    lot: alloc.LotNo,
                                    expiryDate: alloc.ExpiryDate,
                                    dataPeriod: dataPeriod,
                                    qtyIn: 0m,
                                    qtyOut: alloc.Quantity,
                                    amtIn: 0m,
                                    amtOut: alloc.Quantity * d.Price.GetValueOrDefault(),
                                    sourceId: txOut.Id,          // Header PK for source
                                    refDetailId: outDet.DetailId, // Detail PK for ref
                                    refInput: issueId,           // RefInput: document PK
                                    refNo: txOut.ShortCode,
                                    direction: "OUT",
                                    transactionTypeId: 70,       // GOODS_EXPORT
                                    userId: userId,
                                    rawNote: d.Note,
                                    expectedVersion: stock.RowVersion,
                                    supplierId: alloc.SupplierId
                                );
                                // TransactionRefId is overwritten for each lot, so after the loop
                                // it holds the value from the last allocated lot; the out detail
                                // is passed to Update after each lot.
                                outDet.TransactionRefId = invTx;
                            }
                            catch (System.Data.SqlClient.SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                            {
                                throw new Exception(
                                    $"⚠️ XUNG ĐỘT DỮ LIỆU!\n\nSản phẩm: {itemName}\nLot: {alloc.LotNo}\n\n" +
                                    $"User khác đã xuất trong lúc bạn đang thao tác.\n" +
                                    $"Vui lòng đóng form và thử lại!"
                                );
                            }

                            // Update detail after each allocation
                            dc.IVstocktransactionoutdetail.Update(this.ConnectionData.Schema, outDet);
                        }
                    }

                    // Update detail with pricing + TransactionRef
                    d.Price      = outDet.Price;
                    // The issue line takes the out detail's price and total, and
                    // FK_TransactionOutDetailId is the link Unpost follows to find this line and
                    // reset those fields.
                    d.TotalPrice = outDet.TotalPrice;
                    d.FK_TransactionOutDetailId = outDet.DetailId;
                    dc.IVdgissuedetail.Update(this.ConnectionData.Schema, d);

                    // totalAmount sums the out-detail totals over every line for the transaction
                    // and the header.
                    totalAmount += outDet.TotalPrice;
                }

                // Finalize header
                txOut.TotalPrice = totalAmount;
                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, txOut);

                // The header records status, poster, time, transaction link and total; Unpost
                // needs FK_TransactionOutId to find what to reverse.
                header.Status                  = STATUS_POSTED;
                header.PostedBy                = userId;
                header.PostedDate              = now;
                header.FK_TransactionOutId     = txOut.Id;
                header.TotalAmount             = totalAmount;
                header.ModifyUser              = userId;
                header.ModifyDate              = now;
                dc.IVdgissue.Update(this.ConnectionData.Schema, header);

                // Cộng ProcessTargetQuantity cho các PO trong phiếu (tiến độ SX = NK + ĐG).
                var poList = dc.IVdgissuepo.GetListObject(
                    this.ConnectionData.Schema,
                    "WHERE FK_IssueId=@FK_IssueId",
                    "@FK_IssueId", header.IssueId);
                // Each PO link adds its planned target to the production order's
                // ProcessTargetQuantity; ISNULL treats a null current value or null planned
                // quantity as 0, e.g. 300 plus 150 gives 450.
                foreach (var po in poList)
                {
                    dc.Execute(@"
                        UPDATE GLProductionOrder
                        SET ProcessTargetQuantity = ISNULL(ProcessTargetQuantity, 0) + ISNULL(@T, 0)
                        WHERE OrderId = @Id",
                        new { T = po.PlannedTargetQty, Id = po.FK_GLProductionOrder });
                }

                // SubmitChanges is called once, after every queued insert and update of the
                // posting, while the ProcessTargetQuantity updates above are issued through
                // Execute inside the loop.
                dc.SubmitChanges();
                return (true, "Ghi sổ [" + header.IssueNo + "] OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        #endregion

        #region === Unpost — REV row + cũ TransactionOut bị DELETE ===

        /// <summary>
        /// Reverses a posting: writes a REV ledger row per lot of every out detail, unlinks the
        /// issue lines, deletes the out transaction and its details, returns the header to draft
        /// and subtracts the planned targets that Post added.
        /// </summary>
        public async Task<(bool Success, string Message)> Unpost(Guid issueId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now     = dc.CurrentTime();
                var header  = dc.IVdgissue.GetObject(this.ConnectionData.Schema, issueId);
                if (header == null)               return (false, "Không tìm thấy phiếu!");
                // Only a posted header with a stored transaction link can be reversed.
                if (header.Status != STATUS_POSTED) return (false, "Phiếu chưa ghi sổ!");

                if (header.FK_TransactionOutId == null)
                    return (false, "Không tìm thấy giao dịch kho!");

                var txOutId = header.FK_TransactionOutId.Value;

                // Tìm IVStockTransactionOut gốc
                var txOut = dc.IVstocktransactionout.GetObject(
                    this.ConnectionData.Schema, txOutId);
                if (txOut == null) return (false, "Không tìm thấy giao dịch kho!");

                // Reversal uses the transaction's stock, date and period, the values the OUT rows
                // were written with.
                var txPeriod = txOut.DataPeriod;

                // ——— Period gate on REVERSE operation (hủy cũng bị check) ———
                ValidatePeriod(dc, txOut.FK_Stock, txOut.TransactionDate, userId, "Hủy xuất ĐG");

                // Tìm TransactionOutDetails
                var outDets = dc.IVstocktransactionoutdetail.GetListObject(
                    this.ConnectionData.Schema, "WHERE FK_TransactionOutId=@Id", "@Id", txOutId);

                // ——— REVERSE LEDGER ———
                // Ghi REV row cho mỗi detail
                foreach (var outDet in outDets)
                {
                    // A blank lot was spread across lots at posting, each with its own OUT ledger
                    // row under this out detail, so each of those lots is reversed at the detail's
                    // price with the supplier it was taken from. Any other lot is reversed as
                    // stored on the out detail, its supplier looked up in the ledger's period.
                    var lots = string.IsNullOrEmpty(outDet.LotNo)
                        ? dc.Query<IVInventoryLedgerLot>(
                            "SELECT LotNo, FK_SupplierId, OutwardQuantity FROM IVInventoryLedgerLot WHERE RefDetailID=@Id AND Direction='OUT'", new { Id = outDet.DetailId })
                            .Select(l => (Lot: l.LotNo, Qty: l.OutwardQuantity, Amount: l.OutwardQuantity * outDet.Price, SupplierId: l.FK_SupplierId)).ToList()
                        : new List<(string Lot, decimal Qty, decimal Amount, Guid? SupplierId)>();
                    // The list is still empty when the lot is set, or when a blank lot found no
                    // OUT ledger rows; then one entry reverses the whole out detail at its stored
                    // quantity and total. GetLotSupplierId returns null for a blank lot.
                    if (lots.Count == 0)
                        lots.Add((outDet.LotNo ?? "", outDet.Quantity, outDet.TotalPrice, GetLotSupplierId(dc, txOut.FK_Stock,
                            outDet.FK_InventoryItem ?? Guid.Empty, outDet.LotNo ?? "", txPeriod)));
                    // For example, 10 units taken as 6 from one lot and 4 from another give two
                    // entries, reversed as −6 and −4 at the out detail's price.
                    foreach (var (lot, qty, amount, supplierId) in lots)
                    {
                        // The version is read per lot immediately before its reversing write.
                        var stock = InventoryHelper.GetCurrentStockWithVersion(
                            dc, txOut.FK_Stock, outDet.FK_InventoryItem ?? Guid.Empty,
                            txPeriod, lot, supplierId);

                        try
                        {
                            // Quantity and amount are passed negated with direction REV, under the
                            // same source, out detail and ShortCode as the original OUT rows.
                            InventoryHelper.UpsertInventory(dc,
                                // L1: View
                                stockId: txOut.FK_Stock,
                                itemId: outDet.FK_InventoryItem ?? Guid.Empty,
                                lot: lot,
                                expiryDate: outDet.ExpiryDate == DateTime.MinValue ? (DateTime?)null : outDet.ExpiryDate,
                                dataPeriod: txPeriod,
                                // L2: Delta (reverse — negative)
                                qtyIn: 0m,
                                qtyOut: -qty,
                                amtIn: 0m,
                                amtOut: -amount,
                                // L3: Ledger
                                sourceId: txOutId,           // header TransactionOut PK
                                refDetailId: outDet.DetailId, // out detail PK
                                refInput: issueId,           // document PK
                                refNo: txOut.ShortCode,
                                direction: "REV",            // REVERSE
                                transactionTypeId: 70,       // GOODS_EXPORT
                                userId: userId,
                                rawNote: "Hủy xuất ĐG phiếu " + header.IssueNo,
                                // L4: Concurrency
                                expectedVersion: stock.RowVersion,
                                // L5: Financial placeholder
                                supplierId: supplierId
                            );
                        }
                        catch (System.Data.SqlClient.SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                        {
                            // A conflict returns at once with the item name; the remaining
                            // reversals, deletes and SubmitChanges are not reached.
                            return (false, "Xung đột khi hủy [" + GetItemName(dc, outDet.FK_InventoryItem ?? Guid.Empty) + "]");
                        }
                    }

                    // Revert IVDGIssueDetail → xoá link đến out detail sắp xoá
                    var det = dc.IVdgissuedetail.GetObject(this.ConnectionData.Schema,
                        "WHERE FK_TransactionOutDetailId=@Id", "@Id", outDet.DetailId);
                    // The issue line is found through its link to this out detail; price and total
                    // go back to 0 so a later Post starts again from the line's quantity.
                    if (det != null)
                    {
                        det.FK_TransactionOutDetailId = null;
                        det.Price                     = 0;
                        det.TotalPrice                = 0;
                        dc.IVdgissuedetail.Update(this.ConnectionData.Schema, det);
                    }
                }

                // ——— Xóa TransactionOut detail + header ———
                foreach (var outDet in outDets)
                {
                    // Out details and header are deleted only after every reversal loop has run,
                    // since those loops read their quantities, prices and keys.
                    dc.IVstocktransactionoutdetail.DeleteOnSubmit(
                        this.ConnectionData.Schema, outDet);
                }
                dc.IVstocktransactionout.DeleteOnSubmit(
                    this.ConnectionData.Schema, txOut);

                // Revert header
                header.Status              = STATUS_DRAFT;
                // Clearing poster, post time and transaction link puts the header back in the
                // state Post accepts; IssueNo and DataPeriod are kept.
                header.PostedBy            = null;
                header.PostedDate          = null;
                header.FK_TransactionOutId = null;
                header.TotalAmount         = 0;
                header.ModifyUser          = userId;
                header.ModifyDate          = now;
                dc.IVdgissue.Update(this.ConnectionData.Schema, header);

                // Trừ ProcessTargetQuantity cho các PO trong phiếu (reverse của Post)
                var poListUnpost = dc.IVdgissuepo.GetListObject(
                    this.ConnectionData.Schema,
                    "WHERE FK_IssueId=@FK_IssueId", "@FK_IssueId", header.IssueId);
                foreach (var po in poListUnpost)
                {
                    // Subtracts each PO link's planned target and floors the result at 0, e.g. 100
                    // minus 150 gives 0 rather than −50. The links are read as they are now, and
                    // the editing methods cannot change them while the header is posted.
                    dc.Execute(@"
                        UPDATE GLProductionOrder
                        SET ProcessTargetQuantity = CASE
                                WHEN ISNULL(ProcessTargetQuantity, 0) - ISNULL(@T, 0) < 0 THEN 0
                                ELSE ISNULL(ProcessTargetQuantity, 0) - ISNULL(@T, 0) END
                        WHERE OrderId = @Id",
                        new { T = po.PlannedTargetQty, Id = po.FK_GLProductionOrder });
                }

                dc.SubmitChanges();
                return (true, "Hủy ghi sổ [" + header.IssueNo + "] OK!");
            }
            catch (Exception ex) { return (false, ex.Message); }
            finally { dc.Close(); }
        }

        #endregion

        #region === Helpers ===

        /// <summary>
        /// Returns the stock's code used in document numbers, or "STK" when no stock row matches.
        /// </summary>
        private string GetStockCode(IDataContext dc, Guid stockId)
        {
            return dc.Query<string>(
                "SELECT TOP 1 StockCode FROM IVStock WHERE StockId=@Id",
                new { Id = stockId }).FirstOrDefault() ?? "STK";
        }

        /// <summary>
        /// Item name for error messages, "?" when the item is not found.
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
        /// Returns the supplier recorded for one lot of an item in one stock and period; a blank
        /// lot or a missing row gives null. NOLOCK lets the read proceed without waiting on locks
        /// held by other writers.
        /// </summary>
        private Guid? GetLotSupplierId(IDataContext dc, Guid stockId, Guid itemId, string lotNo, string dataPeriod)
        {
            if (string.IsNullOrEmpty(lotNo)) return null;
            return dc.Query<Guid?>(
                @"SELECT TOP 1 FK_SupplierId
                  FROM IVStockInventoryItemLot WITH (NOLOCK)
                  WHERE FK_StockId = @StockId AND FK_InventoryItemId = @ItemId
                    AND Lot = @LotNo AND DataPeriod = @Period",
                new { StockId = stockId, ItemId = itemId, LotNo = lotNo, Period = dataPeriod }).FirstOrDefault();
        }

        /// <summary>
        /// Returns the RefDetailID of the newest IN ledger row for the stock, item and lot across
        /// every period; a blank lot or no matching row gives null.
        /// </summary>
        private Guid? GetTransactionInDetailId(IDataContext dc, Guid stockId, Guid itemId, string lotNo)
        {
            if (string.IsNullOrEmpty(lotNo)) return null;
            return dc.Query<Guid?>(
                @"SELECT TOP 1 RefDetailID
                  FROM IVInventoryLedgerLot WITH (NOLOCK)
                  WHERE FK_StockId = @StockId AND FK_InventoryItemId = @ItemId
                    AND LotNo = @LotNo AND Direction = 'IN'
                  ORDER BY CreateDate DESC",
                new { StockId = stockId, ItemId = itemId, LotNo = lotNo }).FirstOrDefault();
        }

        #endregion

        #region === DTOs (typed rows replacing dynamic) ===

        /// <summary>
        /// Production order columns read by AddPO and UpdatePO: detail and target quantities, whose
        /// ratio scales the planned detail quantity, and the finished item whose BOM is used.
        /// </summary>
        private class POTargetInfo
        {
            public int DetailQuantity { get; set; }
            public int TargetQuantity { get; set; }
            public Guid? FK_InventoryItem { get; set; }
        }

        /// <summary>
        /// One PO link joined with its production order, as read by CalculateBOM; the planned
        /// quantities are nullable as stored on the link.
        /// </summary>
        private class POBOMTargetRow
        {
            public Guid POLinkId { get; set; }
            public long FK_GLProductionOrder { get; set; }
            public int? PlannedTargetQty { get; set; }
            public int? PlannedDetailQty { get; set; }
            public Guid? TPItemId { get; set; }          // TP output của PO (từ GLProductionOrder)
            public int POBaseTarget { get; set; }         // PO.TargetQuantity (base)
            public int POBaseDetail { get; set; }         // PO.DetailQuantity (base)
        }

        /// <summary>
        /// Identifies the chosen BOM; only BomId is used, to fetch its lines.
        /// </summary>
        private class BomRefRow
        {
            public Guid BomId { get; set; }
            public string? BOMCode { get; set; }
        }

        /// <summary>
        /// BOM detail line as read by CalculateBOM: component item, quantity multiplied by the
        /// planned ratio, and unit name.
        /// </summary>
        private class BomDetRow
        {
            public Guid InventoryItemId { get; set; }
            public decimal Quantity { get; set; }
            public string? UnitName { get; set; }
        }

        /// <summary>
        /// Running total for one (production order, item) key in CalculateBOM; UnitName comes from
        /// the first BOM line seen for the key.
        /// </summary>
        private class BomAggDGRow
        {
            public Guid InventoryItemId { get; set; }
            public decimal Quantity { get; set; }
            public string? UnitName { get; set; }
            public long LastPOId { get; set; }
        }

        /// <summary>
        /// BOM header DTO cho CalculateBOMForPO – chỉ select 2 fields dùng trong tính toán.
        /// </summary>
        private class BomHeaderDto
        {
            public Guid BOMId { get; set; }
            /// <summary>
            /// BaseQuantity is the finished quantity the BOM lines are stated for;
            /// CalculateBOMForPO divides by it and returns no lines when it is 0 or less.
            /// </summary>
            public decimal BaseQuantity { get; set; }
        }

        /// <summary>
        /// BOM line DTO cho CalculateBOMForPO.
        /// </summary>
        private class BOMLineDto
        {
            public Guid InventoryItemId { get; set; }
            /// <summary>
            /// Component quantity per BaseQuantity of the finished item, scaled by planned quantity
            /// over base in CalculateBOMForPO.
            /// </summary>
            public decimal BomQtyPer { get; set; }
            public string? UnitName { get; set; }
        }

        #endregion
    }
}
