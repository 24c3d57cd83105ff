using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using ElleDor;

namespace TalneTor.Logic
{
    /// <summary>
    /// Tính toán giá thành (recost) sau các thao tác thay đổi giá NVL/TP:
    /// Cập nhật giá nhập ở detail → cập nhật lot → bình quân → gắn lại giá xuất → cập nhật phiếu.
    /// Sử dụng raw SQL để tránh mất lịch sử modify user khi save.
    /// </summary>
    public class IVRecostCascadeLogic : BaseLogic
    {
        // Transaction type IDs for OUT_NVL_FOR_PRODUCTION and IN_BTP / IN_TP
        private const int TX_OUT_NVL_FOR_SX = 167;  // TX_OUT_NVL_FOR_SX
        private const int TX_IN_BTP         = 117;  // Phiếu nhập kho BTP
        private const int TX_OUT_NVL_FOR_DG = 170;  // TX_OUT_NVL_FOR_DG
        private const int TX_IN_TP          = 120;  // TX_IN_TP (phiếu nhập kho TP TP)

        public IVRecostCascadeLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Tính lại giá BTP/TP cho tất cả PO liên quan đến danh sách NVL outDetailIds.
        /// </summary>
        public void RecostCascade(IDataContext dc, List<Guid> nvlOutDetailIds, string userId)
        {
            // A null or empty list returns before any query runs, so nothing is written.
            if (nvlOutDetailIds == null || nvlOutDetailIds.Count == 0) return;

            // Tạo chuỗi IN (...)
            string idList = string.Join(",", nvlOutDetailIds.Select(x => string.Format("'{0}'", x)));
            if (string.IsNullOrEmpty(idList)) return;

            // 1. Lấy danh sách PO IDs liên quan (từ header FK_GLProductionOrder hoặc từ PO detail)
            var poIds1 = dc.Query<long>($@"
                SELECT DISTINCT FK_GLProductionOrder
                FROM IVNVLIssueDetail
                WHERE FK_TransactionOutDetailId IN ({idList})
                  AND FK_GLProductionOrder IS NOT NULL").ToList();

            // Issue lines with no PO of their own take the PO(s) linked to the issue header; a
            // header linked to several POs yields each of them.
            var poIds2 = dc.Query<long>($@"
                SELECT DISTINCT po.FK_GLProductionOrder
                FROM IVNVLIssueDetail det
                JOIN IVNVLIssuePO po ON po.FK_IssueId = det.FK_IssueId
                WHERE det.FK_TransactionOutDetailId IN ({idList})
                  AND det.FK_GLProductionOrder IS NULL").ToList();

            // A PO found by both queries is recosted only once.
            var poIds = poIds1.Union(poIds2).Distinct().ToList();
            if (poIds.Count == 0) return;

            var outBtpLotIds = new HashSet<Guid>();

            // All BTP receipt prices are written before any lot is averaged, because the lot
            // averages read the in-detail prices set here.
            foreach (long poId in poIds)
            {
                RecostBTPForPO(dc, poId, outBtpLotIds, userId);
            }

            // The set holds each lot once, so a lot fed by several POs is averaged once, after all
            // of its receipts are repriced.
            foreach (Guid lotId in outBtpLotIds)
            {
                RecostLotAndOutDetails(dc, lotId, userId);
            }

            // 5. Lấy danh sách các PO bị ảnh hưởng bởi việc thay đổi giá BTP (do xuất BTP thay đổi giá)
            var poIdsForTP = new HashSet<long>();
            // This step must follow the BTP lot loop. TP costs are built from BTP out-detail
            // prices, which RecostLotAndOutDetails has just rewritten. If no BTP lot changed, no
            // TP order is recosted.
            if (outBtpLotIds.Count > 0)
            {
                string btpLotList = string.Join(",", outBtpLotIds.Select(x => string.Format("'{0}'", x)));
                // Finds DG issue lines whose out-detail draws from one of the repriced BTP lots.
                var tpPoIds1 = dc.Query<long>($@"
                    SELECT DISTINCT det.FK_GLProductionOrder
                    FROM IVDGIssueDetail det
                    JOIN IVStockTransactionOutDetail outd ON outd.DetailId = det.FK_TransactionOutDetailId
                    WHERE outd.TransactionRefId IN ({btpLotList})
                      AND det.FK_GLProductionOrder IS NOT NULL").ToList();
                foreach (var pid in tpPoIds1) poIdsForTP.Add(pid);

                var tpPoIds2 = dc.Query<long>($@"
                    SELECT DISTINCT po.FK_GLProductionOrder
                    FROM IVDGIssueDetail det
                    JOIN IVStockTransactionOutDetail outd ON outd.DetailId = det.FK_TransactionOutDetailId
                    JOIN IVDGIssuePO po ON po.FK_IssueId = det.FK_IssueId
                    WHERE outd.TransactionRefId IN ({btpLotList})
                      AND det.FK_GLProductionOrder IS NULL").ToList();
                foreach (var pid in tpPoIds2) poIdsForTP.Add(pid);
            }

            // 6. Tính toán lại giá TP cho những PO bị ảnh hưởng
            var outTpLotIds = new HashSet<Guid>();
            // The cascade goes one level past BTP. Repriced TP lots update their own out-details
            // but do not trigger any further PO recost.
            foreach (long poId in poIdsForTP)
            {
                RecostTPForPO(dc, poId, outTpLotIds, userId);
            }

            foreach (Guid lotId in outTpLotIds)
            {
                RecostLotAndOutDetails(dc, lotId, userId);
            }
        }

        /// <summary>
        /// Tính lại giá BTP cho một PO cụ thể.
        /// </summary>
        private void RecostBTPForPO(IDataContext dc, long poId, HashSet<Guid> outBtpLotIds, string userId)
        {
            // 2. Tính tổng giá trị xuất thực tế cho PO
            decimal totalValueApplied = dc.Query<decimal>(@"
                SELECT ISNULL(SUM(outd.TotalPrice), 0)
                FROM IVStockTransactionOutDetail outd
                WHERE outd.DetailId IN (
                    -- NVL gắn trực tiếp với PO
                    SELECT FK_TransactionOutDetailId FROM IVNVLIssueDetail
                    WHERE FK_GLProductionOrder = @PO AND FK_TransactionOutDetailId IS NOT NULL
                    UNION
                    -- NVL không gắn PO ở detail → theo PO của dòng liên kết PO (FK_POLinkId)
                    SELECT det.FK_TransactionOutDetailId
                    FROM IVNVLIssueDetail det
                    JOIN IVNVLIssuePO po ON po.POLinkId = det.FK_POLinkId
                    WHERE po.FK_GLProductionOrder = @PO
                      AND det.FK_GLProductionOrder IS NULL
                      AND det.FK_TransactionOutDetailId IS NOT NULL
                )", new { PO = poId }).FirstOrDefault();

            // 3. Tính tổng số lượng nhập kho thực tế cho PO
            decimal totalQtyUsed = dc.Query<decimal>(@"
                SELECT ISNULL(SUM(ActualQty), 0)
                FROM IVBTPReceiptDetail
                WHERE FK_GLProductionOrder = @PO", new { PO = poId }).FirstOrDefault();

            // With no received quantity there is nothing to divide by, so this PO's receipts keep
            // their old prices.
            if (totalQtyUsed <= 0) return;

            // For example, 1,200,000 of issued material over 400 received units gives 3,000 per
            // unit. No rounding is applied.
            decimal newUnitPrice = totalValueApplied / totalQtyUsed;

            // 4. Cập nhật giá mớ cho từng chi tiết phiếu nhập kho BTP
            var prDets = dc.IVbtpreceiptdetail.GetListObject(ConnectionData.Schema, "WHERE FK_GLProductionOrder=@PO", "@PO", poId);
            foreach (var d in prDets)
            {
                // A null ActualQty still gets the new Price but a TotalPrice of 0.
                int qty = d.ActualQty ?? 0;
                d.Price = newUnitPrice;
                d.TotalPrice = newUnitPrice * qty;
                dc.IVbtpreceiptdetail.Update(ConnectionData.Schema, d);

                // Cập nhật phiếu nhập kho BTP (shadow transaction IN)
                if (d.FK_TransactionInDetailId != null)
                {
                    // The stock in-detail is costed on its own Quantity, not on ActualQty. The two
                    // totals agree only when those quantities agree.
                    var inDet = dc.IVstocktransactionindetail.GetObject(ConnectionData.Schema, d.FK_TransactionInDetailId.Value);
                    if (inDet != null)
                    {
                        inDet.Price = newUnitPrice;
                        inDet.TotalPrice = newUnitPrice * inDet.Quantity;
                        // TotalPriceNotVAT is kept equal to TotalPrice.
                        inDet.TotalPriceNotVAT = inDet.TotalPrice;
                        dc.IVstocktransactionindetail.Update(ConnectionData.Schema, inDet);

                        // Gom các lot bị ảnh hưởng để tính bình quân lot và gia công giá cho xuất dùng
                        if (inDet.TransactionRefId != null && inDet.TransactionRefId != Guid.Empty)
                        {
                            outBtpLotIds.Add(inDet.TransactionRefId.Value);
                        }
                    }
                }
            }

            // Cập nhật TotalAmount cho phiếu nhập BTP
            var receiptIds = prDets.Select(x => x.FK_ReceiptId).Distinct().ToList();
            // Receipt totals are re-summed from all of the receipt's detail rows, including rows
            // of other POs. Rows are not adjusted by a difference.
            foreach (var rId in receiptIds)
            {
                decimal rTotal = dc.Query<decimal>(
                    "SELECT ISNULL(SUM(TotalPrice), 0) FROM IVBTPReceiptDetail WHERE FK_ReceiptId = @Id",
                    new { Id = rId }).FirstOrDefault();
                // ModifyUser and ModifyDate are set explicitly because this is a raw UPDATE.
                dc.Execute(
                    "UPDATE IVBTPReceipt SET TotalAmount = @T, ModifyUser = @U, ModifyDate = GETDATE() WHERE ReceiptId = @Id",
                    new { T = rTotal, U = userId, Id = rId });
            }

            // Tính lại tổng thành tiền cho header IVStockTransactionIn
            string rIdList = string.Join(",", receiptIds.Select(r => string.Format("'{0}'", r)));
            var txInIds = dc.Query<Guid>($@"
                SELECT DISTINCT FK_TransactionInId
                FROM IVBTPReceipt
                WHERE ReceiptId IN ({rIdList})
                  AND FK_TransactionInId IS NOT NULL").ToList();

            // Header totals are re-summed from every in-detail of the transaction, not only the
            // rows repriced here.
            foreach (var tId in txInIds)
            {
                decimal h = dc.Query<decimal>(
                    "SELECT ISNULL(SUM(TotalPrice), 0) FROM IVStockTransactionInDetail WHERE FK_TransactionId = @Id",
                    new { Id = tId }).FirstOrDefault();
                dc.Execute(
                    "UPDATE IVStockTransactionIn SET TotalPrice = @T, ModifyUser = @U, ModifyDate = GETDATE() WHERE Id = @Id",
                    new { T = h, U = userId, Id = tId });
            }
        }

        /// <summary>
        /// Tính lại giá TP cho một PO cụ thể.
        /// </summary>
        private void RecostTPForPO(IDataContext dc, long poId, HashSet<Guid> outTpLotIds, string userId)
        {
            decimal totalValueApplied = dc.Query<decimal>(@"
                SELECT ISNULL(SUM(outd.TotalPrice), 0)
                FROM IVStockTransactionOutDetail outd
                WHERE outd.DetailId IN (
                    SELECT FK_TransactionOutDetailId FROM IVDGIssueDetail
                    WHERE FK_GLProductionOrder = @PO AND FK_TransactionOutDetailId IS NOT NULL
                    UNION
                    SELECT det.FK_TransactionOutDetailId
                    FROM IVDGIssueDetail det
                    JOIN IVDGIssuePO po ON po.POLinkId = det.FK_POLinkId
                    WHERE po.FK_GLProductionOrder = @PO
                      AND det.FK_GLProductionOrder IS NULL
                      AND det.FK_TransactionOutDetailId IS NOT NULL
                )", new { PO = poId }).FirstOrDefault();

            // TP cost is divided by ActualTargetQty, whereas BTP cost uses ActualQty.
            decimal totalQtyUsed = dc.Query<decimal>(@"
                SELECT ISNULL(SUM(ActualTargetQty), 0)
                FROM IVTPReceiptDetail
                WHERE FK_GLProductionOrder = @PO", new { PO = poId }).FirstOrDefault();

            // With no received quantity there is nothing to divide by, so the prices stay as they
            // were.
            if (totalQtyUsed <= 0) return;

            decimal newUnitPrice = totalValueApplied / totalQtyUsed;

            var prDets = dc.IVtpreceiptdetail.GetListObject(ConnectionData.Schema, "WHERE FK_GLProductionOrder=@PO", "@PO", poId);
            foreach (var d in prDets)
            {
                // A null ActualTargetQty gives a TotalPrice of 0 while still setting Price.
                int qty = d.ActualTargetQty ?? 0;
                d.Price = newUnitPrice;
                d.TotalPrice = newUnitPrice * qty;
                dc.IVtpreceiptdetail.Update(ConnectionData.Schema, d);

                // Cập nhật phiếu nhập kho TP (dòng nhập kho trên phiếu tổng hợp)
                if (d.FK_TransactionInDetailId != null)
                {
                    var inDet = dc.IVstocktransactionindetail.GetObject(ConnectionData.Schema, d.FK_TransactionInDetailId.Value);
                    if (inDet != null)
                    {
                        inDet.Price = newUnitPrice;
                        inDet.TotalPrice = newUnitPrice * inDet.Quantity;
                        inDet.TotalPriceNotVAT = inDet.TotalPrice;
                        dc.IVstocktransactionindetail.Update(ConnectionData.Schema, inDet);

                        // Gom các lot bị ảnh hưởng để tính lại bình quân lot và giá xuất
                        if (inDet.TransactionRefId != null && inDet.TransactionRefId != Guid.Empty)
                        {
                            outTpLotIds.Add(inDet.TransactionRefId.Value);
                        }
                    }
                }
            }

            // Cập nhật TotalAmount cho phiếu nhập TP
            var receiptIds = prDets.Select(x => x.FK_ReceiptId).Distinct().ToList();
            foreach (var rId in receiptIds)
            {
                decimal rTotal = dc.Query<decimal>(
                    "SELECT ISNULL(SUM(TotalPrice), 0) FROM IVTPReceiptDetail WHERE FK_ReceiptId = @Id",
                    new { Id = rId }).FirstOrDefault();
                dc.Execute(
                    "UPDATE IVTPReceipt SET TotalAmount = @T, ModifyUser = @U, ModifyDate = GETDATE() WHERE ReceiptId = @Id",
                    new { T = rTotal, U = userId, Id = rId });
            }

            // Tính lại tổng thành tiền cho header IVStockTransactionIn
            if (receiptIds.Count > 0)
            {
                string rIdList = string.Join(",", receiptIds.Select(r => string.Format("'{0}'", r)));
                var txInIds = dc.Query<Guid>($@"
                    SELECT DISTINCT FK_TransactionInId
                    FROM IVTPReceipt
                    WHERE ReceiptId IN ({rIdList})
                      AND FK_TransactionInId IS NOT NULL").ToList();

                foreach (var tId in txInIds)
                {
                    decimal h = dc.Query<decimal>(
                        "SELECT ISNULL(SUM(TotalPrice), 0) FROM IVStockTransactionInDetail WHERE FK_TransactionId = @Id",
                        new { Id = tId }).FirstOrDefault();
                    dc.Execute(
                        "UPDATE IVStockTransactionIn SET TotalPrice = @T, ModifyUser = @U, ModifyDate = GETDATE() WHERE Id = @Id",
                        new { T = h, U = userId, Id = tId });
                }
            }
        }

        /// <summary>
        /// Cập nhật bình quân lot và chuyển giá xuất cho chi tiết xuất khớp lot.
        /// </summary>
        private void RecostLotAndOutDetails(IDataContext dc, Guid lotId, string userId)
        {
            var lot = dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema, lotId);
            // If the lot does not exist, its out-details are also left unpriced.
            if (lot == null) return;

            // 6. Cập nhật giá mớ cho lot & bình quân (tính trực tiếp từ chi tiết nhập Price > 0 để tránh phụ thuộc vào cờ IsCalculation)
            var lotSums = dc.Query<LotSumRow>(@"
                SELECT 
                    ISNULL(SUM(CASE WHEN Price > 0 THEN TotalPrice  ELSE 0 END), 0) AS InAmount,
                    ISNULL(SUM(CASE WHEN Price > 0 THEN Quantity    ELSE 0 END), 0) AS InvoiceQuantity
                FROM IVStockTransactionInDetail
                WHERE TransactionRefId = @LotId",
                new { LotId = lotId }).FirstOrDefault();

            // Lines with Price ≤ 0 are left out of both the amount and the quantity, so
            // zero-priced receipts do not dilute the average. For example, 100 units at 5,000 plus
            // 50 units at 0 gives 500,000 / 100 = 5,000.
            decimal lotInAmount     = lotSums?.InAmount ?? 0;
            decimal lotInvoiceQty   = lotSums?.InvoiceQuantity ?? 0;
            // If either sum is 0 the average is 0, and every out-detail of the lot is then priced
            // at 0.
            decimal unitPriceAvg    = lotInAmount > 0 && lotInvoiceQty > 0 ? (lotInAmount / lotInvoiceQty) : 0;

            lot.InAmount        = lotInAmount;
            lot.InvoiceQuantity = lotInvoiceQty;
            decimal outQty      = lot.OutQuantity ?? 0;
            // OutAmount is always recomputed as the new average times OutQuantity, with null
            // treated as 0.
            lot.OutAmount       = unitPriceAvg * outQty;
            // The lot must be saved before the stock totals below, because those totals sum over
            // lot rows, this one included.
            dc.IVstockinventoryitemlot.Update(ConnectionData.Schema, lot);

            // Cập nhật tổng hợp tồn kho (IVStockInventoryItem)
            var stockItem = dc.IVstockinventoryitem.GetObject(ConnectionData.Schema,
                "WHERE FK_StockId=@S AND FK_InventoryItemId=@I AND DataPeriod=@P",
                "@S", lot.FK_StockId, "@I", lot.FK_InventoryItemId, "@P", lot.DataPeriod);
            // When no stock summary row exists for this stock, item and period, only the lot is
            // updated.
            if (stockItem != null)
            {
                var stockSums = dc.Query<StockSumRow>(@"
                    SELECT 
                        ISNULL(SUM(InAmount),       0) AS InAmount,
                        ISNULL(SUM(OutAmount),      0) AS OutAmount,
                        ISNULL(SUM(InvoiceQuantity),0) AS InvoiceQuantity
                    FROM IVStockInventoryItemLot
                    WHERE FK_StockId = @S AND FK_InventoryItemId = @I AND DataPeriod = @P",
                    new { S = lot.FK_StockId, I = lot.FK_InventoryItemId, P = lot.DataPeriod }).FirstOrDefault();

                // Stock totals are rebuilt from all lots of the item in the same stock and period;
                // they are not adjusted by a difference.
                stockItem.InAmount        = stockSums?.InAmount ?? 0;
                stockItem.OutAmount       = stockSums?.OutAmount ?? 0;
                stockItem.InvoiceQuantity = stockSums?.InvoiceQuantity ?? 0;
                dc.IVstockinventoryitem.Update(ConnectionData.Schema, stockItem);
            }

            // 7. Gắn giá mớ va cập nhật chi tiết xuất kho khớp theo lot
            var outDets = dc.IVstocktransactionoutdetail.GetListObject(ConnectionData.Schema,
                "WHERE TransactionRefId=@LotId", "@LotId", lotId);

            // Ghi nhận các phiếu xuất chính (OutId) bị ảnh hưởng để tính lại TotalPrice
            var affectedOutIds = new HashSet<Guid>();
            // Every out line on the lot gets the same average price, whatever its date or
            // quantity.
            foreach (var d in outDets)
            {
                d.Price = unitPriceAvg;
                d.TotalPrice = unitPriceAvg * d.Quantity;
                d.TotalPriceNotVAT = d.TotalPrice;
                dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, d);

                // Out lines with no header are repriced but do not cause a header total update.
                if (d.FK_TransactionOutId.HasValue)
                {
                    affectedOutIds.Add(d.FK_TransactionOutId.Value);
                }
            }

            // Cập nhật lại tổng thành tiền cho các phiếu xuất chính (Header)
            foreach (var outId in affectedOutIds)
            {
                // Header totals include lines from other lots on the same document, re-summed as
                // they currently stand.
                decimal outTotal = dc.Query<decimal>(
                    "SELECT ISNULL(SUM(TotalPrice), 0) FROM IVStockTransactionOutDetail WHERE FK_TransactionOutId = @Id",
                    new { Id = outId }).FirstOrDefault();
                dc.Execute(
                    "UPDATE IVStockTransactionOut SET TotalPrice = @T, ModifyUser = @U, ModifyDate = GETDATE() WHERE Id = @Id",
                    new { T = outTotal, U = userId, Id = outId });
            }
        }

        // ─── Result DTOs ───
        private class LotSumRow
        {
            /// <summary>
            /// Property names must match the SQL column aliases, because Dapper maps by name.
            /// </summary>
            public decimal InAmount { get; set; }
            public decimal InvoiceQuantity { get; set; }
        }

        private class StockSumRow
        {
            /// <summary>
            /// Property names must match the SQL column aliases, because Dapper maps by name.
            /// </summary>
            public decimal InAmount { get; set; }
            public decimal OutAmount { get; set; }
            public decimal InvoiceQuantity { get; set; }
        }
    }
}
