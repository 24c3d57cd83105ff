/*
 * Manages production material issue slips, each made of a header, linked production orders and
 * material detail lines, and moves them from draft to posted and back. Every public method opens
 * its own data context, queues inserts, updates and deletes, submits once and closes the context
 * in finally. Edits are refused unless the header is still a draft. Material lines come from a BOM
 * scaled by planned quantity, either per order when it is added or for the whole slip through
 * CalculateBOM, whose in-memory result ApplyBOMResult writes over the stored lines. Post builds a
 * stock-out transaction, reduces stock per lot or by FIFO allocation and adds the planned figures
 * to the production orders; Unpost reverses those ledger rows and figures.
 */
using Dapper;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;
using MongoDB.Driver;
using ElleDor;
using TalneTor.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Logic cho nhập xuất kho NVL cho sản xuất.
    ///
    /// BOM ở đây là IVBOM (BOMType = 0) gắn với GLProductionOrder qua
    /// FK_GLProductionOrder. Mỗi phiếu gồm nhiều PO (IVNVLIssuePO):
    ///   - Xác định BOM qua PO.FK_BanThanhPham → tìm BOM có FK_GLProductionOrder
    ///     = POId AND FK_InventoryItem = btpId AND Inactive = 0
    ///   - Tỷ lệ BOM = PlannedQty / BaseQuantity (của BOM)
    ///   - CalculateBOM có thể dùng BOM mặc định (FK_GLProductionOrder IS NULL)
    ///     khi không yêu cầu BOM riêng của PO.
    /// </summary>
    public class IVNVLIssueLogic : BaseLogic
    {
        /// <summary>
        /// Header status values. Draft-only methods test Status != STATUS_DRAFT, so any status
        /// other than 0 blocks edits; Post refuses only status 1, and Unpost accepts only status 1.
        /// </summary>
        private const int STATUS_DRAFT = 0;
        private const int STATUS_POSTED = 1;

        /// <summary>
        /// UpdatePO uses this ratio only to build the percentage in its rejection message: (1.05 −
        /// 1) × 100 = 5. The caps themselves in AddPO and UpdatePO are computed with the literal
        /// 1.05m.
        /// </summary>
        public const decimal MAX_QTY_OVERRIDE_RATIO = 1.05m;

        public IVNVLIssueLogic(BaseLogicConnectionData data) : base(data) { }

        // ====================================================================
        // SELECT
        // ====================================================================

        public async Task<IVNVLIssue> GetHeader(Guid issueId)
        {
            // Each method here creates a fresh context, opens it inside try and closes it in
            // finally. No context or connection is shared between public calls.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Fetches one header by IssueId under the connection's schema.
                return dc.IVnvlissue
                         .GetObject(ConnectionData.Schema, issueId);
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Any null filter is left out. The one exception is isCompensation: it always adds a
        /// clause, so a single call returns either compensation slips or ordinary slips, never
        /// both.
        /// </summary>
        public async Task<List<view_IVNVLIssue>> GetList(
            DateTime? fromDate = null,
            DateTime? toDate = null,
            Guid? stockId = null,
            int? status = null,
            bool isCompensation = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts from the active-row filter; each supplied filter then appends an AND
                // clause to the same text.
                string where = "WHERE Inactive = 0";

                // fromDate is written as its day at 00:00:00 and toDate as its day at 23:59:59, so
                // both bounds cover whole days whatever time of day the caller passes.
                if (fromDate.HasValue)
                    where += $" AND IssueDate >= '{fromDate.Value:yyyy-MM-dd 00:00:00}'";
                if (toDate.HasValue)
                    where += $" AND IssueDate <= '{toDate.Value:yyyy-MM-dd 23:59:59}'";
                // Guid.Empty is treated like a missing stock filter.
                if (stockId.HasValue && stockId.Value != Guid.Empty)
                    where += $" AND FK_StockOut = '{stockId.Value}'";
                if (status.HasValue)
                    where += $" AND Status = {status.Value}";

                // Filter BuCongXuat: true = chỉ phiếu bù, false = chỉ phiếu thường
                if (isCompensation)
                    where += " AND IsCompensation = 1";
                else
                    where += " AND ISNULL(IsCompensation, 0) = 0";

                where += " ORDER BY IssueDate DESC, IssueNo DESC";

                // The ORDER BY is appended to the same string passed as the where text, so the
                // accessor receives filter and sort together. Slips are listed by newest IssueDate
                // first, and within one date by IssueNo descending.
                return dc.VIewivnvlissue.GetListObject(
                    ConnectionData.Schema, where);
            }
            finally { dc.Close(); }
        }

        public async Task<List<view_IVNVLIssuePO>> GetPOList(Guid issueId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns the slip's order links from the view, sorted by link LineNumber and then
                // by production order id.
                return dc.VIewivnvlissuepo.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_IssueId=@Id ORDER BY LineNumber, FK_GLProductionOrder",
                    "@Id", issueId);
            }
            finally { dc.Close(); }
        }

        public async Task<List<IVNVLIssueDetail>> GetDetailList(Guid issueId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns raw detail rows for the whole slip across all of its order links, sorted
                // by LineNumber and then by item id.
                return dc.IVnvlissuedetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_IssueId=@Id ORDER BY LineNumber, FK_InventoryItem",
                    "@Id", issueId);
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lưới update — trả view_IVNVLIssueDetail (có InventoryItemCode, UnitName, Source).
        /// </summary>
        public async Task<List<view_IVNVLIssueDetail>> GetDetailListByPO(Guid poLinkId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Sorting by Source first groups rows by origin in ascending Source value: manual
                // (0), then BOM (1), then selected (2). Within each group rows follow LineNumber.
                return dc.VIewivnvlissuedetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_POLinkId=@P ORDER BY Source, LineNumber",
                    "@P", poLinkId).ToList();
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lưới in — gom nhóm.
        /// </summary>
        public async Task<List<view_IVNVLIssueDetailSummary>> GetDetailListForPrint(Guid issueId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The summary view is filtered by the slip and sorted by item code for printing.
                return dc.VIewivnvlissuedetailsummary.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_IssueId=@Id ORDER BY InventoryItemCode",
                    "@Id", issueId);
            }
            finally { dc.Close(); }
        }

        // ====================================================================
        // CRUD — DRAFT
        // ====================================================================

        public async Task<Guid> CreateDraft(IVNVLIssue input, string userId, bool isCompensation = false)
        {
            // Validation here throws instead of returning a tuple, and this method has no catch
            // block, so callers receive exceptions directly. The other write methods return
            // (false, message) instead.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Both the create and modify stamps use the time from dc.CurrentTime rather than
                // the local clock.
                DateTime now = dc.CurrentTime();

                if (input.FK_StockOut == Guid.Empty)
                    throw new Exception("Chưa chọn kho xuất NVL!");
                // A default DateTime is taken to mean the issue date was never entered.
                if (input.IssueDate == default)
                    throw new Exception("Chưa nhập ngày!");

                // Sinh số phiếu theo mã kho, loại phiếu (XNVL | XNVLB), năm và kỳ
                string stockCode = GetStockCode(dc, input.FK_StockOut);
                // The two-digit year and the data period feed the number generator. DataPeriod
                // falls back to the issue date as yyyyMM, a six-digit year-month string, when the
                // caller leaves it empty.
                string yy = input.IssueDate.ToString("yy");
                string dataPeriod = !string.IsNullOrEmpty(input.DataPeriod) ? input.DataPeriod : input.IssueDate.ToString("yyyyMM");
                string issueNo = string.Empty;
                // Compensation slips are numbered with the XNVLB prefix and have IsCompensation
                // set to true. In the other branch the flag is left as the caller supplied it.
                if (isCompensation)
                {
                    // Xuất NVL bù
                    issueNo = InventoryHelper.GenerateShortCode(dc, "XNVLB", stockCode, yy, dataPeriod);
                    input.IsCompensation = isCompensation;
                }
                else
                {
                    // Xuất NVL cho sản xuất
                    issueNo = InventoryHelper.GenerateShortCode(dc, "XNVL", stockCode, yy, dataPeriod);
                }

                // The new header starts as an active draft with a zero total. Post later sets the
                // total and the posted fields.
                input.IssueId = Guid.NewGuid();
                input.IssueNo = issueNo;
                input.DataPeriod = dataPeriod;
                input.Status = STATUS_DRAFT;
                input.CreateUser = userId;
                input.CreateDate = now;
                input.ModifyUser = userId;
                input.ModifyDate = now;
                input.Inactive = false;
                input.TotalAmount = 0;

                dc.IVnvlissue.InsertOnSubmit(ConnectionData.Schema, input);
                dc.SubmitChanges();
                // Returns the generated IssueId so the caller can add orders and lines under it.
                return input.IssueId;
            }
            finally { dc.Close(); }
        }

        public async Task<(bool Ok, string Msg)> UpdateHeader(IVNVLIssue input, string userId, bool isCompensation = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                // The stored header is reloaded so that the draft check uses current data rather
                // than the caller's copy.
                IVNVLIssue h = dc.IVnvlissue.GetObject(ConnectionData.Schema, input.IssueId);
                if (h == null) return (false, "Không tìm thấy phiếu!");
                if (h.Status != STATUS_DRAFT)
                    return (false, "Phiếu đã ghi sổ, không thể sửa!");

                // Only date, shift, stocks and note are copied. IssueNo and DataPeriod keep the
                // values set at creation, so moving the date into another month does not renumber
                // the slip or change its period.
                h.IssueDate = input.IssueDate;
                h.Shift = input.Shift;
                h.FK_StockOut = input.FK_StockOut;
                h.FK_StockIn = input.FK_StockIn;
                h.Note = input.Note;
                h.ModifyUser = userId;
                h.ModifyDate = now;
                // The stored compensation flag can change only when the caller passes
                // isCompensation = true. Otherwise the input's flag is ignored.
                if (isCompensation)
                    h.IsCompensation = input.IsCompensation;

                dc.IVnvlissue.Update(ConnectionData.Schema, h);
                dc.SubmitChanges();
                return (true, "Cập nhật OK!");
            }
            catch (Exception ex)
            {
                // Any failure, including a failed SubmitChanges, is returned as (false, message)
                // rather than thrown.
                return (false, ex.Message);
            }
            finally { dc.Close(); }
        }

        public async Task<(bool Ok, string Msg)> Delete(Guid issueId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                IVNVLIssue h = dc.IVnvlissue.GetObject(ConnectionData.Schema, issueId);
                if (h == null) return (false, "Không tìm thấy phiếu!");
                if (h.Status != STATUS_DRAFT)
                    return (false, "Phiếu đã ghi sổ, không thể xóa!");

                // Deletion is a soft delete. The header is marked Inactive, so GetList no longer
                // returns it, while its order links and detail rows stay in their tables.
                h.Inactive = true;
                h.ModifyUser = userId;
                h.ModifyDate = dc.CurrentTime();
                dc.IVnvlissue.Update(ConnectionData.Schema, h);
                dc.SubmitChanges();
                return (true, "Đã xóa!");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally { dc.Close(); }
        }

        // ====================================================================
        // PO (nhiều PO / 1 phiếu)
        // ====================================================================

        /// <summary>
        /// Thêm PO vào phiếu:
        ///   1. Insert dòng IVNVLIssuePO
        ///   2. Tự tính NVL theo BOM của PO → insert dòng Source=1 (BOM)
        /// </summary>
        public async Task<(bool Ok, string Msg, Guid NewPOLinkId, int BomLinesCount)> AddPO(
            Guid issueId,
            long orderId,
            decimal plannedNetWeight,
            int? plannedQty,
            string note,
            string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Adding an order is allowed only while the slip exists and is still a draft.
                IVNVLIssue header = dc.IVnvlissue.GetObject(ConnectionData.Schema, issueId);
                if (header == null)
                    return (false, "Không tìm thấy phiếu!", Guid.Empty, 0);
                if (header.Status != STATUS_DRAFT)
                    return (false, "Phiếu đã ghi sổ, không thể sửa!", Guid.Empty, 0);

                // Chống trùng PO trong cùng phiếu
                IVNVLIssuePO dup = dc.IVnvlissuepo.GetObject(ConnectionData.Schema,
                    "WHERE FK_IssueId=@Id AND FK_GLProductionOrder=@PO",
                    "@Id", issueId, "@PO", orderId);
                // The same production order can appear only once per slip. This lets CalculateBOM
                // key its aggregation by order id.
                if (dup != null)
                    return (false, "PO này đã có trong phiếu!", Guid.Empty, 0);

                // Lấy thông tin PO: NetWeightV1 và DetailQuantity (quy cách)
                POInfo poInfo = dc.Query<POInfo>(@"
                    SELECT NetWeightV1, DetailQuantity, FK_BanThanhPham
                    FROM GLProductionOrder WHERE OrderId=@Id",
                    new { Id = orderId }).FirstOrDefault();

                // The order's base net weight, its DetailQuantity and the item used for BOM lookup
                // come from GLProductionOrder. A missing order stops the add.
                if (poInfo == null)
                    return (false, "Không tìm thấy thông tin PO!", Guid.Empty, 0);

                // Tính planned qty: QuyCach × (NetWeight_update / NetWeightV1)
                int? calcPlannedQty = plannedQty;
                // The planned quantity is derived only when all three inputs are positive.
                // Example: plannedNetWeight 250, DetailQuantity 500, NetWeightV1 1200 gives 250 ×
                // 500 / 1200 = 104.17, and the ceiling is 105. If any input is zero or less, the
                // caller's value is kept as given, even null or 0.
                if (poInfo.NetWeightV1 > 0
                    && poInfo.DetailQuantity > 0
                    && plannedNetWeight > 0)
                {
                    // QuyCach × tỉ lệ NetWeight
                    int calculated = (int)Math.Ceiling(plannedNetWeight * poInfo.DetailQuantity / poInfo.NetWeightV1);

                    // A missing or non-positive user value is replaced by the derived value. A
                    // positive value is checked against the cap only on non-compensation slips, so
                    // compensation slips accept any positive quantity.
                    if (!calcPlannedQty.HasValue || calcPlannedQty.Value <= 0)
                    {
                        // User không nhập → dùng giá trị tự tính
                        calcPlannedQty = calculated;
                    }
                    else if (!header.IsCompensation.GetValueOrDefault(false)) // KiemTra Validate: không vượt quá 5% so với giá trị tự tính
                    {
                        // User có nhập → validate không vượt quá 5% so với giá trị tự tính
                        int maxAllowed = (int)Math.Ceiling(calculated * 1.05m);
                        // With 105 derived, the cap is ceiling(105 × 1.05) = ceiling(110.25) =
                        // 111. A request for 112 is rejected and nothing is inserted.
                        if (calcPlannedQty.Value > maxAllowed)
                        {
                            decimal pct = 5.00m; // 5%
                            return (false,
                                $"SL dự kiến ({calcPlannedQty.Value:N0}) vượt quá {(pct):N0}% so với SL tự tính ({calculated:N0}). " +
                                $"Tối đa: {maxAllowed:N0}.",
                                Guid.Empty, 0);
                        }
                    }
                }

                // Tính LineNumber mới cho PO trong phiếu
                int nextLine = dc.Query<int>(
                    "SELECT ISNULL(MAX(LineNumber), 0) FROM IVNVLIssuePO WHERE FK_IssueId=@Id",
                    new { Id = issueId }).FirstOrDefault();

                // The new link gets the slip's highest LineNumber plus one. On an empty slip
                // ISNULL turns the maximum into 0, so the first link is numbered 1.
                Guid newPoLinkId = Guid.NewGuid();
                IVNVLIssuePO poLink = new IVNVLIssuePO
                {
                    POLinkId = newPoLinkId,
                    FK_IssueId = issueId,
                    FK_GLProductionOrder = orderId,
                    PlannedNetWeight = plannedNetWeight,
                    PlannedQty = calcPlannedQty,
                    Note = note,
                    LineNumber = nextLine + 1
                };
                // The link is only queued here. The BOM lines queued next and the header stamp are
                // written by the single SubmitChanges below.
                dc.IVnvlissuepo.InsertOnSubmit(ConnectionData.Schema, poLink);

                // Tính BOM cho PO mới → insert dòng Source=1
                int bomCount = await CalculateBOMForPO(dc, issueId, newPoLinkId,
                    poInfo.FK_BanThanhPham, orderId, calcPlannedQty ?? 0);

                // The header's modify stamp is refreshed whenever an order is added, so the slip
                // shows as changed even though its own fields are untouched.
                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVnvlissue.Update(ConnectionData.Schema, header);
                dc.SubmitChanges();

                // bomCount is 0 in several cases: no BOM item, planned quantity of zero or less,
                // no matching BOM, a base quantity of zero or less, or a BOM with no lines. The
                // user is then asked to add materials by hand.
                string msg = (bomCount > 0)
                    ? $"Thêm PO OK — đã tạo {bomCount} dòng NVL theo BOM."
                    : "Thêm PO OK — PO chưa định nghĩa BOM, vui lòng thêm NVL thủ công.";

                return (true, msg, newPoLinkId, bomCount);
            }
            catch (Exception ex)
            {
                // Errors are returned with Guid.Empty and a count of 0, the same shape as the
                // validation failures above.
                return (false, ex.Message, Guid.Empty, 0);
            }
            finally { dc.Close(); }
        }

        // Sửa PO (cập nhật + tính lại BOM nếu cần)
        public async Task<(bool Ok, string Msg, Guid NewPOLinkId, int BomLinesCount)> UpdatePO(
            Guid issueId, Guid poLinkId,
            decimal plannedNetWeight, int? plannedQty,
            string note, bool recalcBOM, string userId)
        {
            // Edits the planned figures of an existing order link. BOM lines are rebuilt from the
            // new planned quantity only when recalcBOM is set.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                IVNVLIssue header = dc.IVnvlissue.GetObject(ConnectionData.Schema, issueId);
                if (header == null)
                    return (false, "Không tìm thấy phiếu!", poLinkId, 0);
                if (header.Status != STATUS_DRAFT)
                    return (false, "Phiếu đã ghi sổ, không thể sửa!", poLinkId, 0);

                // The link is loaded by its own id; the slip id is used for the header checks
                // above.
                IVNVLIssuePO poLink = dc.IVnvlissuepo.GetObject(ConnectionData.Schema, poLinkId);
                if (poLink == null)
                    return (false, "Không tìm thấy PO trong phiếu!", poLinkId, 0);

                // Order data is read through the order id stored on the link, so the BOM lookup
                // uses the same order that was attached in AddPO.
                POInfo poInfo = dc.Query<POInfo>(@"
                    SELECT NetWeightV1, DetailQuantity, FK_BanThanhPham
                    FROM GLProductionOrder WHERE OrderId=@Id",
                    new { Id = poLink.FK_GLProductionOrder }).FirstOrDefault();

                if (poInfo == null)
                    return (false, "Không tìm thấy thông tin PO!", poLinkId, 0);

                // Tính planned qty: QuyCach × (NetWeight_update / NetWeightV1)
                int? calcPlannedQty = plannedQty;
                // Same derivation as AddPO. Example: 300 × 500 / 1200 = 125. Here, though, the 5%
                // cap applies to every slip, compensation slips included.
                if (poInfo.NetWeightV1 > 0
                    && poInfo.DetailQuantity > 0
                    && plannedNetWeight > 0)
                {
                    // QuyCach × tỉ lệ NetWeight
                    int calculated = (int)Math.Ceiling(plannedNetWeight * poInfo.DetailQuantity / poInfo.NetWeightV1);

                    if (!calcPlannedQty.HasValue || calcPlannedQty.Value <= 0)
                    {
                        // User không nhập → dùng giá trị tự tính
                        calcPlannedQty = calculated;
                    }
                    else
                    {
                        // User có nhập → validate không vượt quá 105% so với giá trị tự tính
                        int maxAllowed = (int)Math.Ceiling(calculated * 1.05m);
                        if (calcPlannedQty.Value > maxAllowed)
                        {
                            // pct evaluates to (1.05 − 1) × 100 = 5.00 and is printed as "5" with
                            // the N0 format.
                            decimal pct = ((MAX_QTY_OVERRIDE_RATIO - 1) * 100);
                            return (false,
                                $"SL dự kiến ({calcPlannedQty.Value:N0}) vượt quá {(pct):N0}% so với SL tự tính ({calculated:N0}). " +
                                $"Tối đa: {maxAllowed:N0}.",
                                poLinkId, 0);
                        }
                    }
                }

                // The stored planned quantity becomes the derived or accepted value. It stays null
                // when the user gave none and the derivation inputs were not all positive.
                poLink.PlannedNetWeight = plannedNetWeight;
                poLink.PlannedQty = calcPlannedQty;
                poLink.Note = note;
                dc.IVnvlissuepo.Update(ConnectionData.Schema, poLink);

                int bomCount = 0;
                // When recalcBOM is false, existing BOM lines keep the quantities computed from
                // the old planned quantity.
                if (recalcBOM)
                {
                    // Xóa dòng BOM cũ, giữ dòng Source=0 (thủ công)
                    dc.Execute(
                        "DELETE FROM IVNVLIssueDetail WHERE FK_POLinkId=@P AND Source=1",
                        new { P = poLinkId });

                    // The rebuilt BOM lines restart LineNumber at 1 inside CalculateBOMForPO, so
                    // they may share numbers with the manual or selected lines kept on this link.
                    bomCount = await CalculateBOMForPO(dc, issueId, poLinkId,
                        poInfo.FK_BanThanhPham, poLink.FK_GLProductionOrder, calcPlannedQty ?? 0);
                }

                header.ModifyUser = userId;
                header.ModifyDate = dc.CurrentTime();
                dc.IVnvlissue.Update(ConnectionData.Schema, header);
                dc.SubmitChanges();

                // The message tells apart an update without recalculation, a recalculation that
                // produced lines, and a recalculation that found no BOM.
                string msg = recalcBOM
                    ? (bomCount > 0
                        ? $"Cập nhật PO OK — đã tính lại {bomCount} dòng NVL theo BOM."
                        : "Cập nhật PO OK — PO chưa định nghĩa BOM.")
                    : "Cập nhật PO OK!";
                return (true, msg, poLinkId, bomCount);
            }
            catch (Exception ex)
            {
                // On failure the original poLinkId is still returned, unlike AddPO, which returns
                // Guid.Empty.
                return (false, ex.Message, poLinkId, 0);
            }
            finally { dc.Close(); }
        }

        // Class nội bộ
        private class POInfo
        {
            /// <summary>
            /// Columns read from GLProductionOrder by AddPO and UpdatePO. FK_BanThanhPham is the
            /// item whose BOM is looked up.
            /// </summary>
            public decimal NetWeightV1 { get; set; }
            public int DetailQuantity { get; set; }
            public Guid? FK_BanThanhPham { get; set; }
        }

        /// <summary>
        /// Tự tính BOM cho 1 PO:
        ///   1. Tìm BOM có FK_GLProductionOrder = orderId AND FK_InventoryItem = btpId
        ///      AND BOMType=0 AND Inactive=0 (còn hiệu lực)
        ///   2. Nếu không có → trả 0, không dùng BOM mặc định
        ///   3. Tỉ lệ = plannedQty / BOM.BaseQuantity
        ///   4. Insert từng dòng BOMDetail × tỉ lệ vào IVNVLIssueDetail với Source=1
        ///
        /// BOM Products BẮT BUỘC phải có FK_GLProductionOrder = orderId. Nếu PO chưa có BOM
        /// → KHÔNG fallback — user thêm NVL thủ công hoặc vào GLOrderProcess để cấu hình.
        /// </summary>
        private async Task<int> CalculateBOMForPO(IDataContext dc,
            Guid issueId, Guid poLinkId,
            Guid? btpId, long orderId, int plannedQty)
        {
            // A missing item, Guid.Empty or a planned quantity of zero or less gives 0 lines
            // before any query runs. AddPO and UpdatePO pass 0 for a null planned quantity, so
            // they land here.
            if (btpId == null || btpId == Guid.Empty || plannedQty <= 0)
                return 0;

            // BẮT BUỘC PO-specific BOM (FK_GLProductionOrder IS NOT NULL).
            // BOM mặc định (btp + sóng, none POId, none Color) là BOM SPEC dùng
            // chung giữa các màu khác nhau → tính NVL sẽ NHÂN ĐÔI NVL.
            // User phải chạy GLOrderProcess để tạo BOM Products riêng cho PO này.
            var bom = dc.Query<BomHeaderDto>(@"
                SELECT TOP 1
                    BOMId,
                    BaseQuantity
                FROM IVBOM
                WHERE FK_InventoryItem     = @Btp
                  AND FK_GLProductionOrder = @POId
                  AND BOMType  = 0
                  AND Inactive = 0
                  AND (EffectiveDate IS NULL OR EffectiveDate <= GETDATE())
                  AND (ExpiredDate  IS NULL OR ExpiredDate  >= GETDATE())
                ORDER BY IsDefault DESC, CreateDate DESC",
                new { Btp = btpId.Value, POId = orderId }).ToList()
                .FirstOrDefault();

            // A base quantity of zero or less is rejected before it is used as a divisor below.
            if (bom == null) return 0;
            if (bom.BaseQuantity <= 0) return 0;

            // Lấy các dòng BOM Detail (KHÔNG lọc Inactive vì schema có thể không có cột này)
            var bomLines = dc.Query<BOMLineDto>(@"
                SELECT
                    d.FK_InventoryItemDetailId AS InventoryItemId,
                    d.Quantity                 AS BomQtyPer,
                    d.UnitName                 AS UnitName
                FROM IVBOMDetail d
                WHERE d.FK_BOMId = @BomId
                ORDER BY d.LineNumber",
                new { BomId = bom.BOMId }).ToList();

            // A BOM with no detail rows produces no lines and returns 0, the same result as having
            // no BOM.
            if (bomLines.Count == 0) return 0;

            // Tỉ lệ = plannedQty / bomBaseQty
            int n = 0;
            foreach (var r in bomLines)
            {
                n++;
                decimal bomQtyPer = r.BomQtyPer;
                // Each component is scaled by plannedQty / BaseQuantity and rounded to 4 decimals.
                // Example: 2.5 per BOM, plannedQty 105, BaseQuantity 100 gives 262.5 / 100 =
                // 2.6250. BomQty keeps this figure even after Quantity is edited later.
                decimal calculatedQty = Math.Round((bomQtyPer * plannedQty) / bom.BaseQuantity, 4);

                IVNVLIssueDetail d = new IVNVLIssueDetail
                {
                    DetailId = Guid.NewGuid(),
                    FK_IssueId = issueId,
                    FK_POLinkId = poLinkId,
                    FK_InventoryItem = r.InventoryItemId,
                    Quantity = calculatedQty,
                    BomQty = calculatedQty,
                    UnitName = r.UnitName,
                    LotNo = "",
                    Source = 1,  // BOM
                    LineNumber = n
                };
                // Lines are queued on the caller's context and written only when the caller
                // submits. This method never calls SubmitChanges.
                dc.IVnvlissuedetail.InsertOnSubmit(ConnectionData.Schema, d);
            }
            // The returned count equals the number of BOM detail rows, one queued line for each.
            return bomLines.Count;
        }
        /// <summary>
        /// Target of the column aliases in the BOM detail query of CalculateBOMForPO.
        /// </summary>
        private class BOMLineDto
        {
            public Guid InventoryItemId { get; set; }
            public decimal BomQtyPer { get; set; }
            public string UnitName { get; set; }
        }

        /// <summary>
        /// Holds the selected BOM's id and its BaseQuantity, the divisor for scaling.
        /// </summary>
        private class BomHeaderDto
        {
            public Guid BOMId { get; set; }
            public decimal BaseQuantity { get; set; }
        }

        public async Task<(bool Ok, string Msg)> RemovePO(Guid issueId, Guid poLinkId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Removing an order is refused once the slip is posted.
                IVNVLIssue h = dc.IVnvlissue.GetObject(ConnectionData.Schema, issueId);
                if (h == null) return (false, "Không tìm thấy phiếu!");
                if (h.Status != STATUS_DRAFT)
                    return (false, "Phiếu đã ghi sổ!");

                // Xóa details của PO + xóa PO
                dc.Execute("DELETE FROM IVNVLIssueDetail WHERE FK_POLinkId=@P",
                           new { P = poLinkId });
                // All detail rows of the link are deleted whatever their Source, then the link
                // itself. If the link no longer exists, the call still reports success.
                IVNVLIssuePO poLink = dc.IVnvlissuepo.GetObject(ConnectionData.Schema, poLinkId);
                if (poLink != null)
                    dc.IVnvlissuepo.DeleteOnSubmit(ConnectionData.Schema, poLink);

                // The header stamp is refreshed so the removal shows as a change to the slip.
                h.ModifyUser = userId;
                h.ModifyDate = dc.CurrentTime();
                dc.IVnvlissue.Update(ConnectionData.Schema, h);
                dc.SubmitChanges();
                return (true, "Xóa PO OK!");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally { dc.Close(); }
        }

        // ====================================================================
        // DETAIL CRUD (form QL — bổ sung offline + sửa lô)
        // ====================================================================

        public async Task<(bool Ok, string Msg, Guid DetailId)> AddDetail(
            Guid issueId, Guid poLinkId, Guid inventoryItemId,
            decimal quantity, string lotNo, DateTime? lotDate,
            decimal price, string note, int source, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // A line can be added only under an existing draft slip and an existing order
                // link.
                IVNVLIssue h = dc.IVnvlissue.GetObject(ConnectionData.Schema, issueId);
                if (h == null) return (false, "Không tìm thấy phiếu!", Guid.Empty);
                if (h.Status != STATUS_DRAFT)
                    return (false, "Phiếu đã ghi sổ!", Guid.Empty);

                IVNVLIssuePO poLink = dc.IVnvlissuepo.GetObject(ConnectionData.Schema, poLinkId);
                if (poLink == null) return (false, "Không tìm thấy PO!", Guid.Empty);

                // Line numbers here are counted per order link: the link's highest LineNumber plus
                // one, starting at 1. UpsertDetail numbers per slip instead.
                int nextLine = dc.Query<int>(
                    "SELECT ISNULL(MAX(LineNumber), 0) FROM IVNVLIssueDetail WHERE FK_POLinkId=@P",
                    new { P = poLinkId }).FirstOrDefault();

                Guid newId = Guid.NewGuid();
                IVNVLIssueDetail d = new IVNVLIssueDetail
                {
                    DetailId = newId,
                    FK_IssueId = issueId,
                    FK_POLinkId = poLinkId,
                    FK_InventoryItem = inventoryItemId,
                    Quantity = quantity,
                    LotNo = lotNo,
                    ExpiryDate = lotDate,
                    Price = price,
                    TotalPrice = quantity * price,
                    Note = note,
                    Source = source,  // 0=manual, 2=selected
                    LineNumber = nextLine + 1
                };
                // The line insert and the header stamp are written together by the single
                // SubmitChanges.
                dc.IVnvlissuedetail.InsertOnSubmit(ConnectionData.Schema, d);
                h.ModifyUser = userId;
                h.ModifyDate = dc.CurrentTime();
                dc.IVnvlissue.Update(ConnectionData.Schema, h);
                dc.SubmitChanges();
                return (true, "Thêm NVL OK!", newId);
            }
            catch (Exception ex)
            {
                return (false, ex.Message, Guid.Empty);
            }
            finally { dc.Close(); }
        }

        public async Task<(bool Ok, string Msg)> UpdateDetail(
            Guid detailId, Guid inventoryItemId,
            decimal quantity, string lotNo, DateTime? lotDate,
            decimal price, string note, Guid stockOutId, string period, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The slip is reached through the line's FK_IssueId, so the caller needs only the
                // detail id.
                IVNVLIssueDetail d = dc.IVnvlissuedetail.GetObject(ConnectionData.Schema, detailId);
                if (d == null) return (false, "Không tìm thấy dòng NVL!");

                // Lấy header để biết issueDate & stockOut
                IVNVLIssue h = dc.IVnvlissue.GetObject(ConnectionData.Schema, d.FK_IssueId);
                if (h == null) return (false, "Không tìm thấy phiếu!");
                if (h.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                // === Validate tồn (user yêu cầu) ===
                if (!string.IsNullOrEmpty(lotNo) && inventoryItemId != Guid.Empty)
                {
                    decimal? availQty = dc.Query<decimal?>(@"
                        SELECT InventoryLotQuantity
                        FROM view_IVStockInventoryItemLot
                        WHERE FK_StockId=@S AND DataPeriod=@P
                          AND FK_InventoryItemId=@Ii AND Lot=@L",
                        new { S = stockOutId, P = period, Ii = inventoryItemId, L = lotNo }).FirstOrDefault();
                    // Example: 80 available in the lot and 100 requested means the line is
                    // rejected and the user must split it across lots.
                    if (availQty.HasValue && quantity > availQty.Value)
                        return (false, $"SL xuất ({quantity:N2}) vượt tồn lô ({availQty.Value:N2}). Vui lòng chia bớt sang lô khác.");
                }
                // === HẾT Validate ===

                d.FK_InventoryItem = inventoryItemId;
                // Replaces item, quantity, lot, expiry, price and note. Source, BomQty and the
                // order link stay as they were.
                d.Quantity = quantity;
                d.LotNo = lotNo;
                d.ExpiryDate = lotDate;
                d.Price = price;
                // TotalPrice is recomputed from the new quantity and price, the same way AddDetail
                // sets it.
                d.TotalPrice = quantity * price;
                d.Note = note;
                dc.IVnvlissuedetail.Update(ConnectionData.Schema, d);

                h.ModifyUser = userId;
                h.ModifyDate = dc.CurrentTime();
                dc.IVnvlissue.Update(ConnectionData.Schema, h);
                dc.SubmitChanges();
                return (true, "Cập nhật NVL OK!");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally { dc.Close(); }
        }

        // ====================================================================
        // TÍNH BOM Ở MỨC PO  (nhiều PO / 1 phiếu)
        //
        // Mỗi dòng IVNVLIssuePO có PO riêng (banThanhPham + DetailQuantity khác).
        // Mỗi PO tính ratio riêng = PlannedQty / DetailQuantity của PO, sau đó
        // SUM qty cùng NVL trong cùng PO.
        //
        // KẾT QUẢ gộp theo (PO, NVL ID) (SUM qty) — KHÔNG FILTER-OUT
        // ====================================================================
        public async Task<List<IVNVLIssueDetail>> CalculateBOM(Guid issueId, bool usingPOBom)
        {
            // Computes proposed material lines for the whole slip without saving them.
            // ApplyBOMResult is the step that stores a result.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Lấy danh sách PO trong phiếu
                var poRows = dc.Query<POBOMRow>(@"
                    SELECT 
                        po.POLinkId,
                        po.FK_GLProductionOrder,
                        po.PlannedNetWeight,
                        po.PlannedQty,
                        gpo.FK_BanThanhPham AS BTPItemId,
                        gpo.NetWeight       AS POBaseNetWeight,
                        gpo.DetailQuantity  AS POBaseDetail
                    FROM IVNVLIssuePO po
                    LEFT JOIN GLProductionOrder gpo ON gpo.OrderId = po.FK_GLProductionOrder
                    WHERE po.FK_IssueId = @Id",
                    new { Id = issueId }).ToList();

                // The links are LEFT JOINed to their production orders. POBaseDetail is the
                // order's DetailQuantity, which becomes the divisor for the ratio. A slip with no
                // links returns an empty list.
                if (poRows.Count == 0)
                    return new List<IVNVLIssueDetail>();

                // Map: (POId, NVL ID) → tổng qty
                var aggregate = new Dictionary<(long POId, Guid ItemId), BomAggRow>();
                // Collects the orders that lack their own BOM in usingPOBom mode, so that all of
                // them are reported at once after the loop.
                var poWithoutBtp = new List<string>();

                foreach (var poRow in poRows)
                {
                    // Links whose order has no BOM item are skipped without a warning in either
                    // mode.
                    if (poRow.BTPItemId == null || poRow.BTPItemId == Guid.Empty) continue;

                    var planQty = poRow.PlannedQty ?? 0;
                    // A planned quantity of zero or less, or an order DetailQuantity of zero or
                    // less, skips the link. This also keeps the ratio below free of a zero
                    // divisor.
                    if (planQty <= 0 || poRow.POBaseDetail <= 0) continue;

                    // =====================================================
                    // Số lượng SP thực tế = PlannedQty (SL dự kiến khi tạo phiếu)
                    // KHÔNG dùng NetWeight_update / ProcessNetWeight — đây là
                    // số lượng dự kiến, không phải số lượng đã thực hiện.
                    // =====================================================
                    decimal ratio = (decimal)planQty / (decimal)poRow.POBaseDetail;

                    // Lấy BOM cho PO:
                    // - usingPOBom = true: BOM riêng cho PO (FK_GLProductionOrder = POId)
                    // - usingPOBom = false: BOM mặc định chung (FK_GLProductionOrder IS NULL)
                    BomRefRow bom = null;
                    // Example ratio: PlannedQty 105 against DetailQuantity 500 gives 0.21. Unlike
                    // CalculateBOMForPO, the divisor here is the order's DetailQuantity, not the
                    // BOM's BaseQuantity.
                    if (usingPOBom)
                    {
                        // PO đặc thù: tìm BOM tạm riêng cho PO
                        bom = dc.Query<BomRefRow>(@"
                            SELECT TOP 1 BomId, BOMCode
                            FROM IVBOM
                            WHERE FK_GLProductionOrder = @POId
                              AND FK_InventoryItem    = @ItemId
                              AND BOMType = 0
                              AND Inactive = 0",
                            new { POId = poRow.FK_GLProductionOrder, ItemId = poRow.BTPItemId.Value }).FirstOrDefault();

                        // The order-specific lookup does not use the effective and expiry date
                        // conditions that CalculateBOMForPO applies.
                        if (bom == null)
                        {
                            // PO chưa có BOM riêng → ghi nhận cảnh báo
                            poWithoutBtp.Add($"PO #{poRow.FK_GLProductionOrder}");
                            continue;
                        }
                    }
                    else
                    {
                        // Chung: tìm BOM tạm mặc định (không có PO cụ thể)
                        bom = dc.Query<BomRefRow>(@"
                            SELECT TOP 1 BomId, BOMCode
                            FROM IVBOM
                            WHERE FK_InventoryItem = @ItemId
                              AND BOMType = 0
                              AND Inactive = 0
                              AND FK_GLProductionOrder IS NULL
                            ORDER BY IsDefault DESC, CreateDate DESC",
                            new { ItemId = poRow.BTPItemId.Value }).FirstOrDefault();
                    }

                    // In the shared-BOM mode a missing default BOM skips the link silently, with
                    // no warning.
                    if (bom == null) continue;

                    // Lấy dòng BOM (KHÔNG lọc BomType vì 1 BOM = 1 BomType,
                    // đã filter ở bước lấy BOM; thêm dk BomType lên dòng dễ fail
                    // do NULL/sai case)
                    var bomLines = dc.Query<BomDetRow>(@"
                        SELECT FK_InventoryItemDetailId AS InventoryItemId, Quantity, UnitName
                        FROM IVBOMDetail
                        WHERE FK_BOMId = @BomId",
                        new { BomId = bom.BomId }).ToList();

                    // Lines are summed per (order id, item). Example: two BOM rows of the same
                    // item, 1.2 and 0.8, with ratio 0.21, give 0.252 + 0.168 = 0.42. The first row
                    // seen supplies UnitName.
                    foreach (var r in bomLines)
                    {
                        decimal calcQty = Math.Round(r.Quantity * ratio, 4);
                        var key = (poRow.FK_GLProductionOrder, r.InventoryItemId);
                        if (!aggregate.ContainsKey(key))
                            aggregate[key] = new BomAggRow
                            {
                                InventoryItemId = r.InventoryItemId,
                                Quantity = 0m,
                                UnitName = r.UnitName,
                                LastPOId = poRow.FK_GLProductionOrder
                            };
                        aggregate[key].Quantity += calcQty;
                    }
                }

                // The exception is thrown only after all links have been processed, and this
                // method has no catch, so the caller receives it. The context is still closed by
                // finally.
                if (usingPOBom && poWithoutBtp.Count > 0)
                {
                    string poList = string.Join("\n  • ", poWithoutBtp);
                    throw new Exception($"Các PO sau chưa cấu hình BOM riêng:\n  • {poList}\n\n" +
                        "Vui lòng vào form GLOrderProcess để cấu hình BOM cho các PO này trước khi tính NVL.");
                }

                // Output: 1 row / (PO, NVL)
                int n = 1;
                var result = new List<IVNVLIssueDetail>();
                // Output is sorted by order id and then item id. LineNumber runs from 1 across the
                // whole result, not per order.
                foreach (var kv in aggregate.OrderBy(x => x.Key.POId).ThenBy(x => x.Value.InventoryItemId))
                {
                    // FK_POLinkId comes from the first link with the same order id; AddPO allows
                    // only one per slip. Price and TotalPrice are 0, while Source and BomQty are
                    // not assigned.
                    result.Add(new IVNVLIssueDetail
                    {
                        DetailId = Guid.NewGuid(),
                        FK_IssueId = issueId,
                        FK_InventoryItem = kv.Value.InventoryItemId,
                        LotNo = "",
                        Quantity = kv.Value.Quantity,
                        UnitName = kv.Value.UnitName,
                        Price = 0,
                        TotalPrice = 0,
                        FK_GLProductionOrder = kv.Key.POId,
                        FK_POLinkId = poRows.First(p => p.FK_GLProductionOrder == kv.Key.POId).POLinkId,
                        LineNumber = n++
                    });
                }
                return result;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// One row per order link, joined with its production order, as read at the start of
        /// CalculateBOM.
        /// </summary>
        private class POBOMRow
        {
            public Guid POLinkId { get; set; }
            public long FK_GLProductionOrder { get; set; }
            public decimal? PlannedNetWeight { get; set; }
            public int? PlannedQty { get; set; }
            public Guid? BTPItemId { get; set; }
            public decimal POBaseNetWeight { get; set; }
            public int POBaseDetail { get; set; }
        }

        /// <summary>
        /// Only BomId is used when fetching BOM lines; BOMCode is read along with it.
        /// </summary>
        private class BomRefRow
        {
            public Guid BomId { get; set; }
            public string BOMCode { get; set; }
        }

        /// <summary>
        /// BOM component row: item id aliased from FK_InventoryItemDetailId, quantity per BOM, and
        /// unit.
        /// </summary>
        private class BomDetRow
        {
            public Guid InventoryItemId { get; set; }
            public decimal Quantity { get; set; }
            public string UnitName { get; set; }
        }

        /// <summary>
        /// Running total for one (order, item) key in CalculateBOM.
        /// </summary>
        private class BomAggRow
        {
            public Guid InventoryItemId { get; set; }
            public decimal Quantity { get; set; }
            public string UnitName { get; set; }
            public long LastPOId { get; set; }
        }

        // ====================================================================
        // APPLY BOM RESULT — xóa detail cũ, insert detail mới từ BOM
        // ====================================================================
        public async Task<(bool Ok, string Msg)> ApplyBOMResult(Guid issueId,
            List<IVNVLIssueDetail> bomDetails, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Applying a result is allowed only on an existing draft slip.
                IVNVLIssue h = dc.IVnvlissue.GetObject(ConnectionData.Schema, issueId);
                if (h == null) return (false, "Không tìm thấy phiếu!");
                if (h.Status != STATUS_DRAFT) return (false, "Phiếu đã ghi sổ!");

                // Xóa details cũ (giữ nguyên issue)
                var existing = dc.IVnvlissuedetail.GetListObject(
                    ConnectionData.Schema, "WHERE FK_IssueId=@Id", "@Id", issueId);
                // Every stored line of the slip is removed, whatever its Source, manual and
                // selected lines included. The slip then holds exactly the supplied list.
                foreach (var d in existing)
                    dc.IVnvlissuedetail.DeleteOnSubmit(ConnectionData.Schema, d);

                // Insert details mới từ BOM (đã có FK_POLinkId)
                foreach (var d in bomDetails)
                {
                    // Ids already present on the supplied rows, such as those CalculateBOM
                    // generates, are kept. FK_IssueId is forced to this slip for every row.
                    if (d.DetailId == Guid.Empty)
                        d.DetailId = Guid.NewGuid();
                    d.FK_IssueId = issueId;
                    dc.IVnvlissuedetail.InsertOnSubmit(ConnectionData.Schema, d);
                }

                h.ModifyUser = userId;
                h.ModifyDate = dc.CurrentTime();
                dc.IVnvlissue.Update(ConnectionData.Schema, h);
                dc.SubmitChanges();

                // The reported count is the number of rows supplied, inserted one for one.
                return (true, $"Đã áp BOM cho {bomDetails.Count} dòng NVL!");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally { dc.Close(); }
        }

        // ====================================================================
        // DETAIL CRUD
        // ====================================================================

        public async Task<(bool Ok, string Msg)> UpsertDetail(IVNVLIssueDetail detail,
            string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The slip is found through the line's FK_IssueId and must be a draft.
                IVNVLIssue h = dc.IVnvlissue.GetObject(
                    ConnectionData.Schema, detail.FK_IssueId);
                if (h == null) return (false, "Không tìm thấy phiếu!");
                if (h.Status != STATUS_DRAFT)
                    return (false, "Phiếu đã ghi sổ!");

                // A quantity of zero or less is refused here, while AddDetail and UpdateDetail
                // accept it; Post rejects such lines later.
                if (detail.Quantity <= 0)
                    return (false, "SL phải > 0!");

                // Guid.Empty marks a new line. It gets a fresh id and the slip's highest
                // LineNumber plus one, counted across all order links.
                if (detail.DetailId == Guid.Empty)
                {
                    detail.DetailId = Guid.NewGuid();
                    int nextLine = dc.Query<int>(
                        "SELECT ISNULL(MAX(LineNumber), 0) FROM IVNVLIssueDetail WHERE FK_IssueId=@Id",
                        new { Id = detail.FK_IssueId }).FirstOrDefault();
                    detail.LineNumber = nextLine + 1;
                    dc.IVnvlissuedetail.InsertOnSubmit(ConnectionData.Schema, detail);
                }
                else
                {
                    // An update copies only item, lot, expiry, quantity, unit, production order
                    // and note. Price, TotalPrice, Source and FK_POLinkId keep their stored
                    // values.
                    IVNVLIssueDetail ex = dc.IVnvlissuedetail.GetObject(
                        ConnectionData.Schema, detail.DetailId);
                    if (ex == null)
                        return (false, "Không tìm thấy dòng NVL!");

                    ex.FK_InventoryItem = detail.FK_InventoryItem;
                    ex.LotNo = detail.LotNo;
                    ex.ExpiryDate = detail.ExpiryDate;
                    ex.Quantity = detail.Quantity;
                    ex.UnitName = detail.UnitName;
                    ex.FK_GLProductionOrder = detail.FK_GLProductionOrder;
                    ex.Note = detail.Note;
                    dc.IVnvlissuedetail.Update(ConnectionData.Schema, ex);
                }

                h.ModifyUser = userId;
                h.ModifyDate = dc.CurrentTime();
                dc.IVnvlissue.Update(ConnectionData.Schema, h);
                dc.SubmitChanges();
                return (true, "OK!");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally { dc.Close(); }
        }

        public async Task<(bool Ok, string Msg)> DeleteDetail(Guid detailId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Deletes the line permanently, unlike the soft delete used for headers, after
                // checking that its slip is still a draft.
                IVNVLIssueDetail d = dc.IVnvlissuedetail.GetObject(
                    ConnectionData.Schema, detailId);
                if (d == null) return (false, "Không tìm thấy dòng!");

                IVNVLIssue h = dc.IVnvlissue.GetObject(
                    ConnectionData.Schema, d.FK_IssueId);
                if (h == null) return (false, "Không tìm thấy phiếu!");
                if (h.Status != STATUS_DRAFT)
                    return (false, "Phiếu đã ghi sổ!");

                dc.IVnvlissuedetail.DeleteOnSubmit(ConnectionData.Schema, d);
                h.ModifyUser = userId;
                h.ModifyDate = dc.CurrentTime();
                dc.IVnvlissue.Update(ConnectionData.Schema, h);
                dc.SubmitChanges();
                return (true, "Đã xóa!");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally { dc.Close(); }
        }

        // ====================================================================
        // POST / UNPOST
        // ====================================================================

        public async Task<(bool Ok, string Msg)> Post(Guid issueId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Posting reads the server time once, so the posted date and all modify stamps
                // share one value.
                dc.Open();
                DateTime now = dc.CurrentTime();

                IVNVLIssue h = dc.IVnvlissue.GetObject(ConnectionData.Schema, issueId);
                if (h == null) return (false, "Không tìm thấy phiếu!");
                // Only status 1 is refused, so any other status value may be posted.
                if (h.Status == STATUS_POSTED)
                    return (false, "Phiếu đã ghi sổ!");

                // KiemTra Validate: mỗi PO phải có ít nhất 1 NVL
                var poWithoutDetail = dc.Query<long>(@"
                    SELECT po.FK_GLProductionOrder
                    FROM IVNVLIssuePO po
                    LEFT JOIN IVNVLIssueDetail d ON d.FK_POLinkId = po.POLinkId
                    WHERE po.FK_IssueId=@Id
                    GROUP BY po.POLinkId, po.FK_GLProductionOrder
                    HAVING COUNT(d.DetailId) = 0",
                    new { Id = issueId }).ToList();
                // The grouped LEFT JOIN lists every order link with no detail rows. Example
                // message: "PO chưa có NVL: 123, 456". Posting stops before anything is queued.
                if (poWithoutDetail.Count > 0)
                    return (false, $"PO chưa có NVL: {string.Join(", ", poWithoutDetail)}. Vui lòng thêm NVL trước khi ghi sổ.");

                var details = dc.IVnvlissuedetail.GetListObject(
                    ConnectionData.Schema, "WHERE FK_IssueId=@Id", "@Id", issueId);
                // This also catches a slip with no order links and no lines, which the check above
                // does not report.
                if (details == null || details.Count == 0)
                    return (false, "Phiếu chưa có NVL!");

                // KiemTra Validate kỳ + khóa sổ
                ValidatePeriod(dc, h.FK_StockOut, h.IssueDate, userId, "Xuất NVL cho SX");

                // Bước 1: tạo header IVStockTransactionOut
                string period = !string.IsNullOrEmpty(h.DataPeriod)
                    ? h.DataPeriod : h.IssueDate.ToString("yyyyMM");
                // The stock code and two-digit year go into the out-transaction number, as for the
                // slip number in CreateDraft.
                string stockCode = GetStockCode(dc, h.FK_StockOut);
                string yy = h.IssueDate.ToString("yy");

                // KiemTra Validate tồn kho: mỗi chi tiết phải xuất > 0
                foreach (IVNVLIssueDetail d in details)
                {
                    // Zero or negative lines are refused before any transaction row is queued, and
                    // the message names the item.
                    if (d.Quantity <= 0)
                        return (false, $"Dòng NVL [{GetItemName(dc, d.FK_InventoryItem)}] có SL = 0!");
                }

                // Tạo header IVStockTransactionOut
                IVStockTransactionOut stockTxOut = new IVStockTransactionOut
                {
                    Id = Guid.NewGuid(),
                    ShortCode = InventoryHelper.GenerateShortCode(dc, !h.IsCompensation.GetValueOrDefault(false) ? "XSX" : "SXB", stockCode, yy, period),
                    FK_Stock = h.FK_StockOut,
                    FK_TransactionType = 67,
                    TransactionDate = h.IssueDate,
                    DataPeriod = period,
                    RefNo = issueId,
                    Note = !h.IsCompensation.GetValueOrDefault(false) ? "Xuất NVL cho SX - phiếu " + h.IssueNo : "Xuất NVL bù cho SX - phiếu " + h.IssueNo,
                    TotalItem = details.Count,
                    TotalPrice = 0,
                    TransactionStatus = 1, // Đã duyệt
                    CreateUser = userId,
                    CreateDate = now,
                    ModifyUser = userId,
                    ModifyDate = now,
                    Inactive = false
                };
                // The out header is numbered XSX for ordinary slips and SXB for compensation
                // slips. It is created approved with transaction type 67, points back to the slip
                // through RefNo, and counts one item per NVL line. Its TotalPrice is filled in
                // after the loop.
                dc.IVstocktransactionout.InsertOnSubmit(ConnectionData.Schema, stockTxOut);

                // Bước 2: tạo dòng chi tiết IVStockTransactionOutDetail + cập nhật tồn
                decimal totalIssueAmount = 0;
                // Out-detail line numbers start at 1 and follow the order of the NVL lines.
                int detLineNum = 1;
                foreach (IVNVLIssueDetail d in details)
                {
                    // A null lot becomes "", so every lookup and ledger call for this line uses
                    // the same lot string.
                    string lotNo = d.LotNo ?? "";

                    // Lấy SupplierId mới nhất cho Lot (pattern từ IVStockTransactionOutHandler)
                    Guid? lotSupplierId = GetLotSupplierId(dc, h.FK_StockOut, d.FK_InventoryItem, lotNo, period);

                    // Lấy TransactionInDetailID gốc (tham chiếu phiếu nhập đã dùng cho lô này)
                    Guid? transactionInDetailId = GetTransactionInDetailId(dc, h.FK_StockOut, d.FK_InventoryItem, lotNo);

                    // The out detail's Price and TotalPrice stay 0. Below, the NVL line's Price
                    // and TotalPrice are overwritten with these zeros, and the header total sums
                    // them. The amount passed to UpsertInventory is computed from the NVL line's
                    // own Price before that overwrite.
                    decimal unitPriceRaw = 0;
                    decimal totalRaw = 0;

                    // Tạo IVStockTransactionOutDetail
                    IVStockTransactionOutDetail outDet = new IVStockTransactionOutDetail
                    {
                        DetailId = Guid.NewGuid(),
                        FK_TransactionOutId = stockTxOut.Id,
                        FK_InventoryItem = d.FK_InventoryItem,
                        Quantity = d.Quantity,
                        Price = unitPriceRaw,           // IVStockTransactionOutDetail.Price OUT → unitPriceRaw
                        TotalPrice = totalRaw,          // IVStockTransactionOutDetail.TotalPrice OUT → totalRaw
                        LotNo = lotNo,
                        ExpiryDate = d.ExpiryDate,
                        Note = d.Note,
                        LineNumber = detLineNum++,
                        FK_TransactionInDetailId = transactionInDetailId  // ← phiếu nhập gốc
                    };
                    // The out detail is queued before the stock update so its DetailId can be
                    // passed as the ledger reference. TransactionRefId is added afterwards and
                    // saved through Update.
                    dc.IVstocktransactionoutdetail.InsertOnSubmit(ConnectionData.Schema, outDet);

                    // Validate tồn kho nếu có quản lý lô
                    if (!LotAllocationHelper.NeedsAutoAllocation(lotNo))
                    {
                        // The stock row's RowVersion is read here and handed to UpsertInventory,
                        // which reports a change made in between as a concurrency conflict.
                        var currentStock = InventoryHelper.GetCurrentStockWithVersion(dc, h.FK_StockOut,
                            d.FK_InventoryItem, period, lotNo, lotSupplierId);

                        // Example: 50 needed and 42.5 available prints a shortage of 7.5. The
                        // exception reaches the outer catch as (false, message), and SubmitChanges
                        // is never reached, so queued rows are not written.
                        if (currentStock.AvailableQuantity < d.Quantity)
                        {
                            // KHÔNG ĐỦ TỒN KHO!
                            string itemName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, d.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                            throw new Exception(
                                $"⚠️ KHÔNG ĐỦ TỒN KHO!\n\n" +
                                $"Sản phẩm: {itemName}\n" +
                                $"Lot: {(string.IsNullOrEmpty(lotNo) ? "(Không quản lý lô)" : lotNo)}\n" +
                                $"Cần xuất: {d.Quantity:N2}\n" +
                                $"Tồn hiện tại: {currentStock.AvailableQuantity:N2}\n" +
                                $"Thiếu: {(d.Quantity - currentStock.AvailableQuantity):N2}\n\n" +
                                $"Có thể user khác vừa xuất. Vui lòng kiểm tra lại!");
                        }

                        // Lọc ledger Lot
                        GetLotSupplierId(dc, h.FK_StockOut, d.FK_InventoryItem, lotNo, period);

                        // Update tồn + GHI LEDGER (có concurrency control với SupplierId)
                        // Nếu có conflict → SqlException CONCURRENCY_CONFLICT
                        try
                        {
                            // Writes an OUT entry for the full line quantity, with an amount of
                            // quantity × the line's price (0 when the price is null). A MinValue
                            // expiry is sent as null.
                            outDet.TransactionRefId = InventoryHelper.UpsertInventory(dc, h.FK_StockOut,
                                d.FK_InventoryItem, lotNo, d.ExpiryDate == DateTime.MinValue ? null : d.ExpiryDate,
                                period, 0, d.Quantity, 0,
                                d.Quantity * d.Price.GetValueOrDefault(), stockTxOut.Id, outDet.DetailId,
                                issueId, stockTxOut.ShortCode, "OUT",
                                67, userId,
                                d.Note, currentStock.RowVersion, null, lotSupplierId);
                        }
                        catch (SqlException sex) when (sex.Message.Contains("CONCURRENCY_CONFLICT"))
                        {
                            // Conflict detected - user cần retry
                            string itemName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, d.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                            throw new Exception(
                                $"⚠️ XUNG ĐỘT DỮ LIỆU - CONCURRENCY CONFLICT!\n\n" +
                                $"Sản phẩm: {itemName}\n" +
                                $"Lot: {(string.IsNullOrEmpty(lotNo) ? "(Không quản lý lô)" : lotNo)}\n\n" +
                                $"User khác đã cập nhật tồn kho trong lúc bạn đang thao tác.\n\n" +
                                $"Vui lòng:\n" +
                                $"1. Đóng form này\n" +
                                $"2. Mở lại form xuất kho\n" +
                                $"3. Kiểm tra tồn kho mới nhất\n" +
                                $"4. Thực hiện lại thao tác xuất kho");
                        }

                        // The Update stores the TransactionRefId returned by the ledger call on
                        // the queued out detail.
                        dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, outDet);
                    }
                    else
                    {
                        // Blank-lot path: the quantity is split across lots by FIFO and reported
                        // on the console.
                        string itemName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, d.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                        // AUTO FIFO: Không có lot nào - tự chọn lots theo FIFO
                        var allocations = LotAllocationHelper.AllocateQuantityToLots(dc, h.FK_StockOut,
                            d.FK_InventoryItem, d.Quantity, period, itemName);

                        string allocationSummary = LotAllocationHelper.FormatAllocationSummary(allocations);
                        System.Console.WriteLine($"[AUTO FIFO] {itemName}: {allocationSummary}");

                        // Each allocation gets its own RowVersion read and its own OUT ledger call
                        // with that lot's expiry and supplier. All of them share outDet.DetailId
                        // as the reference, which Unpost later uses to find them.
                        foreach (var alloc in allocations)
                        {
                            var currentStock = InventoryHelper.GetCurrentStockWithVersion(dc, h.FK_StockOut,
                                d.FK_InventoryItem, period, alloc.LotNo, alloc.SupplierId);

                            try
                            {
                                // TransactionRefId is reassigned on every allocation, so after the
                                // loop it holds the value from the last lot processed.
                                outDet.TransactionRefId = InventoryHelper.UpsertInventory(dc, h.FK_StockOut,
                                    d.FK_InventoryItem, alloc.LotNo, alloc.ExpiryDate,
                                    period, 0, alloc.Quantity, 0,
                                    alloc.Quantity * d.Price.GetValueOrDefault(), stockTxOut.Id, outDet.DetailId,
                                    issueId, stockTxOut.ShortCode, "OUT",
                                    67, userId,
                                    d.Note, currentStock.RowVersion, null, alloc.SupplierId);
                            }
                            catch (SqlException sex) when (sex.Message.Contains("CONCURRENCY_CONFLICT"))
                            {
                                throw new Exception(
                                    $"⚠️ XUNG ĐỘT DỮ LIỆU!\n\n" +
                                    $"Sản phẩm: {itemName}\n" +
                                    $"Lot: {alloc.LotNo}\n\n" +
                                    $"User khác đã xuất trong lúc bạn đang thao tác.\n" +
                                    $"Vui lòng đóng form và thử lại!");
                            }

                            // Saves the out detail again after each allocation so that the latest
                            // TransactionRefId is kept.
                            dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, outDet);
                        }
                    }

                    // Update chi tiết NVL: lưu reference đến detail xuất kho
                    d.Price = outDet.Price;           // đồng bộ đơn giá
                    d.TotalPrice = outDet.TotalPrice; // đồng bộ thành tiền
                    // Links the NVL line to its out detail. Unpost clears this link when it
                    // reverses the posting.
                    d.FK_TransactionOutDetailId = outDet.DetailId;
                    dc.IVnvlissuedetail.Update(ConnectionData.Schema, d);

                    // The running total adds each out detail's TotalPrice, which was set to 0
                    // above.
                    totalIssueAmount += (outDet.TotalPrice);
                }

                // Cập nhật TotalPrice trong header StockTransactionOut
                stockTxOut.TotalPrice = totalIssueAmount;
                // The header insert and this total update are both queued and written by the
                // single submit at the end.
                dc.IVstocktransactionout.Update(ConnectionData.Schema, stockTxOut);

                // Bước 3: IVNVLIssue Status=1
                h.Status = STATUS_POSTED;
                // Marks the slip posted and records who posted it, when, the out transaction and
                // the total. Unpost relies on FK_TransactionOutId to find the transaction again.
                h.PostedBy = userId;
                h.PostedDate = now;
                h.FK_TransactionOutId = stockTxOut.Id;
                h.TotalAmount = totalIssueAmount;
                h.ModifyUser = userId;
                h.ModifyDate = now;
                dc.IVnvlissue.Update(ConnectionData.Schema, h);

                // Bước 4: Cập nhật TIẾN TRÌNH SẢN XUẤT
                // Mỗi PO được cập nhật:
                //   ProcessDetailQuantity = ProcessDetailQuantity + PlannedQty
                //   ProcessNetWeight      = ProcessNetWeight      + PlannedNetWeight
                if (!h.IsCompensation.GetValueOrDefault(false)) // KiemTra CHỈ khi KHÔNG phải phiếu bù
                {
                    // For ordinary slips, each linked order's progress is increased by the link's
                    // planned quantity and net weight, with NULL counted as 0. Example: 300 + 105
                    // = 405. Compensation slips leave order progress unchanged.
                    var poLinks = dc.IVnvlissuepo.GetListObject(ConnectionData.Schema,
                        "WHERE FK_IssueId=@FK_IssueId", "@FK_IssueId", h.IssueId);

                    foreach (var poLink in poLinks)
                    {
                        dc.Execute(@"
                            UPDATE GLProductionOrder
                            SET ProcessDetailQuantity = ISNULL(ProcessDetailQuantity, 0) + ISNULL(@Q, 0),
                                ProcessNetWeight      = ISNULL(ProcessNetWeight,      0) + ISNULL(@W, 0)
                            WHERE OrderId = @Id",
                            new {
                                Q = poLink.PlannedQty,
                                W = poLink.PlannedNetWeight,
                                Id = poLink.FK_GLProductionOrder
                            });
                    }
                }
                // One SubmitChanges writes every queued insert and update from this posting.
                dc.SubmitChanges();
                return (true, $"Ghi sổ [{h.IssueNo}] OK! Tổng: {totalIssueAmount:N0}");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally { dc.Close(); }
        }

        public async Task<(bool Ok, string Msg)> Unpost(Guid issueId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                IVNVLIssue h = dc.IVnvlissue.GetObject(ConnectionData.Schema, issueId);
                if (h == null) return (false, "Không tìm thấy phiếu!");
                // Only a posted slip can be unposted, and it must still reference its out
                // transaction.
                if (h.Status != STATUS_POSTED)
                    return (false, "Phiếu chưa ghi sổ!");

                // Tìm giao dịch IVStockTransactionOut gốc
                if (h.FK_TransactionOutId == null)
                    return (false, "Không tìm thấy giao dịch xuất tương ứng!");
                Guid txOutId = h.FK_TransactionOutId.Value;

                // The out header supplies the stock and ShortCode used for the reversing ledger
                // rows.
                IVStockTransactionOut stockTxOut =
                    dc.IVstocktransactionout.GetObject(ConnectionData.Schema, txOutId);
                if (stockTxOut == null)
                    return (false, "Không tìm thấy giao dịch Out!");

                // The period is derived the same way as in Post, so the reversal hits the same
                // period's stock rows.
                string period = !string.IsNullOrEmpty(h.DataPeriod)
                    ? h.DataPeriod : h.IssueDate.ToString("yyyyMM");

                // KiemTra Validate kỳ + khóa sổ
                ValidatePeriod(dc, h.FK_StockOut, h.IssueDate, userId, "Hủy xuất NVL");

                // Lấy detail OUT trước khi xóa
                var outDetails = dc.IVstocktransactionoutdetail.GetListObject(
                    ConnectionData.Schema, "WHERE FK_TransactionOutId=@Id", "@Id", txOutId);

                // Rollback tồn kho trước khi xóa detail — UpsertInventory với SL âm
                foreach (IVStockTransactionOutDetail outDet in outDetails)
                {
                    // A blank lot was spread across lots at posting, each with its own OUT ledger
                    // row under this out-detail, so each of those lots is reversed at the
                    // out-detail's price with the supplier it was taken from. Any other lot gets
                    // the same null-to-"" handling as in Post, so supplier and row version are
                    // looked up for the same stock row.
                    var lots = string.IsNullOrEmpty(outDet.LotNo)
                        ? dc.Query<IVInventoryLedgerLot>(
                            "SELECT LotNo, FK_SupplierId, OutwardQuantity FROM IVInventoryLedgerLot WHERE RefDetailID=@Id AND Direction='OUT'", new { Id = outDet.DetailId })
                            .Select(l => (LotNo: l.LotNo, Qty: l.OutwardQuantity, Amount: l.OutwardQuantity * outDet.Price, SupplierId: l.FK_SupplierId)).ToList()
                        : new List<(string LotNo, decimal Qty, decimal Amount, Guid? SupplierId)>();
                    // Example: a blank-lot line of 50 split at posting into lot A 30 and lot B 20
                    // is reversed as −30 and −20, each priced at the out detail's Price. A line
                    // with a named lot, or with no ledger rows found, is reversed once for its
                    // full quantity and TotalPrice.
                    if (lots.Count == 0)
                        lots.Add((outDet.LotNo ?? "", outDet.Quantity, outDet.TotalPrice, GetLotSupplierId(dc, stockTxOut.FK_Stock,
                            outDet.FK_InventoryItem.GetValueOrDefault(), outDet.LotNo ?? "", period)));
                    foreach (var (lotNo, qty, amount, xoSupplierId) in lots)
                    {
                        // A fresh RowVersion is read for each lot just before its reversal.
                        var currentStock = InventoryHelper.GetCurrentStockWithVersion(dc, stockTxOut.FK_Stock,
                            outDet.FK_InventoryItem.GetValueOrDefault(), period, lotNo, xoSupplierId);

                        try
                        {
                            // Rollback hủy xuất - SL và TotalPrice âm để hoàn lại tồn
                            InventoryHelper.UpsertInventory(dc, stockTxOut.FK_Stock,
                                outDet.FK_InventoryItem.GetValueOrDefault(), lotNo,
                                outDet.ExpiryDate == DateTime.MinValue ? null : outDet.ExpiryDate,
                                period, 0, -qty, 0,
                                -amount, txOutId, outDet.DetailId,
                                issueId, stockTxOut.ShortCode, "REV",
                                67, userId,
                                $"Hủy xuất NVL phiếu {h.IssueNo}", currentStock.RowVersion, null, xoSupplierId);
                        }
                        catch (SqlException sex) when (sex.Message.Contains("CONCURRENCY_CONFLICT"))
                        {
                            // A conflict returns immediately. The queued deletes and the status
                            // reset below are then never submitted, and the slip stays posted.
                            return (false, $"Xung đột khi hủy [{GetItemName(dc, outDet.FK_InventoryItem.GetValueOrDefault())}]");
                        }
                    }
                }

                // Xóa detail + header StockTransactionOut gốc
                foreach (IVStockTransactionOutDetail outDet in outDetails)
                {
                    // Out details and their header are deleted only after every reversal call has
                    // returned without a conflict.
                    dc.IVstocktransactionoutdetail.DeleteOnSubmit(ConnectionData.Schema, outDet);
                }
                dc.IVstocktransactionout.DeleteOnSubmit(ConnectionData.Schema, stockTxOut);

                // Clear reference ở mọi dòng detail NVL
                foreach (IVNVLIssueDetail nvl in dc.IVnvlissuedetail.GetListObject(
                    ConnectionData.Schema, "WHERE FK_IssueId=@Id", "@Id", issueId))
                {
                    // The NVL lines lose their link to the deleted out details and their prices
                    // are reset to 0. Quantities and lots are kept for editing.
                    nvl.FK_TransactionOutDetailId = null;
                    nvl.Price = 0;
                    nvl.TotalPrice = 0;
                    dc.IVnvlissuedetail.Update(ConnectionData.Schema, nvl);
                }

                // The slip returns to draft with the posted fields cleared, while IssueNo and
                // DataPeriod are kept. A later Post generates a new out-transaction number.
                h.Status = STATUS_DRAFT;
                h.PostedBy = null;
                h.PostedDate = null;
                h.FK_TransactionOutId = null;
                h.TotalAmount = 0;
                h.ModifyUser = userId;
                h.ModifyDate = now;
                dc.IVnvlissue.Update(ConnectionData.Schema, h);

                // Hoàn tiêu thụ tiến trình sản xuất (khôi phục Q/W đã cộng khi Post)
                // Mỗi PO: ProcessDetailQuantity -= PlannedQty, ProcessNetWeight -= PlannedNetWeight
                // Clamp ≥ 0 để phòng data lệch.
                if (!h.IsCompensation.GetValueOrDefault(false)) // KiemTra CHỈ khi KHÔNG phải phiếu bù
                {
                    // Subtracts the same planned quantity and net weight that Post added, clamped
                    // at 0 per column. Example: 60 − 105 gives 0 rather than −45.
                    var poLinks = dc.IVnvlissuepo.GetListObject(ConnectionData.Schema,
                        "WHERE FK_IssueId=@FK_IssueId", "@FK_IssueId", h.IssueId);

                    foreach (var poLink in poLinks)
                    {
                        dc.Execute(@"
                    UPDATE GLProductionOrder
                        SET ProcessDetailQuantity = CASE
                                WHEN ISNULL(ProcessDetailQuantity, 0) - ISNULL(@Q, 0) < 0 THEN 0
                                ELSE ISNULL(ProcessDetailQuantity, 0) - ISNULL(@Q, 0) END,
                            ProcessNetWeight = CASE
                                WHEN ISNULL(ProcessNetWeight, 0) - ISNULL(@W, 0) < 0 THEN 0
                                ELSE ISNULL(ProcessNetWeight, 0) - ISNULL(@W, 0) END
                    WHERE OrderId = @Id",
                                    new
                                    {
                                        Q = poLink.PlannedQty,
                                        W = poLink.PlannedNetWeight,
                                        Id = poLink.FK_GLProductionOrder
                                    });
                    }
                }
                // One SubmitChanges writes the deletes, the line resets, the header change and any
                // queued work left from the reversals.
                dc.SubmitChanges();
                return (true, $"Hủy ghi [{h.IssueNo}] OK!");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally { dc.Close(); }
        }

        // ====================================================================
        // Helpers
        // ====================================================================

        private string GetStockCode(IDataContext dc, Guid stockId)
        {
            // Falls back to "STK" when the stock is not found, so a number can still be generated.
            return dc.Query<string>(
                "SELECT TOP 1 StockCode FROM IVStock WHERE StockId=@Id",
                new { Id = stockId }).FirstOrDefault() ?? "STK";
        }

        private string GetItemName(IDataContext dc, Guid itemId)
        {
            // Falls back to "?" so the error messages still format when the item is missing.
            return dc.Query<string>(
                "SELECT TOP 1 InventoryItemName FROM IVInventoryItem WHERE InventoryItemId=@Id",
                new { Id = itemId }).FirstOrDefault() ?? "?";
        }

        private void ValidatePeriod(IDataContext dc, Guid stockId, DateTime txDate,
                                    string userId, string ctx)
        {
        }

        /// <summary>
        /// Lấy SupplierId mới nhất của Lot từ IVStockInventoryItemLot (pattern từ IVStockTransactionOutHandler).
        /// </summary>
        private Guid? GetLotSupplierId(IDataContext dc, Guid stockId, Guid itemId,
                                        string lotNo, string dataPeriod)
        {
            // A blank lot returns null without a query. Otherwise it returns FK_SupplierId from
            // the first matching lot row for stock, item, lot and period, or null when none
            // matches.
            if (string.IsNullOrEmpty(lotNo)) return null;
            return dc.Query<Guid?>(@"SELECT TOP 1 FK_SupplierId
                  FROM IVStockInventoryItemLot WITH (NOLOCK)
                  WHERE FK_StockId = @StockId AND FK_InventoryItemId = @ItemId
                    AND Lot = @LotNo AND DataPeriod = @Period",
                new { StockId = stockId, ItemId = itemId, LotNo = lotNo, Period = dataPeriod })
                .FirstOrDefault();
        }

        /// <summary>
        /// Lấy TransactionInDetailId gốc từ detail phiếu nhập (pattern từ StockTransactionOutHandler).
        /// </summary>
        private Guid? GetTransactionInDetailId(IDataContext dc, Guid stockId, Guid itemId, string lotNo)
        {
            // A blank lot returns null, so FIFO-allocated lines carry no inbound reference.
            // Otherwise it takes the newest IN ledger row for stock, item and lot, across all
            // periods.
            if (string.IsNullOrEmpty(lotNo)) return null;
            return dc.Query<Guid?>(@"SELECT TOP 1 RefDetailID
                  FROM IVInventoryLedgerLot WITH (NOLOCK)
                  WHERE FK_StockId = @StockId AND FK_InventoryItemId = @ItemId
                    AND LotNo = @LotNo AND Direction = 'IN'
                  ORDER BY CreateDate DESC",
                new { StockId = stockId, ItemId = itemId, LotNo = lotNo })
                .FirstOrDefault();
        }
    }
}
