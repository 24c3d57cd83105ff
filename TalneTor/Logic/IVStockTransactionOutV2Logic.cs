/*
 * Records outbound stock slips, each a master row with numbered detail lines, and books their
 * quantities against inventory positions kept per stock, item, lot, supplier and period through
 * InventoryHelper.UpsertInventory, as OUT entries that are undone by REV entries carrying negated
 * amounts. Create, Add, Update, Delete and DeleteChild change inventory at once. CreateDraft,
 * UpdateDraft and the draft deletes only store rows, which Post books (status 0 to 1) and Unpost
 * reverses (back to 0). Lines whose lot calls for automatic allocation are split over lots by
 * LotAllocationHelper, Create and Post issue asset cards for type 66, and posting type 72 also
 * creates and posts a linked type 22 stock-in that Unpost sets aside again. The write methods
 * queue their changes on one data context, commit them with a single SubmitChanges at the end and
 * close the context in finally.
 */
using ElleDor;
using Dapper;
using MongoDB.Driver.Core.Misc;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Threading;
using TalneTor.Helpers;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Every method reaches the database through ConnectionData inherited from BaseLogic: its
    /// ConnectionString builds a fresh dcDataContextM per public call, and its Schema is handed to
    /// the table accessor calls, while the raw dc.Query lookups name their tables directly without
    /// it.
    /// </summary>
    public class IVStockTransactionOutV2Logic : BaseLogic
    {
        public IVStockTransactionOutV2Logic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Lấy danh sách kho ngoài kho hiện tại
        /// </summary>
        public async Task<List<view_IVStock>> GetMasterFK_StockOtherList(Guid fk_stockId)
        {
            // Starts as an empty list and is replaced by the query result; because the catch only
            // rethrows, the caller gets either that result or the exception, never the empty
            // placeholder after a failure.
            List<view_IVStock> items = new List<view_IVStock>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns the active stocks other than fk_stockId, ordered by short name, branch,
                // department and stock name. The id is bound as @StockId rather than written into
                // the text, so passing Guid.Empty excludes no real stock and lists all active
                // ones.
                items = dc.VIewivstock.GetListObject(this.ConnectionData.Schema, "WHERE StockId <> @StockId AND Inactive=0 ORDER BY ShortName asc, BranchName asc, DepartmentName asc, StockName asc", "@StockId", fk_stockId);
            }
            catch (Exception)
            {
                // throw; without an argument rethrows the same exception with its stack intact,
                // and the finally block still runs to close the context.
                throw;
            }
            finally
            {
                // Runs whether the query returned or threw, so the context opened above is closed
                // on both paths.
                dc.Close();
            }
            return items;
        }


        /// <summary>
        /// Lấy danh sách hàng tồn kho theo kho
        /// </summary>
        public async Task<List<view_IVStockInventoryItemLot>> GetChildInventoryItemLotListByStock(Guid stockId, string dataPeriod, int assetType = -1)
        {
            List<view_IVStockInventoryItemLot> items = new List<view_IVStockInventoryItemLot>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                // Conditions are appended with a trailing & placeholder that is trimmed and then
                // turned into AND. With both filters set the text becomes WHERE
                // DataPeriod=@DataPeriod AND FK_StockId='…' AND AssetType='…' followed by the
                // ORDER BY; with neither it is just the period condition.
                string sql = "WHERE DataPeriod=@DataPeriod &";
                dc.Open();
                // Guid.Empty means no stock filter. A real id is written into the text as quoted
                // characters; a Guid's text holds no &, so the later Replace cannot alter it.
                if (stockId != Guid.Empty)
                    sql += " FK_StockId='" + stockId.ToString() + "' &";
                // The default -1, or any negative value, skips this filter; 0 and above are
                // written in as a quoted number.
                if (assetType >= 0)
                    sql += " AssetType='" + assetType.ToString() + "' &";
                // Only the final & is trimmed, leaving a harmless trailing space; Replace then
                // swaps each remaining placeholder for AND between the conditions.
                sql = sql.TrimEnd('&');
                sql = sql.Replace("&", "AND");
                sql += " ORDER BY DataPeriod DESC";
                // Only DataPeriod is bound as a parameter here; the stock and asset type
                // conditions are already literal in the WHERE text built above.
                items = dc.VIewivstockinventoryitemlot.GetListObject(this.ConnectionData.Schema, sql, "@DataPeriod", dataPeriod);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return items;
        }

        /// <summary>
        /// Builds exactly the same WHERE text as GetChildInventoryItemLotListByStock, step for
        /// step, but reads the item-level inventory view, so the rows are not broken down by lot.
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetChildFK_InventoryItemListByStock(Guid stockId, string dataPeriod, int assetType = -1)
        {
            List<view_IVStockInventoryItem> items = new List<view_IVStockInventoryItem>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                string sql = "WHERE DataPeriod=@DataPeriod &";
                dc.Open();
                if (stockId != Guid.Empty)
                    sql += " FK_StockId='" + stockId.ToString() + "' &";
                if (assetType >= 0)
                    sql += " AssetType='" + assetType.ToString() + "' &";
                sql = sql.TrimEnd('&');
                sql = sql.Replace("&", "AND");
                sql += " ORDER BY DataPeriod DESC";
                items = dc.VIewivstockinventoryitem.GetListObject(this.ConnectionData.Schema, sql, "@DataPeriod", dataPeriod);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return items;
        }

        /// <summary>
        /// Lấy chi tiết phiếu xuất
        /// </summary>
        public async Task<view_IVStockTransactionOut> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Binds the Id as @Id and returns the single matching row of the outbound slip
                // view, which carries the display fields the list screens also use.
                view_IVStockTransactionOut item = dc.VIewivstocktransactionout.GetObject(this.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
                return item;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách phiếu xuất
        /// </summary>
        public async Task<List<view_IVStockTransactionOut>> GetList(string keyword, int transactionTypeId, string userId)
        {
            // Passes Guid.Empty and null, which the full overload reads as no stock filter and no
            // period filter, so this lists active slips of every stock and every period.
            return (await GetList(keyword, transactionTypeId, userId, Guid.Empty, null));
        }

        /// <summary>
        /// Collects each filter as its own condition string and joins them with AND behind a fixed
        /// Inactive=0, so deactivated slips never appear. Text values go in as parameters; the
        /// integer type id and the stock Guid are written into the SQL text.
        /// </summary>
        public async Task<List<view_IVStockTransactionOut>> GetList(string keyword, int transactionTypeId, string userId, Guid stockId, string dataPeriod)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Build WHERE conditions
                List<string> conditions = new List<string>();
                // Holds parameter names and values one after another, as @Keyword followed by its
                // value, and is spread as an array into GetListObject, which takes them in that
                // flat pairwise form.
                List<object> parameters = new List<object>();

                // Inactive filter
                conditions.Add("Inactive=0");

                // Keyword search
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The single @Keyword value feeds four LIKE tests, so a slip matches when the
                    // keyword appears anywhere in its short code, invoice number, customer code or
                    // delivery person. Characters such as % or _ in the keyword act as LIKE
                    // wildcards.
                    conditions.Add("(ShortCode LIKE N'%' + @Keyword + N'%' OR InvoiceNo LIKE N'%' + @Keyword + N'%' OR CustomerCode LIKE N'%' + @Keyword + N'%' OR DeliveryPerson LIKE N'%' + @Keyword + N'%')");
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }

                // Transaction type filter
                if (transactionTypeId > 0)
                {
                    // Only ids above 0 filter the list; 0 or a negative id keeps every transaction
                    // type.
                    conditions.Add($"FK_TransactionType = {transactionTypeId}");
                }

                // Stock filter
                if (stockId != Guid.Empty)
                    conditions.Add($"FK_Stock = '{stockId}'");

                // DataPeriod filter
                // A null period drops the condition.
                if (dataPeriod != null)
                {
                    // Any non-null period, an empty string included, adds this condition and binds
                    // its value.
                    conditions.Add("DataPeriod = @DataPeriod");
                    parameters.Add("@DataPeriod");
                    parameters.Add(dataPeriod);
                }

                // Build final SQL
                string sql = "WHERE " + string.Join(" AND ", conditions) + " ORDER BY ShortCode ASC";
                return dc.VIewivstocktransactionout.GetListObject(this.ConnectionData.Schema, sql, parameters.ToArray());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Turns the given TransactionDate, not the slip's stored DataPeriod, into a yyyyMM key and
        /// asks PeriodManagementHelper whether this stock may be changed in that period.
        /// allowClosedPeriod is passed through unchanged; every caller leaves it false, Create by
        /// stating it explicitly.
        /// </summary>
        private void ValidatePeriod(IDataContext dc, Guid stockId, DateTime transactionDate, string userId, string action, bool allowClosedPeriod = false)
        {
            // Derive dataPeriod from TransactionDate (format: yyyyMM)
            string targetDataPeriod = transactionDate.ToString("yyyyMM");

            // Any exception from the helper, whatever its type, is replaced by a plain Exception
            // whose text carries the action, the helper's message, the transaction date and the
            // readable period; the original exception object is not attached as inner exception.
            try
            {
                PeriodManagementHelper.ValidatePeriodAllowed(dc, stockId, targetDataPeriod, userId, allowClosedPeriod);
            }
            catch (Exception ex)
            {
                // The yyyy format always gives four digits, so the key is six characters long:
                // characters 4–5 are the month and 0–3 the year, and a key made of year digits
                // YYYY followed by 03 is shown as 03/YYYY.
                string readablePeriod = $"{targetDataPeriod.Substring(4, 2)}/{targetDataPeriod.Substring(0, 4)}";
                // The caller's action label, such as XUẤT KHO or GHI SỔ, is upper-cased into the
                // first line, followed by the helper's reason, the transaction date in dd/MM/yyyy
                // and the readable period.
                throw new Exception(
                    $"KHÔNG THỂ {action.ToUpper()}!\n\n" +
                    $"{ex.Message}\n\n" +
                    $"Thông tin:\n" +
                    $"- Ngày giao dịch: {transactionDate:dd/MM/yyyy}\n" +
                    $"- Kỳ kế toán: {readablePeriod}"
                );
            }
        }

        /// <summary>
        /// Lấy SupplierId của lô xuất trong kho/kỳ (lô rỗng → NULL).
        /// </summary>
        private Guid? GetLotSupplierId(IDataContext dc, Guid stockId, Guid itemId, string lotNo, string dataPeriod)
        {
            // A null or empty lot returns null without a query; callers pass that null supplier on
            // to the stock read and to UpsertInventory, so lot-less lines are booked without a
            // supplier.
            if (string.IsNullOrEmpty(lotNo)) return null;

            // Looks up the lot row for this stock, item, lot and period. WITH (NOLOCK) reads
            // without shared locks, and TOP 1 with no ORDER BY leaves the choice to the server
            // when several supplier rows share the lot. No matching row gives null through
            // FirstOrDefault.
            return dc.Query<Guid?>(@"SELECT TOP 1 FK_SupplierId
                  FROM IVStockInventoryItemLot WITH (NOLOCK)
                  WHERE FK_StockId = @StockId AND FK_InventoryItemId = @ItemId
                    AND Lot = @LotNo AND DataPeriod = @Period",
                  new { StockId = stockId, ItemId = itemId, LotNo = lotNo, Period = dataPeriod })
                .FirstOrDefault();
        }

        /// <summary>
        /// Tra FK_InTransactionDetailId cho 1 dòng xuất với Lot cụ thể.
        /// </summary>
        private Guid? GetTransactionInDetailId(IDataContext dc, Guid stockId, Guid itemId, string lotNo)
        {
            // Lines without a lot have no originating receipt line to trace, so null is returned
            // without touching the ledger.
            if (string.IsNullOrEmpty(lotNo)) return null;

            // Finds the receipt line that last brought this lot into this stock by taking the
            // newest IN ledger row by CreateDate. Unlike GetLotSupplierId it does not filter on
            // period, so a lot received in an earlier period still resolves.
            return dc.Query<Guid?>(@"SELECT TOP 1 RefDetailID
                  FROM IVInventoryLedgerLot WITH (NOLOCK)
                  WHERE FK_StockId = @StockId AND FK_InventoryItemId = @ItemId
                    AND LotNo = @LotNo AND Direction = 'IN'
                  ORDER BY CreateDate DESC",
                new { StockId = stockId, ItemId = itemId, LotNo = lotNo })
                .FirstOrDefault();
        }

        /// <summary>
        /// Lấy chi tiết phiếu xuất
        /// </summary>
        public async Task<List<view_IVStockTransactionOutDetail>> GetChildList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Lines of one slip in LineNumber order, the same order Update, Delete, Post and
                // Unpost read them in.
                List<view_IVStockTransactionOutDetail> items = dc.VIewivstocktransactionoutdetail.GetListObject(this.ConnectionData.Schema,
                    "WHERE FK_TransactionOutId=@FK_TransactionOutId ORDER BY LineNumber ASC",
                    "@FK_TransactionOutId", Id);
                return items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy thông tin hàng hóa theo Id
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetInventoryItemList(Guid inventoryItem)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Filters the item view on a single id but still hands back a list, as the view
                // accessor returns one.
                List<view_IVInventoryItem> items = dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema, "WHERE InventoryItemId=@InventoryItemId", "@InventoryItemId", inventoryItem);
                return items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Thêm biên bản mới
        /// </summary>
        public async Task<Guid> Create(ElleDor.Models.IVStockTransactionOutLogicInputDto input)
        {
            // Stays Guid.Empty until the new id is generated below; the method returns it only
            // after SubmitChanges has succeeded, since every failure rethrows.
            Guid result = Guid.Empty;
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time to prevent cheating
                DateTime currentTime = dc.CurrentTime();

                // Validate required TransactionDate
                if (input.TransactionDate == DateTime.MinValue)
                    throw new Exception("Vui lòng chọn ngày giao dịch!\n\nNgày giao dịch là ngày xuất hàng thực tế,\nkhông phải ngày nhập phiếu trên phần mềm.");

                // Cho phép ngày trong quá khứ (backdated sales), chỉ cấm tương lai
                if (input.TransactionDate.Date > currentTime.Date)
                    throw new Exception($"Ngày giao dịch không được trong tương lai!\n\n" +
                                       $"Ngày giao dịch: {input.TransactionDate:dd/MM/yyyy}\n" +
                                       $"Ngày hôm nay: {currentTime:dd/MM/yyyy}");

                // ⭐ DataPeriod must be provided by client (format: yyyyMM)
                // If not provided, fall back to TransactionDate (backward compatibility)
                string dataPeriod = !string.IsNullOrEmpty(input.DataPeriod)
                    ? input.DataPeriod
                    : input.TransactionDate.ToString("yyyyMM");

                // Runs after both date checks and before anything is queued or booked, so a
                // refused period throws out of Create with nothing written. The check uses
                // TransactionDate's month, while the records below use dataPeriod, which the
                // client may set to a different month.
                ValidatePeriod(dc, input.FK_Stock, input.TransactionDate, input.CreateUser, "XUẤT KHO", false);

                // Generate shortcode (tinh trên TransactionDate)
                string transactionTypeCode = dc.IVstocktransactiontype.GetObject(this.ConnectionData.Schema, "WHERE TransactionTypeId=@TransactionTypeId", "@TransactionTypeId", input.FK_TransactionType)?.Code ?? "XX";
                string stockCode = dc.IVstock.GetObject(this.ConnectionData.Schema, "WHERE StockId=@StockId", "@StockId", input.FK_Stock)?.StockCode ?? "XX";
                // Built from the type code, the stock code, the two-digit year of TransactionDate
                // and dataPeriod, and written back onto input, replacing whatever short code the
                // client sent; the master and the ledger entries below use this value as refCode.
                input.ShortCode = Helpers.InventoryHelper.GenerateShortCode(
                    dc,
                    transactionTypeCode,
                    stockCode,
                    $"{input.TransactionDate:yy}",
                    dataPeriod
                );

                // The master id exists before any save so each detail row, ledger entry and asset
                // card created below can reference it.
                result = Guid.NewGuid(); // main id

                IVStockTransactionOut master = new IVStockTransactionOut()
                {
                    Id = result,
                    ShortCode = input.ShortCode,
                    FK_Stock = input.FK_Stock,
                    FK_TransactionType = input.FK_TransactionType,
                    RefNo = input.RefNo,
                    // TransactionDate = user chọn = ngày xuất hàng thực tế (backdated sales)
                    TransactionDate = input.TransactionDate,
                    CreateDate = currentTime  // ⭐ Server time (NOT client time) - ngày nhập phiếu
                };

                // DateTime.MinValue stands for no invoice date and is stored as null; any other
                // value is kept as sent.
                master.InvoiceDate = input.InvoiceDate == DateTime.MinValue ? (DateTime?)null : input.InvoiceDate;
                master.InvoiceNo = input.InvoiceNo;
                master.Note = input.Note;
                master.TotalItem = input.TotalItem;
                master.TotalPrice = input.TotalPrice;
                master.CreateUser = input.CreateUser;
                master.Inactive = false;
                master.TheMover = input.TheMover;
                master.ReceiverName = input.ReceiverName;
                master.ReceiverAddress = input.ReceiverAddress;
                master.ReceiverPhone = input.ReceiverPhone;
                master.InfoVehicle = input.InfoVehicle;
                master.TheMoverPhone = input.TheMoverPhone;
                master.FK_ToStock = input.FK_ToStock;
                master.TransactionStatus = 0;
                // Stored on the master so that Add, Update, Delete, DeleteChild, Post and Unpost
                // read the period back instead of re-deriving it, falling back to
                // TransactionDate's month only when the stored value is empty.
                master.DataPeriod = dataPeriod;

                // The master is queued first; the details queued in the loop refer to its Id
                // through FK_TransactionOutId.
                dc.IVstocktransactionout.InsertOnSubmit(this.ConnectionData.Schema, master);

                // One counter for the whole slip: a line with a chosen lot takes one number and an
                // auto-allocated line takes one per lot, so input lines split into 1, 2 and 1 lots
                // become numbers 1, 2–3 and 4.
                int lineNumber = 1;

                foreach (var child in input.lsIVStockTransactionOutDetail)
                {
                    // Lines for which the allocation helper does not ask for automatic allocation
                    // are booked on the lot given; all others are split across lots in the else
                    // branch.
                    if (!Helpers.LotAllocationHelper.NeedsAutoAllocation(child.LotNo))
                    {
                        // Determine SupplierId from Lot (for supplier-grain tracking)
                        Guid? supplierId = GetLotSupplierId(dc, master.FK_Stock, child.FK_InventoryItem, child.LotNo, dataPeriod);

                        // Tra FK_InTransactionDetailId (line-level chính xác)
                        Guid? inDetailId = GetTransactionInDetailId(dc, master.FK_Stock, child.FK_InventoryItem, child.LotNo);

                        // ⭐ Read stock with supplierId to get RowVersion AND check negative balance
                        var currentStock = Helpers.InventoryHelper.GetCurrentStockWithVersion(
                            dc, master.FK_Stock, child.FK_InventoryItem, dataPeriod, child.LotNo, supplierId);

                        // Availability is read for this exact lot and supplier position. With 7
                        // available and 10 requested the exception reports a shortage of 3, and
                        // nothing has yet been queued or booked for this line, though earlier
                        // lines may have been booked.
                        if (currentStock.AvailableQuantity < child.Quantity)
                        {
                            // The item name is fetched only to word the message and falls back to
                            // Unknown when the item row is missing.
                            var productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                            throw new Exception(
                                $"⚠️ KHÔNG ĐỦ TỒN KHO!\n\n" +
                                $"Sản phẩm: {productName}\n" +
                                $"Lot: {(string.IsNullOrEmpty(child.LotNo) ? "(Không quản lý lô)" : child.LotNo)}\n" +
                                $"Cần xuất: {child.Quantity:N2}\n" +
                                $"Tồn hiện tại: {currentStock.AvailableQuantity:N2}\n" +
                                $"Thiếu: {child.Quantity - currentStock.AvailableQuantity:N2}\n\n" +
                                $"Có thể user khác vừa xuất. Vui lòng kiểm tra lại!"
                            );
                        }

                        // A null or empty lot is stored as an empty string, and the line keeps the
                        // client's quantity, price and total as sent; its FK_TransactionInDetailId
                        // points at the receipt line found above.
                        IVStockTransactionOutDetail detail = new IVStockTransactionOutDetail()
                        {
                            DetailId = Guid.NewGuid(),
                            FK_TransactionOutId = master.Id,
                            FK_InventoryItem = child.FK_InventoryItem,
                            Quantity = child.Quantity,
                            Price = child.Price,
                            TotalPrice = child.TotalPrice,
                            Note = child.Note,
                            LotNo = string.IsNullOrEmpty(child.LotNo) ? "" : child.LotNo,
                            ExpiryDate = child.ExpiryDate,
                            LineNumber = lineNumber++,
                            FK_TransactionInDetailId = inDetailId  // ⭐ Truy vết giá nhập gốc (line)
                        };

                        // ⭐ UpsertInventory: Atomic & Thread-Safe with RowVersion Concurrency Control
                        try
                        {
                            // Books the outbound movement with zero inbound quantity and value;
                            // the returned reference becomes TransactionRefId, which CreateITAsset
                            // later uses as an IVStockInventoryItemLot key. The row version read
                            // above goes in as expectedRowVersion, so a change to the position
                            // between that read and this write surfaces as a SqlException whose
                            // message holds CONCURRENCY_CONFLICT.
                            detail.TransactionRefId = Helpers.InventoryHelper.UpsertInventory(
                                dc: dc,
                                stockId: master.FK_Stock,
                                itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                                lotNo: detail.LotNo,
                                expiryDate: detail.ExpiryDate == DateTime.MinValue ? null : detail.ExpiryDate,
                                dataPeriod: dataPeriod,
                                qtyIn: 0,
                                qtyOut: detail.Quantity,
                                valIn: 0,
                                valOut: detail.TotalPrice,
                                refMasterId: master.Id,
                                refDetailId: detail.DetailId,
                                refNo: master.RefNo, // ⭐ Pass parent RefNo
                                refCode: master.ShortCode,
                                transType: "OUT",
                                transactionTypeId: master.FK_TransactionType,  // ⭐ THÊM - Dùng để check negative balance
                                userName: input.CreateUser,
                                description: detail.Note ?? master.Note,
                                expectedRowVersion: currentStock.RowVersion,  // ⭐ Optimistic locking
                                supplierId: supplierId  // ⭐ SupplierId của lô (CRITICAL for negative balance check)
                            );
                        }
                        catch (System.Data.SqlClient.SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                        {
                            // ⭐ IMPROVED ERROR MESSAGE: User-friendly concurrency conflict message
                            var productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                            // Only SqlExceptions carrying CONCURRENCY_CONFLICT are reworded here
                            // into a message telling the user to reopen the form and check stock;
                            // any other exception from UpsertInventory leaves through the outer
                            // rethrow unchanged.
                            throw new Exception(
                                $"⚠️ XUNG ĐỘT DỮ LIỆU - CONCURRENCY CONFLICT!\n\n" +
                                $"Sản phẩm: {productName}\n" +
                                $"Lot: {(string.IsNullOrEmpty(child.LotNo) ? "(Không quản lý lô)" : child.LotNo)}\n\n" +
                                $"User khác đã cập nhật tồn kho trong lúc bạn đang thao tác.\n\n" +
                                $"Vui lòng:\n" +
                                $"1. Đóng form này\n" +
                                $"2. Mở lại form xuất kho\n" +
                                $"3. Kiểm tra tồn kho mới nhất\n" +
                                $"4. Thực hiện lại thao tác xuất kho"
                            );
                        }

                        // The detail is queued only after its inventory call has returned, so it
                        // is stored with the TransactionRefId of its own booking.
                        dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, detail);

                        // Nếu FK_TransactionType bằng 66 thì lưu vào bảng ITAsset để tạo thẻ tài sản
                        if (master.FK_TransactionType == 66)
                        {
                            // Type 66 slips get asset cards for this line, tied to the inventory
                            // reference of the booking just made.
                            CreateITAsset(dc, master, child, detail.TransactionRefId.GetValueOrDefault(), currentTime);
                        }
                    }
                    else
                    {
                        // [AUTO FIFO] Multi-lot allocation
                        string productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem)?.InventoryItemName ?? "Unknown";

                        // Splits child.Quantity over the item's lots in this stock and period;
                        // each allocation returned carries its own lot, quantity, supplier and
                        // expiry date, and all of them are booked and stored separately below.
                        var allocations = Helpers.LotAllocationHelper.AllocateQuantityToLots(
                            dc,
                            master.FK_Stock,
                            child.FK_InventoryItem,
                            child.Quantity,
                            dataPeriod,
                            productName
                        );

                        string allocationSummary = Helpers.LotAllocationHelper.FormatAllocationSummary(allocations);
                        // The allocation summary only goes to the console; it does not influence
                        // what is stored.
                        Console.WriteLine($"[AUTO FIFO] {productName}: {allocationSummary}");

                        foreach (var alloc in allocations)
                        {
                            // Each allocated lot looks up its own originating receipt line, so one
                            // input line can trace back to several receipts.
                            Guid? inDetailIdAlloc = GetTransactionInDetailId(dc, master.FK_Stock, child.FK_InventoryItem, alloc.LotNo);
                            // ⭐ RE-READ stock for each allocation (may be modified by previous allocation)
                            var allocStock = Helpers.InventoryHelper.GetCurrentStockWithVersion(dc, master.FK_Stock, child.FK_InventoryItem, dataPeriod, alloc.LotNo, alloc.SupplierId);

                            // Create separate detail line for each lot
                            var allocDetail = new IVStockTransactionOutDetail()
                            {
                                DetailId = Guid.NewGuid(),
                                FK_TransactionOutId = master.Id,
                                FK_InventoryItem = child.FK_InventoryItem,
                                Quantity = alloc.Quantity,
                                Price = child.Price,
                                TotalPrice = alloc.Quantity * child.Price,
                                Note = child.Note ?? "",
                                LotNo = alloc.LotNo,
                                ExpiryDate = alloc.ExpiryDate,
                                LineNumber = lineNumber++,
                                FK_TransactionInDetailId = inDetailIdAlloc  // ⭐ Truy vết giá nhập gốc (line)
                            };

                            try
                            {
                                // The value booked is allocation quantity times the input unit
                                // price, so a line priced 10 and split 3 and 2 books 30 and 20
                                // whatever TotalPrice the client sent. Supplier and row version
                                // come from this allocation's own read just above.
                                allocDetail.TransactionRefId = Helpers.InventoryHelper.UpsertInventory(
                                    dc: dc,
                                    stockId: master.FK_Stock,
                                    itemId: allocDetail.FK_InventoryItem.GetValueOrDefault(),
                                    lotNo: allocDetail.LotNo,
                                    expiryDate: allocDetail.ExpiryDate,
                                    dataPeriod: dataPeriod,
                                    qtyIn: 0,
                                    qtyOut: allocDetail.Quantity,
                                    valIn: 0,
                                    valOut: allocDetail.TotalPrice,
                                    refMasterId: master.Id,
                                    refDetailId: allocDetail.DetailId,
                                    refNo: master.RefNo,
                                    refCode: master.ShortCode,
                                    transType: "OUT",
                                    transactionTypeId: master.FK_TransactionType,
                                    userName: input.CreateUser,
                                    description: allocDetail.Note,
                                    expectedRowVersion: allocStock.RowVersion,
                                    supplierId: alloc.SupplierId  // ⭐ SupplierId của lot được allocate (CRITICAL for negative balance check)
                                );
                            }
                            catch (System.Data.SqlClient.SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                            {
                                // A shorter message than the single-lot branch; as there, the
                                // original SqlException is not attached.
                                throw new Exception(
                                    $"⚠️ XUNG ĐỘT DỮ LIỆU!\n\n" +
                                    $"Sản phẩm: {productName}\n" +
                                    $"Lot: {alloc.LotNo}\n\n" +
                                    $"User khác đã xuất trong lúc bạn đang thao tác.\n" +
                                    $"Vui lòng đóng form và thử lại!"
                                );
                            }

                            // Each allocation becomes its own detail row with a fresh DetailId,
                            // the allocated lot and expiry, and the next line number.
                            dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, allocDetail);

                            if (master.FK_TransactionType == 66)
                            {
                                CreateITAsset(dc, master, child, allocDetail.TransactionRefId.GetValueOrDefault(), currentTime);
                            }
                        }
                    }
                }

                // Writes every queued master, detail and asset row in one call; any exception
                // thrown earlier skips it and goes straight to the rethrow.
                dc.SubmitChanges();
                return result;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Thêm chi tiết xuất kho
        /// </summary>
        public async Task<bool> Add(Guid transactionOutId, view_IVStockTransactionOutDetail detailInput, string modifyUserId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                // Loads the master by primary key; a missing slip returns false instead of
                // throwing, and the context is still closed by finally.
                IVStockTransactionOut master = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                if (master == null) return false;

                // The period check uses the slip's stored TransactionDate; the new line is then
                // booked straight into inventory rather than waiting for Post.
                ValidatePeriod(dc, master.FK_Stock, master.TransactionDate, modifyUserId, "THÊM CHI TIẾT");

                string dataPeriod = !string.IsNullOrEmpty(master.DataPeriod)
                    ? master.DataPeriod
                    : master.TransactionDate.ToString("yyyyMM");

                // Auto-number LineNumber (just increment last line number)
                int nextLineNumber = (dc.IVstocktransactionoutdetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionOutId=@FK_TransactionOutId",
                    "@FK_TransactionOutId", transactionOutId)
                    ?.Max(x => x.LineNumber) ?? 0) + 1;

                // Both lookups return null when the line has no lot; the supplier feeds the
                // booking below and the receipt line id is stored on the detail for tracing.
                Guid? supplierId = GetLotSupplierId(dc, master.FK_Stock, detailInput.FK_InventoryItem.GetValueOrDefault(), detailInput.LotNo, dataPeriod);
                Guid? fkInTransactionDetailId = GetTransactionInDetailId(dc, master.FK_Stock, detailInput.FK_InventoryItem.GetValueOrDefault(), detailInput.LotNo);

                // Built from the input view row with a new DetailId; a null or empty lot is stored
                // as an empty string.
                IVStockTransactionOutDetail detail = new IVStockTransactionOutDetail()
                {
                    DetailId = Guid.NewGuid(),
                    FK_TransactionOutId = transactionOutId,
                    FK_InventoryItem = detailInput.FK_InventoryItem,
                    Quantity = detailInput.Quantity,
                    Price = detailInput.Price,
                    TotalPrice = detailInput.TotalPrice,
                    Note = detailInput.Note,
                    LotNo = string.IsNullOrEmpty(detailInput.LotNo) ? "" : detailInput.LotNo,
                    ExpiryDate = detailInput.ExpiryDate,
                    LineNumber = nextLineNumber,
                    FK_TransactionInDetailId = fkInTransactionDetailId,  // ⭐ Truy vết giá nhập gốc (line)
                };

                // ⭐ UpsertInventory
                detail.TransactionRefId = Helpers.InventoryHelper.UpsertInventory(
                    dc: dc,
                    stockId: master.FK_Stock,
                    itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                    lotNo: detail.LotNo,
                    expiryDate: detail.ExpiryDate == DateTime.MinValue ? null : detail.ExpiryDate,
                    dataPeriod: dataPeriod,
                    qtyIn: 0,
                    qtyOut: detail.Quantity,
                    valIn: 0,
                    valOut: detail.TotalPrice,
                    refMasterId: master.Id,
                    refDetailId: detail.DetailId,
                    refNo: master.RefNo,
                    refCode: master.ShortCode,
                    transType: "OUT",
                    transactionTypeId: master.FK_TransactionType,  // ⭐ THÊM - Dùng để check negative balance
                    userName: modifyUserId,
                    description: detail.Note ?? master.Note,
                    expectedRowVersion: null,  // ⭐ No RowVersion check to avoid deadlock risk
                    supplierId: supplierId
                );

                // Update Master
                master.TotalItem += detail.Quantity;
                // Master totals move by this line alone, with TotalItem gaining the quantity and
                // TotalPrice the line total, so a slip at 10 items and 500 gaining a line of 3
                // worth 90 becomes 13 and 590.
                master.TotalPrice = master.TotalPrice + detail.TotalPrice;
                master.ModifyUser = modifyUserId;
                // ModifyUser and ModifyDate record this change; CreateUser on the master stays as
                // it was.
                master.ModifyDate = currentTime;  // ⭐ Server time (NOT client time)

                // The detail insert and the master update are queued together and written by the
                // SubmitChanges below.
                dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, detail);
                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, master);

                dc.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Cập nhật phiếu xuất kho
        /// </summary>
        public async Task<bool> Update(Guid transactionOutId, ElleDor.Models.IVStockTransactionOutLogicInputDto masterInput)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                // Loads the stored master; a missing slip returns false before any guard or check
                // runs.
                var master = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                if (master == null) return false;

                // The assembly guard from IVAssemblyLogic runs before the period check and before
                // anything on the slip is changed.
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "SỬA");

                // Update edits a booked slip: new, changed and removed lines are rebooked in
                // inventory directly, whereas UpdateDraft only rewrites rows and refuses posted
                // slips.
                ValidatePeriod(dc, master.FK_Stock, master.TransactionDate, masterInput.ModifyUser, "SỬA PHIẾU XUẤT");

                // Use master.DataPeriod (locked on create)
                string dataPeriod = !string.IsNullOrEmpty(master.DataPeriod)
                    ? master.DataPeriod
                    : master.TransactionDate.ToString("yyyyMM");

                // Existing details (for deletion check)
                var existingDetails = dc.IVstocktransactionoutdetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionOutId=@FK_TransactionOutId ORDER BY LineNumber ASC",
                    "@FK_TransactionOutId", transactionOutId);

                // Update master data
                master.RefNo = masterInput.RefNo;
                // ⭐ KHÔNG sửa TransactionDate sau khi ghi sổ — sửa TransactionDate của phiếu
                // đã ghi sổ sẽ tạo lệch TransactionDate vs TransactionInDate trên các dòng con.

                master.InvoiceDate = masterInput.InvoiceDate == DateTime.MinValue ? (DateTime?)null : masterInput.InvoiceDate;
                master.InvoiceNo = masterInput.InvoiceNo;
                master.Note = masterInput.Note;
                // Master totals are taken from the input as sent, not recomputed from the lines
                // processed below; TransactionDate, stock and type are left as stored.
                master.TotalItem = masterInput.TotalItem;
                master.TotalPrice = masterInput.TotalPrice;
                master.ModifyUser = masterInput.ModifyUser;
                master.ModifyDate = currentTime;  // ⭐ Server time (NOT client time)
                master.ReceiverName = masterInput.ReceiverName;
                master.ReceiverAddress = masterInput.ReceiverAddress;
                master.ReceiverPhone = masterInput.ReceiverPhone;
                master.TheMover = masterInput.TheMover;
                master.TheMoverPhone = masterInput.TheMoverPhone;
                master.InfoVehicle = masterInput.InfoVehicle;

                // Queued before the lines are processed and written only by the final
                // SubmitChanges, together with all line changes.
                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, master);

                // Process children
                var detailIds = new HashSet<Guid>();
                // One counter renumbers every line in input order, so existing lines may be stored
                // with new LineNumbers.
                int lineNumber = 1;

                // existingDetails, read before this loop, is the snapshot the deletion pass
                // compares against. Each input DetailId is recorded in detailIds before anything
                // else, so any stored line still listed by the input is never reversed as removed.
                foreach (var child in masterInput.lsIVStockTransactionOutDetail)
                {
                    detailIds.Add(child.DetailId);

                    // A DetailId with no stored row is treated as a new line; one that already
                    // exists is an edit of that line.
                    var existingDetail = dc.IVstocktransactionoutdetail.GetObject(ConnectionData.Schema, child.DetailId);

                    if (existingDetail == null)
                    {
                        // New lines with a chosen lot, or none needed, are checked and booked one
                        // by one; the else branch splits lines that need automatic allocation
                        // across lots.
                        if (!Helpers.LotAllocationHelper.NeedsAutoAllocation(child.LotNo))
                        {
                            // Supplier and receipt line are resolved from the chosen lot; both are
                            // null for a line without lot.
                            Guid? supplierId = GetLotSupplierId(dc, master.FK_Stock, child.FK_InventoryItem, child.LotNo, dataPeriod);

                            Guid? inDetailId = GetTransactionInDetailId(dc, master.FK_Stock, child.FK_InventoryItem, child.LotNo);

                            // Check General Stock
                            var currentStockCheck = Helpers.InventoryHelper.GetCurrentStockWithVersion(
                                dc, master.FK_Stock, child.FK_InventoryItem, dataPeriod, null, null);

                            // New lines are checked first against the item's overall stock, read
                            // with null lot and supplier, and then against the chosen lot. With 20
                            // in stock overall but 4 in lot L, a request of 6 passes here and
                            // fails the lot check below.
                            if (currentStockCheck.AvailableQuantity < child.Quantity)
                            {
                                var productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                                throw new Exception(
                                    $"⚠️ KHÔNG ĐỦ TỒN KHO!\n\n" +
                                    $"Sản phẩm: {productName}\n" +
                                    $"Lot: {(string.IsNullOrEmpty(child.LotNo) ? "(Không quản lý lô)" : child.LotNo)}\n" +
                                    $"Cần xuất thêm: {child.Quantity:N2}\n" +
                                    $"Tồn hiện tại: {currentStockCheck.AvailableQuantity:N2}\n" +
                                    $"Thiếu: {child.Quantity - currentStockCheck.AvailableQuantity:N2}\n\n" +
                                    $"Vui lòng kiểm tra lại!"
                                );
                            }

                            // Nếu chọn lô thì kiểm tra lô đó có đủ số lượng không
                            if (!string.IsNullOrEmpty(child.LotNo))
                            {
                                // Runs only when a lot is named; a line without lot is judged on
                                // the overall figure alone.
                                var lotStock = Helpers.InventoryHelper.GetCurrentStockWithVersion(
                                    dc, master.FK_Stock, child.FK_InventoryItem, dataPeriod, child.LotNo, null);

                                if (lotStock.AvailableQuantity < child.Quantity)
                                {
                                    var productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                                    throw new Exception(
                                        $"⚠️ KHÔNG ĐỦ TỒN KHO THEO LÔ!\n\n" +
                                        $"Sản phẩm: {productName}\n" +
                                        $"Lô: {child.LotNo}\n" +
                                        $"Cần xuất: {child.Quantity:N2}\n" +
                                        $"Tồn kho lô hiện tại: {lotStock.AvailableQuantity:N2}\n" +
                                        $"Thiếu: {child.Quantity - lotStock.AvailableQuantity:N2}\n\n" +
                                        $"Vui lòng kiểm tra lại!"
                                    );
                                }
                            }

                            // The new line keeps the DetailId the client sent, so it matches its
                            // entry in detailIds and is not treated as removed by the deletion
                            // pass.
                            var detail = new IVStockTransactionOutDetail()
                            {
                                DetailId = child.DetailId,
                                FK_TransactionOutId = master.Id,
                                FK_InventoryItem = child.FK_InventoryItem,
                                Quantity = child.Quantity,
                                Price = child.Price,
                                TotalPrice = child.TotalPrice,
                                Note = child.Note,
                                LotNo = string.IsNullOrEmpty(child.LotNo) ? "" : child.LotNo,
                                ExpiryDate = child.ExpiryDate,
                                LineNumber = lineNumber++,
                                FK_TransactionInDetailId = inDetailId  // ⭐ Truy vết giá nhập gốc (line)
                            };

                            try
                            {
                                // Books the full quantity and total of the new line as OUT, using
                                // the supplier of its lot and the row version from the overall
                                // stock read above.
                                detail.TransactionRefId = Helpers.InventoryHelper.UpsertInventory(
                                    dc: dc,
                                    stockId: master.FK_Stock,
                                    itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                                    lotNo: detail.LotNo,
                                    expiryDate: detail.ExpiryDate == DateTime.MinValue ? null : detail.ExpiryDate,
                                    dataPeriod: dataPeriod,
                                    qtyIn: 0,
                                    qtyOut: detail.Quantity,
                                    valIn: 0,
                                    valOut: detail.TotalPrice,
                                    refMasterId: master.Id,
                                    refDetailId: detail.DetailId,
                                    refNo: master.RefNo,
                                    refCode: master.ShortCode,
                                    transType: "OUT",
                                    transactionTypeId: master.FK_TransactionType,  // ⭐ THÊM - Dùng để check negative balance
                                    userName: masterInput.ModifyUser,
                                    description: detail.Note ?? master.Note,
                                    expectedRowVersion: currentStockCheck.RowVersion,
                                    supplierId: supplierId                         // ⭐ Pass SupplierId để check balance đúng (CRITICAL)
                                );
                            }
                            catch (System.Data.SqlClient.SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                            {
                                var productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                                throw new Exception(
                                    $"⚠️ XUNG ĐỘT DỮ LIỆU - CONCURRENCY CONFLICT!\n\n" +
                                    $"Sản phẩm: {productName}\n" +
                                    $"Lot: {(string.IsNullOrEmpty(child.LotNo) ? "(Không quản lý lô)" : child.LotNo)}\n\n" +
                                    $"User khác đã cập nhật tồn kho trong lúc bạn đang thao tác.\n\n" +
                                    $"Vui lòng đóng form và thử lại!"
                                );
                            }

                            // The id is already in the set from the start of the loop, so this add
                            // changes nothing.
                            detailIds.Add(detail.DetailId);
                            dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, detail);
                        }
                        else
                        {
                            // [AUTO FIFO] Multi-lot allocation: Solve price discrepancy between multi-lot deliveries
                            string productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem)?.InventoryItemName ?? "Unknown";

                            // Splits the new line's quantity across lots exactly as Create does,
                            // within this stock and the slip's stored period.
                            var allocations = Helpers.LotAllocationHelper.AllocateQuantityToLots(
                                dc,
                                master.FK_Stock,
                                child.FK_InventoryItem,
                                child.Quantity,
                                dataPeriod,
                                productName
                            );

                            string allocationSummary = Helpers.LotAllocationHelper.FormatAllocationSummary(allocations);
                            // Console output only; the split is not stored as text anywhere.
                            Console.WriteLine($"[UPDATE AUTO FIFO] {productName}: {allocationSummary}");

                            foreach (var alloc in allocations)
                            {
                                // Each allocated lot resolves its own receipt line for tracing.
                                Guid? inDetailIdAlloc = GetTransactionInDetailId(dc, master.FK_Stock, child.FK_InventoryItem, alloc.LotNo);
                                // ⭐ RE-READ stock for each allocation (may be modified by previous allocation)
                                var allocStock = Helpers.InventoryHelper.GetCurrentStockWithVersion(dc, master.FK_Stock, child.FK_InventoryItem, dataPeriod, alloc.LotNo, alloc.SupplierId);

                                // Create separate detail line for each lot
                                var allocDetail = new IVStockTransactionOutDetail()
                                {
                                    DetailId = Guid.NewGuid(),
                                    FK_TransactionOutId = master.Id,
                                    FK_InventoryItem = child.FK_InventoryItem,
                                    Quantity = alloc.Quantity,
                                    Price = child.Price,
                                    TotalPrice = alloc.Quantity * child.Price,
                                    Note = child.Note ?? "",
                                    LotNo = alloc.LotNo,
                                    ExpiryDate = alloc.ExpiryDate,
                                    LineNumber = lineNumber++,
                                    FK_TransactionInDetailId = inDetailIdAlloc  // ⭐ Truy vết giá nhập gốc (line)
                                };

                                try
                                {
                                    // Each allocation is booked with its own supplier and row
                                    // version, at allocation quantity times the input price.
                                    allocDetail.TransactionRefId = Helpers.InventoryHelper.UpsertInventory(
                                        dc: dc,
                                        stockId: master.FK_Stock,
                                        itemId: allocDetail.FK_InventoryItem.GetValueOrDefault(),
                                        lotNo: allocDetail.LotNo,
                                        expiryDate: allocDetail.ExpiryDate,
                                        dataPeriod: dataPeriod,
                                        qtyIn: 0,
                                        qtyOut: allocDetail.Quantity,
                                        valIn: 0,
                                        valOut: allocDetail.TotalPrice,
                                        refMasterId: master.Id,
                                        refDetailId: allocDetail.DetailId,
                                        refNo: master.RefNo,
                                        refCode: master.ShortCode,
                                        transType: "OUT",
                                        transactionTypeId: master.FK_TransactionType,
                                        userName: masterInput.ModifyUser,
                                        description: allocDetail.Note,
                                        expectedRowVersion: allocStock.RowVersion,
                                        supplierId: alloc.SupplierId         // ⭐ SupplierId của lot được allocate (CRITICAL for negative balance check)
                                    );
                                }
                                catch (System.Data.SqlClient.SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                                {
                                    throw new Exception(
                                        $"⚠️ XUNG ĐỘT DỮ LIỆU!\n\n" +
                                        $"Sản phẩm: {productName}\n" +
                                        $"Lot: {alloc.LotNo}\n\n" +
                                        $"User khác đã xuất trong lúc bạn đang thao tác.\n" +
                                        $"Vui lòng đóng form và thử lại!"
                                    );
                                }

                                // Split lines get fresh DetailIds, which are added to detailIds;
                                // the DetailId the client sent for this line never becomes a
                                // stored row.
                                detailIds.Add(allocDetail.DetailId);
                                dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, allocDetail);
                            }
                        }
                    }
                    else
                    {
                        // EDIT EXISTING DETAIL (Handle Qty/Price diff)
                        var detail = new IVStockTransactionOutDetail()
                        {
                            DetailId = child.DetailId,
                            FK_TransactionOutId = master.Id,
                            FK_InventoryItem = child.FK_InventoryItem,
                            Quantity = child.Quantity,
                            Price = child.Price,
                            TotalPrice = child.TotalPrice,
                            Note = child.Note,
                            LotNo = string.IsNullOrEmpty(child.LotNo) ? "" : child.LotNo,
                            ExpiryDate = child.ExpiryDate,
                            LineNumber = lineNumber++
                        };

                        // Edits book only the difference: old quantity 5 and total 100 changed to
                        // 8 and 160 give diffQty 3 and diffTotal 60, while a change to 3 and 60
                        // gives -2 and -40.
                        decimal diffQty = detail.Quantity - existingDetail.Quantity;
                        decimal diffTotal = detail.TotalPrice - existingDetail.TotalPrice;

                        // Luôn chạy nếu có sự thay đổi (Qty HOẶC TotalPrice)
                        bool hasQtyDiff = diffQty != 0;
                        bool hasPriceDiff = diffTotal != 0;

                        // Nothing is booked unless the quantity or the total changed; a note-only
                        // or lot-only edit just rewrites the stored row.
                        if (hasQtyDiff || hasPriceDiff)
                        {
                            // DeltaPositive: QtyDiff > 0 means Increase Sales → Check Stock
                            if (diffQty > 0)
                            {
                                // Check General Stock
                                var currentStock = Helpers.InventoryHelper.GetCurrentStockWithVersion(
                                    dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(), dataPeriod, null, null);

                                // Only increases are checked against stock, and only for the extra
                                // amount: raising 5 to 8 needs 3 available overall and, when a lot
                                // is named, 3 in that lot.
                                if (currentStock.AvailableQuantity < diffQty)
                                {
                                    var productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                                    throw new Exception(
                                        $"⚠️ KHÔNG ĐỦ TỒN KHO ĐỂ TĂNG SỐ LƯỢNG XUẤT!\n\n" +
                                        $"Sản phẩm: {productName}\n" +
                                        $"Lot: {(string.IsNullOrEmpty(detail.LotNo) ? "(Không quản lý lô)" : detail.LotNo)}\n" +
                                        $"Số lượng xuất cũ: {existingDetail.Quantity:N2}\n" +
                                        $"Số lượng xuất mới: {detail.Quantity:N2}\n" +
                                        $"Cần xuất thêm: {diffQty:N2}\n" +
                                        $"Tồn hiện tại: {currentStock.AvailableQuantity:N2}\n" +
                                        $"Thiếu: {diffQty - currentStock.AvailableQuantity:N2}\n\n" +
                                        $"Vui lòng kiểm tra lại!"
                                    );
                                }

                                // Check if selected lot has enough quantity
                                if (!string.IsNullOrEmpty(detail.LotNo))
                                {
                                    // The lot check uses the line's current lot, read without a
                                    // supplier, and runs only when a lot is named.
                                    var lotStock = Helpers.InventoryHelper.GetCurrentStockWithVersion(
                                        dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(), dataPeriod, detail.LotNo, null);

                                    if (lotStock.AvailableQuantity < diffQty)
                                    {
                                        var productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem)?.InventoryItemName ?? "Unknown";
                                        throw new Exception(
                                            $"⚠️ KHÔNG ĐỦ TỒN KHO THEO LÔ ĐỂ TĂNG SỐ LƯỢNG XUẤT!\n\n" +
                                            $"Sản phẩm: {productName}\n" +
                                            $"Lô: {detail.LotNo}\n" +
                                            $"Số lượng xuất cũ: {existingDetail.Quantity:N2}\n" +
                                            $"Số lượng xuất mới: {detail.Quantity:N2}\n" +
                                            $"Cần xuất thêm: {diffQty:N2}\n" +
                                            $"Tồn kho lô hiện tại: {lotStock.AvailableQuantity:N2}\n" +
                                            $"Thiếu: {diffQty - lotStock.AvailableQuantity:N2}\n\n" +
                                            $"Vui lòng kiểm tra lại!"
                                        );
                                    }
                                }
                            }

                            // The reason becomes the ledger description of the difference entry.
                            string reason;
                            if (hasQtyDiff)
                            {
                                if (diffQty > 0)
                                {
                                    // Increases are written with an explicit plus sign and two
                                    // decimals, followed by the line note when there is one.
                                    reason = $"Tăng SL xuất +{diffQty:N2}";
                                    if (!string.IsNullOrEmpty(detail.Note)) reason += $" - {detail.Note}";
                                }
                                else
                                {
                                    // diffQty already carries its minus sign, so a reduction of 2
                                    // reads Giảm SL xuất -2.00.
                                    reason = $"Giảm SL xuất {diffQty:N2}";
                                    if (!string.IsNullOrEmpty(detail.Note)) reason += $" - {detail.Note}";
                                }
                            }
                            else if (hasPriceDiff)
                            {
                                // Chỉ sửa đơn giá / thành tiền, Qty không đổi
                                decimal oldUnitPriceP = (existingDetail != null && existingDetail.Quantity > 0)
                                    ? existingDetail.TotalPrice / existingDetail.Quantity : 0m;
                                // With quantity unchanged the unit prices are totals over
                                // quantity: total 100 over 5 becoming 150 over 5 shows 20đ → 30đ
                                // in N0 format, and a zero quantity shows 0.
                                decimal newUnitPriceP = detail.Quantity > 0
                                    ? detail.TotalPrice / detail.Quantity : 0m;
                                reason = $"Điều chỉnh đơn giá: {oldUnitPriceP:N0}đ → {newUnitPriceP:N0}đ";
                            }
                            else
                            {
                                reason = detail.Note ?? master.Note;
                            }

                            // Supplier comes from the line's current lot in this period, null
                            // without a lot. The signed differences then go in as qtyOut and
                            // valOut, with transType OUT for an increase and REV otherwise, so a
                            // price-only change with diffQty 0 is booked as REV.
                            var supplierId = GetLotSupplierId(dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(), detail.LotNo, dataPeriod);

                            // Truyền diffQty + diffTotal (delta có dấu)
                            detail.TransactionRefId = Helpers.InventoryHelper.UpsertInventory(
                                dc: dc,
                                stockId: master.FK_Stock,
                                itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                                lotNo: detail.LotNo,
                                expiryDate: detail.ExpiryDate == DateTime.MinValue ? null : detail.ExpiryDate,
                                dataPeriod: dataPeriod,
                                qtyIn: 0,
                                qtyOut: diffQty,
                                valIn: 0,
                                valOut: diffTotal,
                                refMasterId: master.Id,
                                refDetailId: detail.DetailId,
                                refNo: master.RefNo,
                                refCode: master.ShortCode,
                                transType: diffQty > 0 ? "OUT" : "REV",
                                transactionTypeId: master.FK_TransactionType,
                                userName: masterInput.ModifyUser,
                                description: reason,
                                expectedRowVersion: null,
                                supplierId: supplierId
                            );
                        }
                        else
                        {
                            // ⭐ Không có diff → KHÔNG gọi UpsertInventory
                            detail.TransactionRefId = existingDetail.TransactionRefId;
                        }

                        // After a booked difference TransactionRefId points at that difference
                        // entry; without one it keeps the stored reference. The whole row is
                        // rewritten from the input either way.
                        dc.IVstocktransactionoutdetail.Update(this.ConnectionData.Schema, detail);
                    }
                }

                // Process Deletions (reverse any dòng bị xóa khỏi grid)
                foreach (var existingDetail in existingDetails)
                {
                    // Stored lines still listed by the input are skipped; the rest are reversed
                    // and deleted.
                    if (detailIds.Contains(existingDetail.DetailId))
                        continue;

                    // ⭐ CHECK XUẤT KHO: Lấy supplierId để validate đúng
                    var supplierId = GetLotSupplierId(dc, master.FK_Stock, existingDetail.FK_InventoryItem.GetValueOrDefault(), existingDetail.LotNo ?? "", dataPeriod);

                    // Revert stock - Phantom Entry (Transaction)
                    // ⭐ CRITICAL: Truyền supplierId để REV position match với OUT position (cùng supplierId)
                    Helpers.InventoryHelper.UpsertInventory(
                        dc: dc,
                        stockId: master.FK_Stock,
                        itemId: existingDetail.FK_InventoryItem.GetValueOrDefault(),
                        lotNo: existingDetail.LotNo ?? "",
                        expiryDate: existingDetail.ExpiryDate,
                        dataPeriod: dataPeriod,
                        qtyIn: 0,
                        qtyOut: -existingDetail.Quantity,
                        valIn: 0,
                        valOut: -existingDetail.TotalPrice,
                        refMasterId: master.Id,
                        refDetailId: existingDetail.DetailId,
                        refNo: master.RefNo,
                        refCode: master.ShortCode,
                        transType: "REV",
                        transactionTypeId: master.FK_TransactionType,
                        userName: masterInput.ModifyUser,
                        description: $"Xóa dòng - {existingDetail.Note}".Trim('-', ' '),
                        expectedRowVersion: null,  // ⭐ No RowVersion check to avoid deadlock risk
                        supplierId: supplierId);              // ⭐ CRITICAL: khớp supplier của OUT

                    // Each removed line was first reversed as REV with negated quantity and value;
                    // it is now queued for deletion. The master totals are not adjusted here
                    // because they were already set from the input above.
                    dc.IVstocktransactionoutdetail.DeleteOnSubmit(this.ConnectionData.Schema, existingDetail);
                }

                // Master, new lines, edited lines, deletions and all their ledger entries are
                // committed in this one call.
                dc.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Xóa phiếu xuất kho
        /// </summary>
        public async Task<bool> Delete(Guid transactionOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                // Check period locking
                var master = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                // A missing slip returns false before the assembly guard and period check.
                if (master == null) return false;

                // The assembly guard runs before the period check and before any reversal.
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "XÓA");

                // The period is checked against the slip's TransactionDate, the same way Post and
                // Unpost check it.
                ValidatePeriod(dc, master.FK_Stock, master.TransactionDate, userId, "XÓA PHIẾU XUẤT");

                // Use master.DataPeriod (locked on create)
                string dataPeriod = !string.IsNullOrEmpty(master.DataPeriod)
                    ? master.DataPeriod
                    : master.TransactionDate.ToString("yyyyMM");

                // Revert Details
                var details = dc.IVstocktransactionoutdetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionOutId=@FK_TransactionOutId ORDER BY LineNumber ASC",
                    "@FK_TransactionOutId", transactionOutId);

                // Each line is reversed in full as REV with negated quantity and total and the
                // supplier of its lot. With no line or master note the description trims to Hủy
                // phiếu followed by the short code, since Trim removes the dangling dash and
                // spaces.
                foreach (var detail in details)
                {
                    // ⭐ CHECK XUẤT KHO: Lấy supplierId để validate đúng
                    var supplierId = GetLotSupplierId(dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(), detail.LotNo ?? "", dataPeriod);

                    // Revert stock - Phantom Entry (Transaction)
                    // ⭐ CRITICAL: Truyền supplierId để REV position khớp với OUT position
                    Helpers.InventoryHelper.UpsertInventory(
                        dc: dc,
                        stockId: master.FK_Stock,
                        itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                        lotNo: detail.LotNo ?? "",
                        expiryDate: detail.ExpiryDate,
                        dataPeriod: dataPeriod,
                        qtyIn: 0,
                        qtyOut: -detail.Quantity, // Add back
                        valIn: 0,
                        valOut: -detail.TotalPrice, // Revert value
                        refMasterId: master.Id,
                        refDetailId: detail.DetailId,
                        refNo: master.RefNo,
                        refCode: master.ShortCode,
                        transType: "REV",
                        transactionTypeId: master.FK_TransactionType,  // ⭐ THÊM - Dùng để check negative balance
                        userName: userId,
                        description: $"Hủy phiếu {master.ShortCode} - {detail.Note ?? master.Note ?? ""}".Trim('-', ' '),
                        expectedRowVersion: null,  // ⭐ No RowVersion check to avoid deadlock risk
                        supplierId: supplierId              // ⭐ CRITICAL: khớp supplier của OUT
                    );
                }

                // Revert Tài sản nếu có phát sinh thẻ
                if (master.FK_TransactionType == 66)
                {
                    // Asset cards of this slip not yet assigned to an employee are set to status
                    // 6; cards already handed to someone are left unchanged.
                    var assetList = dc.ITasset.GetListObject(ConnectionData.Schema, "WHERE CurrentEmployeeUsed IS NULL AND RefNo=@RefNo", "@RefNo", master.Id);
                    if (assetList != null)
                    {
                        foreach (var asset in assetList)
                        {
                            asset.Fk_Status = 6;
                            dc.ITasset.Update(ConnectionData.Schema, asset);
                        }
                    }
                }

                // Soft delete: đánh dấu Inactive cho phiếu
                master.TotalItem = 0;
                // The slip row stays in place, marked inactive with zero totals; its detail rows
                // are not deleted.
                master.TotalPrice = 0;
                master.Inactive = true;
                master.ModifyUser = userId;
                master.ModifyDate = currentTime;  // ⭐ Server time (NOT client time)

                // The master update and every queued reversal are committed together by the
                // SubmitChanges that follows.
                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, master);
                dc.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Xóa chi tiết xuất kho
        /// </summary>
        public async Task<bool> DeleteChild(Guid transactionOutId, Guid detailId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                // Check period locking
                var master = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                if (master == null) return false;

                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "XÓA CHI TIẾT");

                // The period is checked before the detail is even loaded, so a locked period
                // refuses the deletion whether or not the line exists.
                ValidatePeriod(dc, master.FK_Stock, master.TransactionDate, userId, "XÓA CHI TIẾT");

                // Use master.DataPeriod (locked on create) instead of TransactionDate
                string dataPeriod = !string.IsNullOrEmpty(master.DataPeriod)
                    ? master.DataPeriod
                    : master.TransactionDate.ToString("yyyyMM");

                var detail = dc.IVstocktransactionoutdetail.GetObject(ConnectionData.Schema, detailId);
                // A missing detail returns false with nothing booked or changed.
                if (detail == null) return false;

                // ⭐ CHECK XUẤT KHO: Lấy supplierId để validate đúng
                var supplierId = GetLotSupplierId(dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(), detail.LotNo ?? "", dataPeriod);

                // Revert stock - Phantom Entry (Transaction)
                // ⭐ CRITICAL: Truyền supplierId để REV position khớp với OUT position
                Helpers.InventoryHelper.UpsertInventory(
                    dc: dc,
                    stockId: master.FK_Stock,
                    itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                    lotNo: detail.LotNo ?? "",
                    expiryDate: detail.ExpiryDate,
                    dataPeriod: dataPeriod,
                    qtyIn: 0,
                    qtyOut: -detail.Quantity,
                    valIn: 0,
                    valOut: -detail.TotalPrice,
                    refMasterId: master.Id,
                    refDetailId: detail.DetailId,
                    refNo: master.RefNo,
                    refCode: master.ShortCode,
                    transType: "REV",
                    transactionTypeId: master.FK_TransactionType,  // ⭐ THÊM - Dùng để check negative balance
                    userName: userId,
                    description: $"Xóa dòng - {detail.Note}".Trim('-', ' '),
                    expectedRowVersion: null,  // ⭐ No RowVersion check to avoid deadlock risk
                    supplierId: supplierId              // ⭐ CRITICAL: khớp supplier của OUT
                );

                // Update Master
                master.TotalItem -= detail.Quantity;
                // Master totals shrink by exactly the removed line. A line without note gets the
                // description Xóa dòng, as Trim removes the dangling dash and space.
                master.TotalPrice = master.TotalPrice - detail.TotalPrice;
                master.ModifyUser = userId;
                master.ModifyDate = currentTime;  // ⭐ Server time (NOT client time)

                // The row deletion and the master update are queued together and committed with
                // the reversal.
                dc.IVstocktransactionoutdetail.DeleteOnSubmit(this.ConnectionData.Schema, detail);
                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, master);

                dc.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Status 1 and 2 (posted, as Post and Unpost read them) block the action. A null status
        /// is read as 0.
        /// </summary>
        private void GuardPostedTransaction(IVStockTransactionOut master, string action)
        {
            // Called by UpdateDraft, DeleteDraft and DeleteChildDraft right after they load the
            // master and before the assembly guard.
            if (master.TransactionStatus.GetValueOrDefault() == 1 || master.TransactionStatus.GetValueOrDefault() == 2)
                throw new Exception(
                    $"Phiếu [{master.ShortCode}] đã GHI SỔ, không thể {action}!\n\n" +
                    $"Vui lòng HỦY GHI SỔ trước khi thực hiện thao tác này.");
        }

        #region Stock OUT DRAFT Mode Methods

        /// <summary>
        /// Lấy danh sách phiếu xuất theo kho
        /// </summary>
        public async Task<List<view_IVStockTransactionOut>> GetTransactionList(
            string userId,
            string keyword,
            int transactionTypeId,
            Guid stockId,
            string DataPeriod,
            int? transactionStatus = null,
            DateTime? fromDate = null,
            DateTime? toDate = null)
        {
            // Unlike GetList, this variant always filters by stock and period and adds optional
            // status and date filters.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Build WHERE conditions
                List<string> conditions = new List<string>();
                List<object> parameters = new List<object>();

                // Inactive filter
                conditions.Add("Inactive=0");

                // Keyword search
                if (!string.IsNullOrEmpty(keyword))
                {
                    conditions.Add("(ShortCode LIKE N'%' + @Keyword + N'%' OR InvoiceNo LIKE N'%' + @Keyword + N'%' OR CustomerCode LIKE N'%' + @Keyword + N'%' OR DeliveryPerson LIKE N'%' + @Keyword + N'%')");
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }

                // Transaction type filter
                if (transactionTypeId > 0)
                {
                    // Only ids above 0 filter; the integer is written directly into the text.
                    conditions.Add($"FK_TransactionType = {transactionTypeId}");
                }

                // Stock filter
                conditions.Add($"FK_Stock = '{stockId}'");

                // DataPeriod filter
                conditions.Add("DataPeriod = @DataPeriod");
                // Stock and period are always filtered: Guid.Empty still yields an FK_Stock
                // condition, and a null period is bound as an empty string.
                parameters.Add("@DataPeriod");
                parameters.Add(DataPeriod ?? "");

                // Transaction status filter
                if (transactionStatus.HasValue)
                {
                    // A null status lists every status; a given value is written directly into the
                    // text.
                    conditions.Add($"TransactionStatus = {transactionStatus.Value}");
                }

                // Date range filter
                if (fromDate.HasValue)
                {
                    // Only the day part of fromDate is used, so the lower bound is midnight of
                    // that day.
                    conditions.Add($"TransactionDate >= '{fromDate.Value:yyyy-MM-dd}'");
                }
                if (toDate.HasValue)
                {
                    // toDate is widened to 23:59:59 of its day, so slips dated later in that final
                    // day are still included.
                    conditions.Add($"TransactionDate <= '{toDate.Value:yyyy-MM-dd} 23:59:59'");
                }

                // Build final SQL
                string sql = "WHERE " + string.Join(" AND ", conditions) + " ORDER BY ShortCode ASC";
                // Parameters go in as the flat name/value array, @Keyword only when a keyword was
                // given.
                return dc.VIewivstocktransactionout.GetListObject(this.ConnectionData.Schema, sql, parameters.ToArray());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Tạo phiếu xuất kho DRAFT (chưa cập nhật tồn kho)
        /// </summary>
        public async Task<Guid> CreateDraft(ElleDor.Models.IVStockTransactionOutLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            Guid result = Guid.Empty;
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                // Validate required TransactionDate
                if (input.TransactionDate == DateTime.MinValue)
                    throw new Exception("Vui lòng chọn ngày giao dịch!\n\nNgày giao dịch là ngày xuất hàng thực tế,\nkhông phải ngày nhập phiếu trên phần mềm.");

                // Cho phép ngày trong quá khứ (backdated sales), chỉ cấm tương lai
                if (input.TransactionDate.Date > currentTime.Date)
                    throw new Exception($"Ngày giao dịch không được trong tương lai!\n\n" +
                                       $"Ngày giao dịch: {input.TransactionDate:dd/MM/yyyy}\n" +
                                       $"Ngày hôm nay: {currentTime:dd/MM/yyyy}");

                // ⭐ DataPeriod must be provided by client (format: yyyyMM)
                // If not provided, fall back to TransactionDate (backward compatibility)
                string dataPeriod = !string.IsNullOrEmpty(input.DataPeriod)
                    ? input.DataPeriod
                    : input.TransactionDate.ToString("yyyyMM");

                // The same date and period checks as Create, in the same order, so a draft can
                // only be saved where Create would have been allowed to book.
                ValidatePeriod(dc, input.FK_Stock, input.TransactionDate, input.CreateUser, "XUẤT KHO");

                // Generate shortcode (tinh trên TransactionDate)
                string transactionTypeCode = dc.IVstocktransactiontype.GetObject(this.ConnectionData.Schema, "WHERE TransactionTypeId=@TransactionTypeId", "@TransactionTypeId", input.FK_TransactionType)?.Code ?? "XX";
                string stockCode = dc.IVstock.GetObject(this.ConnectionData.Schema, "WHERE StockId=@StockId", "@StockId", input.FK_Stock)?.StockCode ?? "XX";
                // The short code is generated now, at draft time, from the same inputs Create
                // uses, and replaces any code the client sent.
                input.ShortCode = Helpers.InventoryHelper.GenerateShortCode(
                    dc,
                    transactionTypeCode,
                    stockCode,
                    $"{input.TransactionDate:yy}",
                    dataPeriod
                );

                // The master id is created up front so the draft lines queued below can point at
                // it.
                result = Guid.NewGuid();
                IVStockTransactionOut master = new IVStockTransactionOut()
                {
                    Id = result,
                    ShortCode = input.ShortCode,
                    FK_Stock = input.FK_Stock,
                    FK_TransactionType = input.FK_TransactionType,
                    RefNo = input.RefNo,
                    // TransactionDate = user chọn = ngày xuất hàng thực tế (backdated sales)
                    TransactionDate = input.TransactionDate,
                    CreateDate = currentTime  // ⭐ Server time (NOT client time) - ngày nhập phiếu
                };

                master.InvoiceDate = input.InvoiceDate == DateTime.MinValue ? (DateTime?)null : input.InvoiceDate;
                master.InvoiceNo = input.InvoiceNo;
                master.Note = input.Note;
                master.TotalItem = input.TotalItem;
                master.TotalPrice = input.TotalPrice;
                master.CreateUser = input.CreateUser;
                master.Inactive = false;
                master.TheMover = input.TheMover;
                master.ReceiverName = input.ReceiverName;
                master.ReceiverAddress = input.ReceiverAddress;
                master.ReceiverPhone = input.ReceiverPhone;
                master.InfoVehicle = input.InfoVehicle;
                master.TheMoverPhone = input.TheMoverPhone;
                master.FK_ToStock = input.FK_ToStock;
                master.DataPeriod = dataPeriod; // ⭐ REQUIRED: Used as reference for AutoPost and Edit

                // ⭐ DRAFT mode
                master.TransactionStatus = 0;
                // IsProcessing and FK_SupplierId are set only by CreateDraft and UpdateDraft.
                master.IsProcessing = input.IsProcessing;

                // ⭐ Expense classification
                master.FK_SupplierId = input.FK_SupplierId;

                // ⭐ PERFORMANCE: Cache Lot data to avoid repeated queries in loop
                List<IVStockInventoryItemLot> allLots = dc.IVstockinventoryitemlot.GetListObject(this.ConnectionData.Schema);

                // Before this counter, the whole lot table is loaded once without a filter, and
                // each line is matched against that list in memory by stock, item, lot and period.
                int lineNumber = 1;

                foreach (var child in input.lsIVStockTransactionOutDetail)
                {
                    // Draft lines carry no inventory reference; Post fills TransactionRefId when
                    // it books them. Return item and order links from the input are kept on the
                    // line.
                    IVStockTransactionOutDetail detail = new IVStockTransactionOutDetail()
                    {
                        DetailId = Guid.NewGuid(),
                        FK_TransactionOutId = master.Id,
                        FK_InventoryItem = child.FK_InventoryItem,
                        Quantity = child.Quantity,
                        Price = child.Price,
                        TotalPrice = child.TotalPrice,
                        Note = child.Note,
                        LotNo = string.IsNullOrEmpty(child.LotNo) ? "" : child.LotNo,
                        ExpiryDate = child.ExpiryDate,
                        LineNumber = lineNumber++,
                        TransactionRefId = null, // Draft: No inventory update yet
                        FK_ReturnItem = child.FK_ReturnItem,
                        FK_GLOrderId = child.FK_GLOrderId,
                        FK_OrderId = child.FK_OrderId
                    };

                    // ⭐ OPTIMIZED: Use cached Lot data with DataPeriod filter
                    var selectedLot = allLots.FirstOrDefault(x =>
                        x.FK_StockId == master.FK_Stock &&
                        x.FK_InventoryItemId == child.FK_InventoryItem &&
                        x.Lot == (string.IsNullOrEmpty(child.LotNo) ? "*" : child.LotNo) &&
                        x.DataPeriod == dataPeriod);

                    // Auto-fill Price & TotalPrice from Lot if not provided
                    if (selectedLot != null && detail.Price <= 0)
                    {
                        // Calculate Unit Price = InAmount / InQty (avoid DivideByZero)
                        if (selectedLot.InvoiceQuantity.GetValueOrDefault(0) > 0)
                        {
                            // A line without lot matches the lot row named *. The unit price is
                            // filled from the lot only when the input price is zero or less, as
                            // InAmount over InvoiceQuantity: 1000 over 40 gives 25.
                            detail.Price = selectedLot.InAmount.GetValueOrDefault(0) / selectedLot.InvoiceQuantity.GetValueOrDefault(0);
                        }
                    }

                    if (selectedLot != null && detail.TotalPrice <= 0)
                    {
                        // The total is filled only when a lot matched and the input total is zero
                        // or less: a price of 25 and quantity 4 give 100.
                        detail.TotalPrice = detail.Price * detail.Quantity;
                    }

                    // DRAFT mode: Do NOT call UpsertInventory
                    // Stock will be updated when user clicks Post

                    dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, detail);
                }

                // Update Master TotalPrice
                var children = dc.IVstocktransactionoutdetail.GetListObject(
                    this.ConnectionData.Schema,
                    "WHERE FK_TransactionOutId=@FK_TransactionOutId",
                    "@FK_TransactionOutId", master.Id);

                // Reads stored lines for the new master id and, when any come back, replaces the
                // master TotalPrice with their sum; otherwise the input total stays.
                if (children != null && children.Count > 0)
                {
                    master.TotalPrice = children.Sum(c => c.TotalPrice);
                }

                // Unlike Create, the master is queued after its lines.
                dc.IVstocktransactionout.InsertOnSubmit(this.ConnectionData.Schema, master);

                dc.SubmitChanges();
                return result;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Update stock out DRAFT (chỉ cho phép sửa khi chưa post)
        /// </summary>
        public async Task<bool> UpdateDraft(Guid transactionOutId, ElleDor.Models.IVStockTransactionOutLogicInputDto masterInput)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                var master = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                if (master == null) return false;

                // ⭐ Chặn sửa phiếu đã ghi sổ: chỉ có thể SỬA sau khi Hủy ghi sổ
                GuardPostedTransaction(master, "SỬA");

                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "SỬA");

                // ⭐ PRIORITY: Use master.DataPeriod (locked on create)
                // Edit cannot change DataPeriod, keep consistency
                string dataPeriodMaster = !string.IsNullOrEmpty(master.DataPeriod)
                    ? master.DataPeriod
                    : master.TransactionDate.ToString("yyyyMM");
                // The period sent by the client, or its TransactionDate's month, must equal the
                // stored one; a mismatch returns false before anything is changed, so editing
                // cannot move a draft to another period.
                string dataPeriodInput = !string.IsNullOrEmpty(masterInput.DataPeriod)
                    ? masterInput.DataPeriod
                    : masterInput.TransactionDate.ToString("yyyyMM");

                if (dataPeriodMaster != dataPeriodInput)
                {
                    return false;
                }

                // Existing details (for deletion check)
                var existingDetails = dc.IVstocktransactionoutdetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionOutId=@FK_TransactionOutId ORDER BY LineNumber ASC",
                    "@FK_TransactionOutId", transactionOutId);

                // Update master data
                master.RefNo = masterInput.RefNo;
                // ⭐ KHÔNG sửa TransactionDate sau ghi sổ — giữ nguyên ngày phiếu.

                master.InvoiceDate = masterInput.InvoiceDate == DateTime.MinValue ? (DateTime?)null : masterInput.InvoiceDate;
                master.InvoiceNo = masterInput.InvoiceNo;
                master.Note = masterInput.Note;
                master.TotalItem = masterInput.TotalItem;
                // Master totals are taken from the input as sent; the lines below do not recompute
                // them.
                master.TotalPrice = masterInput.TotalPrice;
                master.ModifyUser = masterInput.ModifyUser;
                master.ModifyDate = currentTime;  // ⭐ Server time (NOT client time)
                master.ReceiverName = masterInput.ReceiverName;
                master.ReceiverAddress = masterInput.ReceiverAddress;
                master.ReceiverPhone = masterInput.ReceiverPhone;
                master.TheMover = masterInput.TheMover;
                master.TheMoverPhone = masterInput.TheMoverPhone;
                master.InfoVehicle = masterInput.InfoVehicle;
                // IsProcessing and the supplier used for expense classification are editable only
                // here and in CreateDraft.
                master.IsProcessing = masterInput.IsProcessing;

                // ⭐ Expense classification
                master.FK_SupplierId = masterInput.FK_SupplierId;

                // Queued now and committed with the line changes at the end.
                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, master);

                // Process children deletion/update
                var detailIds = new HashSet<Guid>();
                // One counter renumbers every line in input order.
                int lineNumber = 1;

                foreach (var child in masterInput.lsIVStockTransactionOutDetail)
                {
                    detailIds.Add(child.DetailId);

                    // The client's DetailId decides insert or update; a DetailId with no stored
                    // row is replaced by a fresh Guid rather than reused.
                    var existingDetail = dc.IVstocktransactionoutdetail.GetObject(ConnectionData.Schema, child.DetailId);

                    // DRAFT mode: Only update detail table, no inventory updates
                    var detail = new IVStockTransactionOutDetail()
                    {
                        FK_TransactionOutId = master.Id,
                        FK_InventoryItem = child.FK_InventoryItem,
                        Quantity = child.Quantity,
                        Price = child.Price,
                        TotalPrice = child.TotalPrice,
                        Note = child.Note,
                        LotNo = string.IsNullOrEmpty(child.LotNo) ? "" : child.LotNo,
                        ExpiryDate = child.ExpiryDate,
                        LineNumber = lineNumber++,
                        TransactionRefId = null,
                        FK_ReturnItem = child.FK_ReturnItem,
                        FK_GLOrderId = child.FK_GLOrderId,
                        FK_OrderId = child.FK_OrderId
                    };

                    // Dòng mới thì Insert, dòng đã có thì Update
                    detail.DetailId = (existingDetail == null) ? Guid.NewGuid() : existingDetail.DetailId;
                    // Rows only: no inventory call is made for inserted or updated draft lines.
                    if (existingDetail == null)
                        dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, detail);
                    else
                        dc.IVstocktransactionoutdetail.Update(this.ConnectionData.Schema, detail);
                }

                // Delete removed details
                foreach (var existingDetail in existingDetails)
                {
                    // Stored lines whose id the input did not send are deleted outright, with no
                    // inventory call.
                    if (!detailIds.Contains(existingDetail.DetailId))
                    {
                        dc.IVstocktransactionoutdetail.DeleteOnSubmit(this.ConnectionData.Schema, existingDetail);
                    }
                }

                // All master and line changes are committed together.
                dc.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Xóa phiếu xuất kho DRAFT (soft delete)
        /// </summary>
        public async Task<bool> DeleteDraft(Guid transactionOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                var master = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                if (master == null) return false;

                // ⭐ Chặn xóa phiếu đã ghi sổ.
                GuardPostedTransaction(master, "XÓA");

                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "XÓA");

                // Soft delete
                master.Inactive = true;
                // Only the master is marked inactive; its lines and totals stay as stored and no
                // inventory call is made.
                master.ModifyUser = userId;
                master.ModifyDate = currentTime;  // ⭐ Server time (NOT client time)

                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, master);
                dc.SubmitChanges();
                // Returns true once the soft delete is committed; refusals by the guards above
                // arrive as exceptions instead.
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Xóa chi tiết phiếu xuất DRAFT
        /// </summary>
        public async Task<bool> DeleteChildDraft(Guid transactionOutId, Guid detailId, string modifyUserId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                var master = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                if (master == null) return false;

                // ⭐ Chặn xóa dòng khi phiếu đã ghi sổ.
                GuardPostedTransaction(master, "XÓA CHI TIẾT");

                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "XÓA CHI TIẾT");

                var detail = dc.IVstocktransactionoutdetail.GetObject(ConnectionData.Schema, detailId);
                if (detail == null) return false;

                // Update Master
                master.TotalItem -= detail.Quantity;
                // Removes the row and subtracts its quantity and total from the master totals,
                // without any inventory call.
                master.TotalPrice = master.TotalPrice - detail.TotalPrice;
                master.ModifyUser = modifyUserId;
                master.ModifyDate = currentTime;  // ⭐ Server time (NOT client time)

                dc.IVstocktransactionoutdetail.DeleteOnSubmit(this.ConnectionData.Schema, detail);
                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, master);

                // Row deletion and master update are committed in one call.
                dc.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// POST stock out (update kho, change TransactionStatus 0 -> 1)
        /// </summary>
        public async Task<(bool, string)> Post(Guid transactionOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                var master = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                // Post reports every outcome as a tuple of success flag and message rather than
                // throwing.
                if (master == null)
                    return (false, "Không tìm thấy phiếu!");

                // A slip already at status 1 or 2 is refused with a message rather than an exception.
                if (master.TransactionStatus == 1 || master.TransactionStatus == 2)
                    return (false, "Phiếu đã được ghi sổ trước đó!");

                // Use master.DataPeriod (locked on create)
                string dataPeriod = !string.IsNullOrEmpty(master.DataPeriod)
                    ? master.DataPeriod
                    : master.TransactionDate.ToString("yyyyMM");

                // The period check runs after the status check and before any booking; a refusal
                // becomes the returned message through the catch at the end.
                ValidatePeriod(dc, master.FK_Stock, master.TransactionDate, userId, "GHI SỔ");

                // Get all detail lines
                var details = dc.IVstocktransactionoutdetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionOutId=@FK_TransactionOutId ORDER BY LineNumber ASC",
                    "@FK_TransactionOutId", transactionOutId);

                // A slip without lines is refused with a message and stays at status 0.
                if (details == null || details.Count == 0)
                    return (false, "Phiếu chưa có chi tiết sản phẩm!");

                // Update inventory and generate phantom records
                foreach (var detail in details)
                {
                    // Lines with a chosen lot are checked against the position read with a null
                    // supplier; the lot's supplier is only looked up afterwards, for the booking
                    // itself.
                    if (!Helpers.LotAllocationHelper.NeedsAutoAllocation(detail.LotNo))
                    {
                        // ⭐ Read stock to get RowVersion AND check negative balance
                        var currentStock = Helpers.InventoryHelper.GetCurrentStockWithVersion(
                            dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(), dataPeriod, detail.LotNo, null);

                        // ⭐ Validate có đủ hàng trước khi post (FIFO protection)
                        if (currentStock.AvailableQuantity < detail.Quantity)
                        {
                            var productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, detail.FK_InventoryItem.GetValueOrDefault())?.InventoryItemName ?? "Unknown";
                            throw new Exception(
                                $"⚠️ KHÔNG ĐỦ TỒN KHO!\n\n" +
                                $"Sản phẩm: {productName}\n" +
                                $"Lot: {(string.IsNullOrEmpty(detail.LotNo) ? "(Không quản lý lô)" : detail.LotNo)}\n" +
                                $"Cần xuất: {detail.Quantity:N2}\n" +
                                $"Tồn hiện tại: {currentStock.AvailableQuantity:N2}\n" +
                                $"Thiếu: {detail.Quantity - currentStock.AvailableQuantity:N2}\n\n" +
                                $"Có thể user khác vừa xuất. Vui lòng kiểm tra lại!"
                            );
                        }

                        // ⭐ CHECK XUẤT KHO: Lấy supplierId để ghi đúng
                        Guid? supplierId = GetLotSupplierId(dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(), detail.LotNo, dataPeriod);

                        try
                        {
                            // The ledger entry is recorded under the slip's CreateUser, while
                            // userId only goes into ModifyUser on the master. The returned
                            // reference is stored on the detail, which is queued for update below.
                            detail.TransactionRefId = Helpers.InventoryHelper.UpsertInventory(
                                dc: dc,
                                stockId: master.FK_Stock,
                                itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                                lotNo: detail.LotNo,
                                expiryDate: detail.ExpiryDate == DateTime.MinValue ? null : detail.ExpiryDate,
                                dataPeriod: dataPeriod,
                                qtyIn: 0,
                                qtyOut: detail.Quantity,
                                valIn: 0,
                                valOut: detail.TotalPrice,
                                refMasterId: master.Id,
                                refDetailId: detail.DetailId,
                                refNo: master.RefNo,
                                refCode: master.ShortCode,
                                transType: "OUT",
                                transactionTypeId: master.FK_TransactionType,
                                userName: master.CreateUser,
                                description: detail.Note ?? master.Note,
                                expectedRowVersion: currentStock.RowVersion,
                                supplierId: supplierId  // ⭐ Pass SupplierId để check balance đúng (CRITICAL)
                            );
                        }
                        catch (System.Data.SqlClient.SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                        {
                            var productName = dc.IVinventoryitem.GetObject(ConnectionData.Schema, detail.FK_InventoryItem.GetValueOrDefault())?.InventoryItemName ?? "Unknown";
                            throw new Exception(
                                $"⚠️ XUNG ĐỘT DỮ LIỆU - CONCURRENCY CONFLICT!\n\n" +
                                $"Sản phẩm: {productName}\n" +
                                $"Lot: {(string.IsNullOrEmpty(detail.LotNo) ? "(Không quản lý lô)" : detail.LotNo)}\n\n" +
                                $"User khác đã cập nhật tồn kho trong lúc bạn đang thao tác.\n\n" +
                                $"Vui lòng:\n" +
                                $"1. Đóng form này\n" +
                                $"2. Mở lại form xuất kho\n" +
                                $"3. Kiểm tra tồn kho mới nhất\n" +
                                $"4. Thực hiện lại thao tác xuất kho"
                            );
                        }

                        // The detail keeps its lot and quantity; only TransactionRefId changes.
                        dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, detail);
                    }
                    else
                    {
                        // ⭐ [AUTO FIFO MODE] Multi-lot allocation for POST
                        var item = dc.IVinventoryitem.GetObject(ConnectionData.Schema, detail.FK_InventoryItem.GetValueOrDefault());
                        string productName = item?.InventoryItemName ?? "Unknown";

                        // An auto-allocated line stays a single detail row: every allocation is
                        // booked under that row's DetailId, which is what Unpost later groups the
                        // ledger by to find the lots taken.
                        var allocations = Helpers.LotAllocationHelper.AllocateQuantityToLots(
                            dc,
                            master.FK_Stock,
                            detail.FK_InventoryItem.GetValueOrDefault(),
                            detail.Quantity,
                            dataPeriod,
                            productName
                        );

                        string allocationSummary = Helpers.LotAllocationHelper.FormatAllocationSummary(allocations);
                        Console.WriteLine($"[AUTO FIFO] {productName}: {allocationSummary}");

                        foreach (var alloc in allocations)
                        {
                            // ⭐ RE-READ stock for each allocation
                            var allocStock = Helpers.InventoryHelper.GetCurrentStockWithVersion(dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(), dataPeriod, alloc.LotNo, alloc.SupplierId);

                            try
                            {
                                // The value booked is allocation quantity times the line's unit
                                // price, so a line priced 10 split 3 and 2 books 30 and 20; the
                                // row keeps its original LotNo and full quantity.
                                detail.TransactionRefId = Helpers.InventoryHelper.UpsertInventory(
                                    dc: dc,
                                    stockId: master.FK_Stock,
                                    itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                                    lotNo: alloc.LotNo,
                                    expiryDate: alloc.ExpiryDate,
                                    dataPeriod: dataPeriod,
                                    qtyIn: 0,
                                    qtyOut: alloc.Quantity,
                                    valIn: 0,
                                    valOut: alloc.Quantity * detail.Price,
                                    refMasterId: master.Id,
                                    refDetailId: detail.DetailId,
                                    refNo: master.RefNo,
                                    refCode: master.ShortCode,
                                    transType: "OUT",
                                    transactionTypeId: master.FK_TransactionType,
                                    userName: master.CreateUser,
                                    description: detail.Note,
                                    expectedRowVersion: allocStock.RowVersion,
                                    supplierId: alloc.SupplierId  // ⭐ SupplierId từ allocation (CRITICAL for negative balance check)
                                );
                            }
                            catch (System.Data.SqlClient.SqlException ex) when (ex.Message.Contains("CONCURRENCY_CONFLICT"))
                            {
                                throw new Exception(
                                    $"⚠️ XUNG ĐỘT DỮ LIỆU!\n\n" +
                                    $"Sản phẩm: {productName}\n" +
                                    $"Lot: {alloc.LotNo}\n\n" +
                                    $"User khác đã xuất trong lúc bạn đang thao tác.\n" +
                                    $"Vui lòng đóng form và thử lại!"
                                );
                            }

                            // Queued for update after each allocation has been booked.
                            dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, detail);
                        }
                    }

                    // Generate ITAsset (if asset type)
                    if (master.FK_TransactionType == 66)
                    {
                        var inventoryItem = dc.IVinventoryitem.GetObject(ConnectionData.Schema, detail.FK_InventoryItem.GetValueOrDefault());
                        // Asset cards are made only for type 66 slips whose item has AssetType 1;
                        // CreateITAsset receives a minimal input holding just the item and its
                        // quantity.
                        if (inventoryItem != null && inventoryItem.AssetType.GetValueOrDefault() == 1)
                        {
                            var child = new ElleDor.Models.childIVStockTransactionOutLogicInputDto
                            {
                                FK_InventoryItem = detail.FK_InventoryItem.GetValueOrDefault(),
                                Quantity = detail.Quantity
                            };

                            CreateITAsset(dc, master, child, detail.TransactionRefId.GetValueOrDefault(), currentTime);
                        }
                    }
                }

                // Status 1 is set before the type 72 branch below, which raises it to 2 once it
                // has created the linked stock-in.
                master.TransactionStatus = 1; // POST mode
                master.ModifyUser = userId;
                master.ModifyDate = currentTime;  // ⭐ Server time (NOT client time)

                dc.IVstocktransactionout.Update(ConnectionData.Schema, master);

                // ⭐ Tự động tạo phiếu nhập kho BTP khi phiếu xuất để đóng gói (TransactionType 72)
                if (master.FK_TransactionType == 72)
                {
                    // Runs on the same context with the lines just booked, so the generated
                    // stock-in and its inventory entries are committed by the same SubmitChanges
                    // as this posting.
                    AutoCreateAndPostStockInForBTP(dc, master, details, userId, dataPeriod, currentTime);
                }

                dc.SubmitChanges();
                return (true, $"Ghi sổ phiếu [{master.ShortCode}] thành công!");
            }
            catch (Exception ex)
            {
                // Any failure, the user messages thrown above included, comes back as (false,
                // message), and SubmitChanges is skipped.
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// UNDO POST (rollback inventory changes and reset TransactionStatus 1 → 0)
        /// </summary>
        public async Task<(bool, string)> Unpost(Guid transactionOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // ⭐ IGNORE CLIENT TIME - Get server time
                DateTime currentTime = dc.CurrentTime();

                var master = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                if (master == null)
                    return (false, "Không tìm thấy phiếu!");

                // Only status 0 is refused here; slips at 1 or 2 are reversed.
                if (master.TransactionStatus == 0)
                    return (false, "Phiếu đang ở trạng thái nháp, không cần hủy ghi sổ!");

                // The assembly guard runs after the status check and before the period check.
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "HỦY GHI SỔ");

                // Check period lock
                string dataPeriodUnp = !string.IsNullOrEmpty(master.DataPeriod)
                    ? master.DataPeriod
                    : master.TransactionDate.ToString("yyyyMM");

                // The period is checked against TransactionDate, while the reversals below use the
                // stored period.
                ValidatePeriod(dc, master.FK_Stock, master.TransactionDate, userId, "HỦY GHI SỔ");

                // Get all detail lines
                var details = dc.IVstocktransactionoutdetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionOutId=@FK_TransactionOutId ORDER BY LineNumber ASC",
                    "@FK_TransactionOutId", transactionOutId);

                // Reverse stock (return to inventory)
                foreach (var detail in details)
                {
                    // A line posted through automatic allocation was booked on each allocated lot
                    // under its DetailId, so each of those lots is reversed by what is still out
                    // on it (earlier reversals under the same DetailId net off), at the line's
                    // price, with the supplier it was taken from. Any other line is reversed on
                    // its own lot.
                    var lots = Helpers.LotAllocationHelper.NeedsAutoAllocation(detail.LotNo)
                        ? dc.Query<IVInventoryLedgerLot>("SELECT LotNo, FK_SupplierId, InwardQuantity, OutwardQuantity FROM IVInventoryLedgerLot WHERE RefDetailID=@Id", new { Id = detail.DetailId })
                            .GroupBy(l => (l.LotNo, l.FK_SupplierId))
                            .Select(g => (LotNo: g.Key.LotNo, Qty: g.Sum(l => l.OutwardQuantity - l.InwardQuantity), SupplierId: g.Key.FK_SupplierId))
                            .Where(l => l.Qty > 0).Select(l => (l.LotNo, l.Qty, Amount: l.Qty * detail.Price, l.SupplierId)).ToList()
                        : new List<(string LotNo, decimal Qty, decimal Amount, Guid? SupplierId)>();
                    // ⭐ CHECK XUẤT KHO: Lấy supplierId để validate đúng
                    if (lots.Count == 0)
                        lots.Add((detail.LotNo ?? "", detail.Quantity, detail.TotalPrice, GetLotSupplierId(dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(), detail.LotNo ?? "", dataPeriodUnp)));

                    // ⭐ CRITICAL: Truyền supplierId để REV position khớp với OUT position
                    foreach (var (lotNo, qty, amount, supplierId) in lots)
                    {
                        // Worked case: a line of 5 at price 10 posted as 3 from lot A and 2 from
                        // lot B nets A 3 and B 2 and is reversed as 30 and 20; if A had already
                        // been reversed by 1, A gives 2. Out minus In cancels earlier reversals
                        // whether the ledger stores them as negative outward or as inward
                        // quantity.
                        Helpers.InventoryHelper.UpsertInventory(
                            dc: dc,
                            stockId: master.FK_Stock,
                            itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                            lotNo: lotNo,
                            expiryDate: detail.ExpiryDate,
                            dataPeriod: dataPeriodUnp,
                            qtyIn: 0,
                            qtyOut: -qty,
                            valIn: 0,
                            valOut: -amount,
                            refMasterId: master.Id,
                            refDetailId: detail.DetailId,
                            refNo: master.RefNo,
                            refCode: master.ShortCode,
                            transType: "REV",
                            transactionTypeId: master.FK_TransactionType,  // ⭐ THÊM - Dùng để check negative balance
                            userName: userId,
                            description: $"Hủy ghi sổ {master.ShortCode}",
                            expectedRowVersion: null,
                            supplierId: supplierId                // ⭐ CRITICAL: khớp supplier của OUT
                        );
                    }

                    // Cleared so the line reads as unbooked again, like a line from CreateDraft.
                    detail.TransactionRefId = null;
                    dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, detail);
                }

                // Hủy tài sản đã phát sinh (nếu có)
                if (master.FK_TransactionType == 66)
                {
                    // The same rule as Delete: unassigned asset cards of this slip go to status 6,
                    // assigned ones stay.
                    var assetList = dc.ITasset.GetListObject(ConnectionData.Schema, "WHERE CurrentEmployeeUsed IS NULL AND RefNo=@RefNo", "@RefNo", master.Id);
                    if (assetList != null)
                    {
                        foreach (var asset in assetList)
                        {
                            asset.Fk_Status = 6;
                            dc.ITasset.Update(ConnectionData.Schema, asset);
                        }
                    }
                }

                // The slip becomes editable again through UpdateDraft, DeleteDraft and
                // DeleteChildDraft, which refuse status 1 and 2.
                master.TransactionStatus = 0; // Reset to DRAFT
                // The slip returns to status 0 under userId and the server time.
                master.ModifyUser = userId;
                master.ModifyDate = currentTime;

                dc.IVstocktransactionout.Update(ConnectionData.Schema, master);

                // ⭐ Hủy phiếu nhập kho BTP tự động nếu loại giao dịch là 72
                if (master.FK_TransactionType == 72)
                {
                    // Runs after the status reset; it finds the type 22 stock-in by RefNo and
                    // reverses it, and does nothing when none is active.
                    ReverseAutoStockInForBTP(dc, master, userId);
                }

                dc.SubmitChanges();
                return (true, $"Hủy ghi sổ phiếu [{master.ShortCode}] thành công!");
            }
            catch (Exception ex)
            {
                // Failures come back as (false, message); nothing queued is committed.
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Phát sinh thẻ tài sản
        /// </summary>
        private void CreateITAsset(IDataContext dc, ElleDor.IVStockTransactionOut master, childIVStockTransactionOutLogicInputDto child, Guid transactionRefId, DateTime currentTime)
        {
            // nCount is never changed, so every component row below records quantity 1.
            int nCount = 1;
            // The item is read once and supplies the item type and asset name for every card.
            IVInventoryItem inventoryItem = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem);
            // One card per unit of quantity: 3 makes three cards, and a fractional 2.5 runs for i
            // = 0, 1 and 2, making three as well.
            for (int i = 0; i < child.Quantity; i++)
            {
                // Each card draws a number from Utils.GetQueueNumber keyed by the ITAsset type
                // name, and the code is IA plus that number padded to eight digits, so 42 becomes
                // IA00000042.
                var queueNumber = Utils.GetQueueNumber(this.ConnectionData, typeof(ITAsset).Name, Guid.Empty, 1);
                string assetCode = "IA" + queueNumber.ToString().PadLeft(8, '0');

                ITAsset asset = new ITAsset();
                asset.AssetId = Guid.NewGuid();
                asset.FK_InventoryItemId = child.FK_InventoryItem;
                asset.AssetCode = assetCode;
                asset.ItemType = inventoryItem.ItemType.GetValueOrDefault();
                asset.Fk_Status = 1;
                asset.CreateUser = master.CreateUser;
                asset.CreateDate = currentTime; // ⭐ Server time (NOT client time)
                // RefNo links the card to the slip's Id; Delete, Unpost and
                // GetITAssetByTransactionOut find a slip's cards through this field.
                asset.RefNo = master.Id;
                // Every card is put in this single fixed group.
                asset.FK_GroupId = new Guid("CBC46C1E-AF16-42A3-8D8A-EB5403D55640"); // ID nhóm tài sản
                asset.FK_Stock = master.FK_Stock;
                asset.ITAssetName = inventoryItem.InventoryItemName;

                // ⭐ CẬP NHẬT: Auto-distribute LOT components to ITAssetComponent
                var stockInventoryItemLot = dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema, transactionRefId);
                // The booking reference is looked up as an IVStockInventoryItemLot key; for item
                // type 1, when that row exists and has a RefId, the RefId names the assembly whose
                // bill of materials becomes the card's components.
                if (inventoryItem.ItemType.GetValueOrDefault() == 1 && stockInventoryItemLot != null)
                {
                    if (stockInventoryItemLot.RefId.HasValue)
                    {
                        var ivAssembly = dc.IVassembly.GetObject(ConnectionData.Schema, stockInventoryItemLot.RefId.GetValueOrDefault());

                        // 1. Lấy chi tiết BOM
                        var listIVAssemblyDetail = dc.IVassemblydetail.GetListObject(ConnectionData.Schema, "WHERE FK_AssemblyId=@FK_AssemblyId", "@FK_AssemblyId", stockInventoryItemLot.RefId);

                        if (listIVAssemblyDetail != null)
                        {
                            foreach (var detailIVAssemblyDetail in listIVAssemblyDetail)
                            {
                                // Each bill-of-materials line adds one component row per unit of
                                // its quantity, so a line of 4 adds four rows to this card.
                                for (int j = 0; j < detailIVAssemblyDetail.Quantity; j++)
                                {
                                    // Tạo 1 component AssetComponent
                                    ITAssetComponent itAssetComponent = new ITAssetComponent();
                                    itAssetComponent.ComponentId = Guid.NewGuid();
                                    itAssetComponent.FK_AssetId = asset.AssetId;
                                    itAssetComponent.FK_InventoryItemId = detailIVAssemblyDetail.FK_InventoryItemDetailId;
                                    itAssetComponent.Quantity = nCount;
                                    itAssetComponent.InstalledDate = currentTime; // ⭐ Server time (NOT client time)
                                    itAssetComponent.InstalledUser = master.CreateUser;

                                    dc.ITassetcomponent.InsertOnSubmit(ConnectionData.Schema, itAssetComponent);
                                }
                            }
                        }

                        // ⭐ Cập nhật tên tài sản (hiển thị) nếu cần
                        if (ivAssembly != null)
                        {
                            // When the assembly row exists, the card name gains its assembly
                            // number in brackets.
                            asset.ITAssetName = inventoryItem.InventoryItemName + " [" + ivAssembly.AssemblyNo + "]";
                        }
                    }
                }

                // Queued per card; the caller's SubmitChanges writes cards and components.
                dc.ITasset.InsertOnSubmit(ConnectionData.Schema, asset);
            }
        }

        /// <summary>
        /// Lấy danh sách phiếu xuất để chuyển kho/xuất NCC
        /// </summary>
        public async Task<List<view_IVStockTransactionOut>> GetTransactionOutTransfer(string keyword, Guid toStockId, DateTime startTime, DateTime endTime)
        {
            List<view_IVStockTransactionOut> items = new List<view_IVStockTransactionOut>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The time window parameters come first; @Keyword is appended only when a keyword
                // is used.
                List<object> parameters = new List<object> { "@startTime", startTime, "@endTime", endTime };

                // Dùng &/| rồi đổi thành AND/OR
                string sql = @" & Inactive=0 & TransactionStatus = '1'";

                if (!string.IsNullOrEmpty(keyword))
                {
                    sql += " & (ShortCode LIKE N'%' + @Keyword + N'%' | InvoiceNo LIKE N'%' + @Keyword + N'%' | CustomerCode LIKE N'%' + @Keyword + N'%' | DeliveryPerson LIKE N'%' + @Keyword + N'%')";
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }

                // Chỉ lấy phiếu ĐẾN kho thuộc về user này
                if (toStockId != Guid.Empty)
                {
                    // Phiếu chuyển kho đến đây (62) hoặc nhập điều chỉnh nguồn đến đây (71)
                    sql += $" & FK_TransactionType IN ('62', '71') & FK_ToStock='{toStockId}'";
                }
                else
                {
                    // Nếu không có kho đến, chỉ lấy phiếu xuất NCC (63)
                    sql += $" & FK_TransactionType='63'";
                }

                // Replace runs over the whole fragment; the values written in are a Guid and fixed
                // type codes, which contain neither & nor |, and the keyword stays a parameter.
                sql = sql.Replace("&", "AND");
                sql = sql.Replace("|", "OR");

                // The fragment opens with its own AND, so it follows the window directly: no
                // keyword and Guid.Empty give WHERE CreateDate BETWEEN @startTime AND @endTime AND
                // Inactive=0 AND TransactionStatus = '1' AND FK_TransactionType='63' ORDER BY
                // CreateDate DESC.
                items = dc.VIewivstocktransactionout.GetListObject(
                    this.ConnectionData.Schema,
                    "WHERE CreateDate BETWEEN @startTime AND @endTime " + sql + " ORDER BY CreateDate DESC",
                    parameters.ToArray()
                );
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return items;
        }


        /// <summary>
        /// Lấy danh sách tài sản theo phiếu xuất
        /// </summary>
        public async Task<List<view_ITAsset>> GetITAssetByTransactionOut(Guid transactionOutId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Lists only cards already assigned to an employee, the opposite set to the
                // unassigned cards that Delete and Unpost mark with status 6.
                var items = dc.VIewitasset.GetListObject(this.ConnectionData.Schema, "WHERE A.CurrentEmployeeUsed IS NOT NULL AND A.RefNo=@RefNo", "@RefNo", transactionOutId);
                return items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách phiếu xuất đến kho của user
        /// </summary>
        public async Task<List<view_IVStockTransactionOut>> GetTransactionOutTransfer(Guid toStockId, DateTime startTime, DateTime endTime)
        {
            List<view_IVStockTransactionOut> items = new List<view_IVStockTransactionOut>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string where = @" AND Inactive=0 AND TransactionStatus = '1'";

                // Chỉ lấy phiếu ĐẾN kho thuộc về user này
                if (toStockId != Guid.Empty)
                {
                    where += $" AND FK_TransactionType IN ('62', '71') AND FK_ToStock='{toStockId}'";
                }
                else
                {
                    where += $" AND FK_TransactionType='63'";
                }

                // Same filters as the keyword overload, written with AND directly; BETWEEN
                // includes both ends of the window.
                items = dc.VIewivstocktransactionout.GetListObject(this.ConnectionData.Schema, "WHERE CreateDate BETWEEN @startTime AND @endTime " + where + " ORDER BY CreateDate DESC", "@startTime", startTime, "@endTime", endTime);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return items;
        }

        public async Task<List<view_IVStockTransactionIn>> GetTransactionInList(Guid stockId, string dataPeriod)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> parameters = new List<object>();
                // Only active stock-in slips at status 1: with both filters the text becomes WHERE
                // Inactive=0 AND TransactionStatus=1 AND FK_Stock = '…' AND DataPeriod =
                // @DataPeriod ORDER BY ShortCode ASC, and with neither the trailing & is trimmed
                // off.
                string sql = "WHERE Inactive=0 & TransactionStatus=1 &";
                if (stockId != Guid.Empty)
                    sql += $" FK_Stock = '{stockId}' &";

                if (!string.IsNullOrEmpty(dataPeriod))
                {
                    sql += " DataPeriod = @DataPeriod &";
                    parameters.Add("@DataPeriod");
                    parameters.Add(dataPeriod);
                }

                sql = sql.TrimEnd('&');
                sql = sql.Replace("&", "AND");
                sql += " ORDER BY ShortCode ASC";

                return dc.VIewivstocktransactionin.GetListObject(this.ConnectionData.Schema, sql, parameters.ToArray());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách hàng hóa
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetInventoryItemList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unfiltered: every row of the item view.
                List<view_IVInventoryItem> items = dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema);
                return items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách nhà cung cấp (cho xuất NCC)
        /// </summary>
        public async Task<List<view_IVInventorySupplier>> GetInventorySupplierList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unfiltered: every row of the supplier view.
                List<view_IVInventorySupplier> items = dc.VIewivinventorysupplier.GetListObject(this.ConnectionData.Schema);
                return items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách đơn bán hàng
        /// </summary>
        public async Task<List<GLOrder>> GetGLOrderList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active orders only.
                List<GLOrder> items = dc.GLorder.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0");
                return items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách đơn sản xuất
        /// </summary>
        public async Task<List<view_GLProductionOrder>> GetGLProductionOrderList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unfiltered: every row of the production order view.
                List<view_GLProductionOrder> items = dc.VIewglproductionorder.GetListObject(this.ConnectionData.Schema);
                return items;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        #endregion

        #region Logic Tự động nhập kho BTP cho phiếu xuất đóng gói
        /// <summary>
        /// Tự động tạo và ghi sổ phiếu nhập kho BTP khi đã xuất BTP đi đóng gói.
        /// </summary>
        public void AutoCreateAndPostStockInForBTP(IDataContext dc, ElleDor.IVStockTransactionOut master, List<IVStockTransactionOutDetail> outDetails, string userId, string dataPeriod, DateTime currentTime)
        {
            // Called by Post on its own context with the lines just booked; it queues a posted
            // type 22 stock-in at FK_ToStock mirroring every out line. It throws, which Post turns
            // into a failed result, when the destination is missing or equals the source stock.
            if (master.FK_ToStock == null || master.FK_ToStock == Guid.Empty)
                throw new Exception("Phiếu XUẤT BTP ĐỂ ĐÓNG GÓI chưa chọn KHO ĐẾN (kho trung gian)!\nKhông thể tự động nhập kho.");

            Guid destinationStockId = master.FK_ToStock.Value;
            if (destinationStockId == master.FK_Stock)
                throw new Exception("Kho đến trùng kho xuất — không thể tự nhập vào chính nó!");

            // Idempotent guard: if a 22 phiếu already references this phiếu xuất, skip re-creation.
            var existingIn = dc.IVstocktransactionin.GetObject(
                ConnectionData.Schema,
                "WHERE Inactive=0 AND RefNo=@RefNo AND FK_TransactionType=@T",
                "@RefNo", master.Id, "@T", 22);
            // An active type 22 slip already pointing at this master ends the method before any
            // booking and before the status change at the end, so the out slip then keeps the
            // status 1 set by Post.
            if (existingIn != null) return;

            // 1. Tạo shortcode và ID cho phiếu nhập
            string transactionTypeCode = dc.IVstocktransactiontype.GetObject(ConnectionData.Schema, "WHERE TransactionTypeId=@TransactionTypeId", "@TransactionTypeId", 22)?.Code ?? "NK";
            string stockCode = dc.IVstock.GetObject(ConnectionData.Schema, "WHERE StockId=@StockId", "@StockId", destinationStockId)?.StockCode ?? "XX";
            // The stock-in short code uses the type 22 code, falling back to NK, the destination
            // stock's code, and the out slip's year and period.
            string shortCode = Helpers.InventoryHelper.GenerateShortCode(
                dc,
                transactionTypeCode,
                stockCode,
                $"{master.TransactionDate:yy}",
                dataPeriod
            );

            Guid inMasterId = Guid.NewGuid();

            // The stock-in is created already posted, status 1 with completion user and time, and
            // copies the out slip's totals, TransactionDate and period; RefNo holds the out slip's
            // Id, which is how this method and ReverseAutoStockInForBTP find it.
            var inMaster = new ElleDor.IVStockTransactionIn()
            {
                Id = inMasterId,
                ShortCode = shortCode,
                FK_Stock = destinationStockId,
                FK_TransactionType = 22, // Nhập kho BTP
                RefNo = master.Id,
                Note = $"Tự động nhập từ phiếu xuất BTP [{master.ShortCode}]",
                TotalItem = master.TotalItem,
                TotalPrice = master.TotalPrice,
                CreateUser = userId,
                Inactive = false,
                ModifyUser = userId,
                ModifyDate = currentTime,
                CreateDate = currentTime,
                TransactionDate = master.TransactionDate,
                DataPeriod = dataPeriod,
                TransactionStatus = 1,
                CompleteUser = userId,
                CompleteDate = currentTime
            };

            dc.IVstocktransactionin.InsertOnSubmit(ConnectionData.Schema, inMaster);

            int lineNumber = 1;
            foreach (var outDetail in outDetails)
            {
                // Lấy số PI từ view chi tiết xuất để nối vào traceability
                string outPi = dc.VIewivstocktransactionoutdetail.GetObject(ConnectionData.Schema, "WHERE DetailId=@DetailId", "@DetailId", outDetail.DetailId).SoPi;

                // Quantity and total are copied from the out line and the unit price is
                // recomputed: 120 over 8 gives 15, and a zero quantity falls back to the out
                // line's Price.
                decimal qty = outDetail.Quantity;
                decimal totalPrice = outDetail.TotalPrice;
                decimal unitPrice = qty != 0 ? totalPrice / qty : outDetail.Price;

                // VAT is zero, so the net and gross totals both equal the out line's total; lot,
                // expiry and order links carry over unchanged, and the PI number read from the
                // out-line view is kept for tracing.
                var inDetail = new ElleDor.IVStockTransactionInDetail()
                {
                    DetailId = Guid.NewGuid(),
                    FK_TransactionId = inMasterId,
                    FK_InventoryItem = outDetail.FK_InventoryItem,
                    Quantity = qty,
                    Price = unitPrice,
                    VAT = 0,
                    TotalPriceNotVAT = totalPrice,
                    VATAmount = 0,
                    TotalPrice = totalPrice,
                    Note = outDetail.Note,
                    LotNo = outDetail.LotNo,
                    ExpiryDate = outDetail.ExpiryDate,
                    LineNumber = lineNumber++,
                    TransactionRefId = null,
                    ActualDate = master.TransactionDate, // TransactionDate là ngày thực tế
                    PiNumber = outPi,
                    FK_UseDGForDH = outDetail.FK_GLOrderId,
                    FK_UseDGForSP = outDetail.FK_OrderId
                };

                // ⭐ UpsertInventory ghi nhận vào kho đích (qtyIn & valIn)
                inDetail.TransactionRefId = Helpers.InventoryHelper.UpsertInventory(
                    dc: dc,
                    stockId: destinationStockId,
                    itemId: inDetail.FK_InventoryItem.GetValueOrDefault(),
                    lotNo: inDetail.LotNo,
                    expiryDate: inDetail.ExpiryDate == DateTime.MinValue ? null : inDetail.ExpiryDate,
                    dataPeriod: dataPeriod,
                    qtyIn: qty,
                    qtyOut: 0,
                    valIn: totalPrice,
                    valOut: 0,
                    refMasterId: inMasterId,
                    refDetailId: inDetail.DetailId,
                    refNo: master.Id, // Traceability: Tham chiếu ngược về phiếu xuất nguồn
                    refCode: shortCode,
                    transType: "IN",
                    transactionTypeId: 22,
                    userName: userId,
                    description: inDetail.Note ?? inMaster.Note,
                    expectedRowVersion: null,
                    supplierId: null,
                    actualDate: inDetail.ActualDate,
                    piNumber: inDetail.PiNumber
                );

                // Each line has been booked as IN at the destination, with the quantity and value
                // the out line took from the source and no supplier, before the row is queued.
                dc.IVstocktransactionindetail.InsertOnSubmit(ConnectionData.Schema, inDetail);
            }

            // Cập nhật trạng thái phiếu xuất để kiểm soát quy trình:
            // Status = 2: Đã điều chuyển xuất kho (giữ trên sổ)
            master.TransactionStatus = 2;
            // Status 2 is counted as posted by Post and GuardPostedTransaction alongside 1, and
            // Unpost accepts it.
            dc.IVstocktransactionout.Update(ConnectionData.Schema, master);
        }

        /// <summary>
        /// Tự động hủy ghi sổ phiếu nhập kho được tạo từ phiếu xuất BTP
        /// nhằm hoàn tác toàn bộ biến động kho khi phiếu gốc bị hủy ghi sổ.
        /// </summary>
        public void ReverseAutoStockInForBTP(IDataContext dc, ElleDor.IVStockTransactionOut master, string userId)
        {
            // Tìm phiếu nhập 22 tự động do phiếu xuất này sinh ra
            var inMaster = dc.IVstocktransactionin.GetObject(
                ConnectionData.Schema,
                "WHERE Inactive=0 AND RefNo=@RefNo AND FK_TransactionType=@T",
                "@RefNo", master.Id, "@T", 22
            );

            // No active type 22 slip for this master means there is nothing to undo.
            if (inMaster == null) return;

            // Uses the stock-in's own stored period, or its TransactionDate's month when that is
            // empty.
            string dataPeriod = !string.IsNullOrEmpty(inMaster.DataPeriod)
                ? inMaster.DataPeriod
                : inMaster.TransactionDate.ToString("yyyyMM");

            // Lấy chi tiết phiếu nhập 22 để trừ lùi kho đích
            var inDetails = dc.IVstocktransactionindetail.GetListObject(
                ConnectionData.Schema,
                "WHERE FK_TransactionId=@FK_TransactionId",
                "@FK_TransactionId", inMaster.Id
            );

            // Each stock-in line is reversed as REV at the destination with negated inbound
            // quantity and value, the same lot and no supplier.
            foreach (var detail in inDetails)
            {
                // Trừ kho đích (đảo lượt nhập)
                Helpers.InventoryHelper.UpsertInventory(
                    dc: dc,
                    stockId: inMaster.FK_Stock,
                    itemId: detail.FK_InventoryItem.GetValueOrDefault(),
                    lotNo: detail.LotNo,
                    expiryDate: detail.ExpiryDate,
                    dataPeriod: dataPeriod,
                    qtyIn: -detail.Quantity,
                    qtyOut: 0,
                    valIn: -detail.TotalPrice,
                    valOut: 0,
                    refMasterId: inMaster.Id,
                    refDetailId: detail.DetailId,
                    refNo: master.Id, // Cho biết lệnh hủy phát sinh từ phiếu xuất kho
                    refCode: inMaster.ShortCode,
                    transType: "REV",
                    transactionTypeId: inMaster.FK_TransactionType,
                    userName: userId,
                    description: $"Hủy tự động nhập BTP theo phiếu xuất {master.ShortCode}",
                    expectedRowVersion: null,
                    supplierId: null,
                    actualDate: detail.ActualDate,
                    piNumber: detail.PiNumber
                );

                // Cleared so the stock-in line no longer points at a live booking.
                detail.TransactionRefId = null;
                dc.IVstocktransactionindetail.Update(ConnectionData.Schema, detail);
            }

            // Cập nhật trạng thái phiếu nhập sang trạng thái hủy / vô hiệu
            inMaster.TransactionStatus = 0;
            // The stock-in ends inactive at status 0; its lines stay stored and its ModifyUser
            // records who reversed it.
            inMaster.Inactive = true;
            inMaster.ModifyUser = userId;
            dc.IVstocktransactionin.Update(ConnectionData.Schema, inMaster);
        }
        #endregion
    }
}
