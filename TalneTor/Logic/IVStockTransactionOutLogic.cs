/*
 * Keeps outgoing stock slips, their lines, the per-period stock balances and two inventory ledgers
 * in step, and provides the lookups a slip screen needs. Every method that reads or writes the
 * database itself creates its own IDataContext, opens it and closes it in finally, so calls share
 * nothing except the ConnectionData passed to the constructor. The methods that change stock
 * follow one pattern for each line: find the item balance and the lot balance for the slip's
 * stock, the item and the current yyMM period, work out the balance before and after, move
 * OutQuantity, queue ledger rows, and call SubmitChanges once at the end. Create, Update,
 * CreateChild and CreateOrUpdateChildOnly issue or adjust stock. Delete, DeleteChild and DeleteUse
 * give stock back and record negative outward quantities. Create also makes asset rows for slips
 * of transaction type 66, and DeleteUse changes the status of some of those assets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Business logic for issue slips and their lines. Every method opens its own data context and
    /// closes it in finally.
    /// </summary>
    public class IVStockTransactionOutLogic : BaseLogic
    {
        /// <summary>
        /// Passes the connection data to the base class. Every method below reads the connection
        /// string and the schema name from ConnectionData.
        /// </summary>
        public IVStockTransactionOutLogic(BaseLogicConnectionData data)
                      : base(data)
        {
        }

        //// Get list
        public async Task<List<view_IVStockTransactionOut>> GetList()
        {
            // No condition is passed, so this overload has none of the Inactive, type or
            // stock-role filters that the search overload below applies.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The schema from ConnectionData is passed to every query in this class, so one
                // instance always works on a single schema.
                return dc.VIewivstocktransactionout.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again unchanged, so callers see the data layer's
                // own error. The finally block below closes the context on the way out.
                throw ex;
            }
            finally
            {
                // Close runs on every path, including the early returns and the throws, so no
                // method leaves its context open.
                dc.Close();
            }
        }
        //// Get list with search
        public async Task<List<view_IVStockTransactionOut>> GetList(string keyword, int transactionTypeId, string userId)
        {
            // The role lookup and the slip query run on this one context, opened once below.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // The context must be open before the role query, because the stock list it builds
                // goes into the slip filter.
                dc.Open();
                // The stock ids the account holds roles for are turned into a quoted,
                // comma-separated list for the IN clause below.
                string lsStock = string.Join(", ", dc.MEnurolestock.GetListObject(ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId",
                    "@FK_AccountId", userId).Select(a => a.FK_StockId).Select(b => $"'{b}'").ToList());
                // The filter is built with "&" and "|" as placeholders for AND and OR, so a
                // trailing joiner can be trimmed before the words are put in. With a keyword, type
                // 5 and one stock, the result reads "WHERE Inactive=0 AND ShortCode like ... AND
                // FK_TransactionType = '5' AND FK_Stock IN ('...')".
                string condition = "WHERE Inactive=0 &";
                // When the keyword is null or empty, no keyword clause is added and no @Keyword
                // argument is bound.
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The pattern is assembled in SQL from the bound @Keyword parameter, so the
                    // typed text is never pasted into the query string. The N prefix makes the
                    // wildcard a Unicode literal, so a keyword such as "ab" matches any ShortCode
                    // that contains "ab".
                    condition += " ShortCode like N'%' + @Keyword + '%' & ";
                }
                // A type id of 0 or less means any type, and no type clause is added.
                if (transactionTypeId > 0)
                {
                    // The id is an int, so only digits and a minus sign can end up in the SQL text
                    // here.
                    condition += $" FK_TransactionType = '{transactionTypeId}' & ";
                }
                // lsStock is empty when the account has no stock role rows, because Join over an
                // empty list gives an empty string.
                if (!string.IsNullOrEmpty(lsStock))
                {
                    // Two stock ids give a clause such as FK_Stock IN ('id1', 'id2'). Each id was
                    // wrapped in quotes when the list was built.
                    condition += $" FK_Stock IN ({lsStock}) &";
                } else
                {
                    // With no stock roles the filter compares against Guid.Empty instead of
                    // writing an empty IN list, which SQL cannot parse.
                    condition += $" FK_Stock = '{Guid.Empty}' &";
                }
                // Trim removes the trailing space first, so the TrimEnd calls can see a final "|"
                // or "&".
                condition = condition.Trim();
                // No clause adds a "|" any more, so the two "|" steps below change nothing.
                condition = condition.TrimEnd('|');
                // Any "|" left after the trim would become OR.
                condition = condition.Replace("|", "OR");
                // The stock clause is always added and always ends with "&", so this step always
                // removes one trailing joiner. For example, "WHERE Inactive=0 & FK_Stock IN ('x')
                // &" becomes "WHERE Inactive=0 & FK_Stock IN ('x') ".
                condition = condition.TrimEnd('&');
                // Every remaining "&" turns into AND. This works only because no value in the SQL
                // text can contain "&": the keyword is a parameter, and the other values are ints
                // and Guids.
                condition = condition.Replace("&", "AND");
                // The ORDER BY is appended after the trimming so that the TrimEnd calls cannot
                // affect it.
                condition += " ORDER BY ShortCode asc";
                // @Keyword is bound only when the keyword clause was added. This keeps the
                // argument list in step with the placeholders in the SQL.
                object[] args = string.IsNullOrEmpty(keyword) ? new object[0] : new object[] { "@Keyword", keyword };
                // args is a flat list of name and value pairs, here either empty or the single
                // @Keyword pair.
                return dc.VIewivstocktransactionout.GetListObject(ConnectionData.Schema, condition, args);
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
        //// Get page transaction out
        public async Task<List<view_IVStockTransactionOut>> GetPage(string keyword, int? page)
        {
            try
            {
                // The page size is fixed at 10 rows. A null page keeps skip at 0 and returns the
                // first 10.
                int take = 10;
                int skip = 0;
                // Only a page number that was actually given changes skip. For example, page 1
                // gives (1 - 1) * 10 = 0.
                if (page != null)
                {
                    // Pages are 1-based: page 3 with 10 per page skips 20 rows. Page 0 or a
                    // negative page would give a negative skip, which is clamped to 0.
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                // This overload opens no context of its own. All database work happens in the
                // Take/Skip overload.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike the search overload of GetList, this query has no Inactive filter and no
        /// stock-role filter. Only the keyword narrows the rows.
        /// </summary>
        public async Task<List<view_IVStockTransactionOut>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // The condition starts empty, so without a keyword only the ORDER BY is sent.
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Only the keyword clause can add a WHERE, so with no keyword the query is
                    // just ordered by ShortCode.
                    condition += " WHERE ShortCode like N'%' + @Keyword + '%' | ";
                }

                // With a keyword, " WHERE ShortCode like ... | " trims to end in "|". TrimEnd then
                // removes that "|", so no OR survives.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // Rows come in ShortCode order before Take and Skip pick the page out of them.
                condition += " ORDER BY ShortCode asc";

                // @Keyword is bound only when the condition mentions it, as in GetList.
                object[] args = string.IsNullOrEmpty(keyword) ? new object[0] : new object[] { "@Keyword", keyword };
                // "*" asks for every view column. Take and Skip are passed through as given and
                // are not checked here.
                return dc.VIewivstocktransactionout.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        //// Get list and page with tuple
        public async Task<Tuple<List<view_IVStockTransactionOut>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // This context serves only the count query. GetPage opens and closes another one for
            // the page rows.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // The count is taken over the rows the keyword filter matches, as in the page, so
                // it is the total of the matches.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewivstocktransactionout.GetListObject(ConnectionData.Schema)
                    : dc.VIewivstocktransactionout.GetListObject(ConnectionData.Schema, "WHERE ShortCode like N'%' + @Keyword + '%'", "@Keyword", keyword);
                // The page is loaded through GetPage on its own connection. The connection opened
                // here is used only for the count.
                var data = await GetPage(keyword, Take, Skip);

                // The total is the Count of a fully loaded list of every matching row. Because the
                // count and the page use the same keyword filter, a caller can work out the page
                // count from it. For example, 23 matches at 10 per page give 3 pages.
                return new Tuple<List<view_IVStockTransactionOut>, int>(data, list.Count);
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

        //// Get Sames
        public async Task<List<view_IVStockTransactionOut>> GetSameList(Guid Id)
        {
            // The single query below runs on this context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This is the fixed upper limit on how many other slips are returned.
                int take = 10;

                // Returns at most 10 slips, any except the one given, with no ordering applied.
                return dc.VIewivstocktransactionout.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ",take, 0, "@Id", Id);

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

        //// Get item
        public async Task<view_IVStockTransactionOut> GetDetails(Guid Id)
        {
            // The single lookup below runs on this context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns the view row for this id. It is null when no slip has the id.
                return dc.VIewivstocktransactionout.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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

        //// Get transaction out detail list
        public async Task<List<view_IVStockTransactionOutDetail>> GetChildList(Guid Id)
        {
            // This query reads the line view, not the line table.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Lists every line of the slip with the given id.
                return dc.VIewivstocktransactionoutdetail.GetListObject(ConnectionData.Schema, "WHERE FK_TransactionOutId=@FK_TransactionOutId", "@FK_TransactionOutId", Id);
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

        //// Get Child
        public async Task<view_IVStockTransactionOutDetail> GetChildDetails(Guid DetailId)
        {
            // The single lookup below runs on this context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The line is matched on DetailId alone, so the caller does not need to know which
                // slip it belongs to.
                return dc.VIewivstocktransactionoutdetail.GetObject(ConnectionData.Schema, " WHERE DetailId=@DetailId", "@DetailId", DetailId);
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
        //// Create item
        public async Task<IVStockTransactionOut> Create(IVStockTransactionOutLogicInputDto input)
        {
            // This value is used as the quantity of each asset component row, so every component
            // row records 1.
            int log = 1;
            // The header, every line, the balances, the ledgers and any assets are all queued on
            // this one context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // The context must be open before CurrentTime, because the time is read from the
                // database.
                dc.Open();
                // The database clock, not the local one, sets the period and the timestamps, so
                // all of them agree with the server.
                DateTime currentTime = dc.CurrentTime();
                // Balances are kept per period key in yyMM form, two year digits then two month
                // digits. Only the current period's rows are read and changed.
                string dataPeriod = currentTime.ToString("yyMM");

                IVStockTransactionOut item = new IVStockTransactionOut();
                // The new id is the key that the lines (FK_TransactionOutId), the ledger rows
                // (RefId) and the assets (RefNo) all point back to.
                item.Id = Guid.NewGuid();
                item.ShortCode = input.ShortCode;
                item.FK_Stock = input.FK_Stock;
                item.FK_TransactionType = input.FK_TransactionType;
                item.InvoiceNo = input.InvoiceNo;
                item.RefNo = input.RefNo;
                item.Note = input.Note;
                item.TotalItem = input.TotalItem;
                item.TotalPrice = input.TotalPrice;
                item.InvoiceDate = input.InvoiceDate;
                // A new slip is always active, so the search overload of GetList shows it and
                // Delete will act on it.
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                // CreateDate and ModifyDate share one server time value, so a fresh slip shows
                // equal create and modify times.
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.FK_ToStock = input.FK_ToStock;
                item.TheMover = input.TheMover;
                item.InfoVehicle = input.InfoVehicle;

                // The header is queued before any line, and the lines point to its Id.
                dc.IVstocktransactionout.InsertOnSubmit(ConnectionData.Schema, item);
                //// Insert child
                int total = input.lsIVStockTransactionOutDetail.Count;
                int p = 0;

                // Each input line goes through the same fixed steps: insert the line, issue from
                // the item balance, issue from the lot balance, write both ledger rows, then make
                // assets for type 66.
                foreach (var child in input.lsIVStockTransactionOutDetail)
                {
                    IVStockTransactionOutDetail childInsert = new IVStockTransactionOutDetail();
                    // Each line gets a fresh DetailId. Both ledger rows store it as their detail
                    // reference.
                    childInsert.DetailId = Guid.NewGuid();
                    childInsert.FK_TransactionOutId = item.Id;
                    childInsert.FK_InventoryItem = child.FK_InventoryItem;
                    childInsert.Quantity = child.Quantity;
                    childInsert.Price = child.Price;
                    childInsert.TotalPrice = child.TotalPrice;
                    childInsert.Note = child.Note;
                    childInsert.LotNo = child.LotNo;
                    childInsert.ExpiryDate = child.ExpiryDate;
                    childInsert.TransactionRefId = child.TransactionRefId;
                    // The line is queued before its stock check. If the check throws, the line is
                    // never saved, because SubmitChanges is not reached.
                    dc.IVstocktransactionoutdetail.InsertOnSubmit(ConnectionData.Schema, childInsert);

                    // The item is read here only so its name can appear in the errors below.
                    IVInventoryItem nameIvItem = dc.IVinventoryitem.GetObject(ConnectionData.Schema, childInsert.FK_InventoryItem.GetValueOrDefault());
                    // The balance row is keyed by the slip's stock, the line's item and the
                    // current period only. A balance held in an earlier period is not found here.
                    IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(ConnectionData.Schema,
                        "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod",
                        "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", childInsert.FK_InventoryItem, "@DataPeriod", dataPeriod);

                    // The balance before the issue is In minus Out, e.g. In 100 and Out 30 give
                    // 70. Issuing 5 then gives an after value of 65, and Out becomes 35.
                    decimal beforeQty = SIItem == null ? 0M : (SIItem.InQuantity - SIItem.OutQuantity);
                    // afterQty can go below zero. For example, a balance of 3 and an issue of 5
                    // give -2, and nothing here stops that.
                    decimal afterQty = beforeQty - childInsert.Quantity;

                    // Issuing needs a balance row for this stock, item and current period. Without
                    // one the whole slip is refused, and SubmitChanges below is never reached.
                    if (SIItem != null)
                    {
                        // Only OutQuantity moves. InQuantity stays as it was, so the balance In
                        // minus Out falls by the issued quantity.
                        SIItem.OutQuantity = SIItem.OutQuantity + childInsert.Quantity;
                        // The update names the row by its StockInventoryId, so only the balance
                        // row found above is changed.
                        dc.IVstockinventoryitem.Update(ConnectionData.Schema, SIItem, $" WHERE StockInventoryId = '{SIItem.StockInventoryId}'");
                    } else
                    {
                        // The message names the item that was read for this line.
                        throw new Exception($"Sản phẩm [{nameIvItem.InventoryItemName}] không có tồn kho! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                    }

                    // ISNULL on both sides lets a line with no lot number match the lot row whose
                    // Lot is null or empty.
                    IVStockInventoryItemLot SIItemLot = dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema,
                        "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod",
                        "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", childInsert.FK_InventoryItem, "@Lot", childInsert.LotNo, "@DataPeriod", dataPeriod);
                    // Lot quantities are nullable. Lifted decimal? arithmetic makes beforeLotQty
                    // null when either quantity is null, and afterLotQty is then null as well.
                    decimal? beforeLotQty = SIItemLot == null ? 0M : (SIItemLot.InQuantity - SIItemLot.OutQuantity);
                    decimal? afterLotQty = beforeLotQty - childInsert.Quantity;

                    // A lot balance row is needed for every line, including lines with no lot
                    // number, which match the empty lot row.
                    if (SIItemLot != null)
                    {
                        // As with the item balance, only the lot's OutQuantity is raised.
                        SIItemLot.OutQuantity = SIItemLot.OutQuantity + childInsert.Quantity;
                        // The lot update is also pinned to the row's own id.
                        dc.IVstockinventoryitemlot.Update(ConnectionData.Schema, SIItemLot, $" WHERE StockInventoryLotId = '{SIItemLot.StockInventoryLotId}'");
                    }
                    else
                    {
                        throw new Exception($"Sản phẩm [{nameIvItem.InventoryItemName}] không có tồn kho lô hàng [{childInsert.LotNo}]! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                    }

                    // Each line writes one item ledger row and one lot ledger row. Both carry the
                    // before and after balances worked out above, and both point back to the slip
                    // and the line.
                    IVInventoryLedger InvLedger = new IVInventoryLedger()
                    {
                        InventoryLedgerId = Guid.NewGuid(),
                        FK_InventoryItemId = (Guid)childInsert.FK_InventoryItem,
                        FK_StockId = item.FK_Stock,
                        RefId = childInsert.FK_TransactionOutId,
                        RefNo = string.Empty,
                        RefDetailId = childInsert.DetailId,
                        InwardQuantity = 0M,
                        OutwardQuantity = childInsert.Quantity,
                        BeforeQuantity = beforeQty,
                        AfterQuantity = afterQty,
                        CreateUser = item.CreateUser,
                        CreateDate = dc.CurrentTime()
                    };
                    // The item ledger row is queued here and saved with everything else at
                    // SubmitChanges.
                    dc.IVinventoryledger.InsertOnSubmit(ConnectionData.Schema, InvLedger);

                    // The lot ledger also stores the line's lot number and expiry date, so each
                    // lot's movements can be read back from it.
                    IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot()
                    {
                        InventoryLedgerLotId = Guid.NewGuid(),
                        FK_InventoryItemId = (Guid)childInsert.FK_InventoryItem,
                        FK_StockId = item.FK_Stock,
                        LotNo = childInsert.LotNo,
                        LotDate = childInsert.ExpiryDate,
                        RefId = childInsert.FK_TransactionOutId,
                        RefNo = string.Empty,
                        RefDetailID = childInsert.DetailId,
                        InwardQuantity = 0M,
                        OutwardQuantity = childInsert.Quantity,
                        BeforeQuantity = beforeLotQty,
                        AfterQuantity = afterLotQty,
                        CreateUser = item.CreateUser,
                        CreateDate = dc.CurrentTime()
                    };
                    // After this line, the slip's line has its balances moved and both ledger rows
                    // queued. The asset step below applies only to some transaction types.
                    dc.IVinventoryledgerlot.InsertOnSubmit(ConnectionData.Schema, InvLedgerLot);

                    // Create Asset if use
                    if (item.FK_TransactionType == 66)
                    {
                        // The item is read once per line. Its ItemType and name are copied into
                        // every asset made for that line.
                        IVInventoryItem itemInv = dc.IVinventoryitem.GetObject(ConnectionData.Schema, child.FK_InventoryItem); 
                        // The loop runs once for each whole unit, and a fractional quantity rounds
                        // up. A quantity of 2.5 runs for i = 0, 1 and 2, which makes 3 assets.
                        for (int i = 0; i < child.Quantity; i++)
                        {
                            // Every asset code starts with the same two-letter prefix.
                            string codePrefix = "IA";
                            // Each unit draws its own queue number, so a slip of 3 units takes
                            // three numbers in a row.
                            int codeSuffix = Utils.GetQueueNumber(ConnectionData, typeof(ITAsset).Name, Guid.Empty, 1);
                            // The code is "IA" followed by the number padded to 8 digits, e.g. 42
                            // becomes "IA00000042".
                            string assetCode = codePrefix + codeSuffix.ToString().PadLeft(8, '0');

                            // Assets are built only in memory until the insert at the end of this
                            // loop body.
                            ITAsset itemAsset = new ITAsset();
                            // The new AssetId is the key that the component rows below point to
                            // through FK_AssetId.
                            itemAsset.AssetId = Guid.NewGuid();
                            itemAsset.FK_InventoryItemId = child.FK_InventoryItem;
                            itemAsset.AssetCode = assetCode;
                            // An item with no ItemType gives the asset the default int value, 0.
                            itemAsset.ItemType = itemInv.ItemType.GetValueOrDefault();
                            // Every new asset starts with Fk_Status 1. DeleteUse sets 6 on those
                            // that still have no CurrentEmployeeUsed.
                            itemAsset.Fk_Status = 1;
                            itemAsset.CreateUser = item.CreateUser;
                            itemAsset.CreateDate = currentTime;
                            // RefNo ties the asset to this slip. DeleteUse and
                            // GetITAssetByTransactionOut look assets up by it.
                            itemAsset.RefNo = item.Id;
                            // Every asset created here is placed in this same fixed group id.
                            itemAsset.FK_GroupId = Guid.Parse("CBC46C1E-AF16-42A3-8D8A-EB5403D55640");
                            // The asset belongs to the stock the slip issues from, not to
                            // FK_ToStock.
                            itemAsset.FK_Stock = item.FK_Stock;
                            itemAsset.ITAssetName = itemInv.InventoryItemName;

                            // For items of ItemType 1, the lot's RefId is read as an assembly id.
                            // Its detail lines become components of each asset.
                            if (itemInv.ItemType == (int)EnumCommon.ItemType.Assembly)
                            {
                                // Components can be built only when this line's lot balance row
                                // carries a RefId. Without one, the asset keeps the plain item
                                // name and gets no components.
                                if (SIItemLot != null && SIItemLot.RefId != null)
                                {
                                    // The assembly header is used only for its number in the asset
                                    // name, and the null check below covers a missing header.
                                    IVAssembly assembly = dc.IVassembly.GetObject(ConnectionData.Schema, (Guid)SIItemLot.RefId);
                                    // The detail lines are read with the same RefId, whether or
                                    // not the assembly header was found.
                                    List<IVAssemblyDetail> lsAssemblyDetail = dc.IVassemblydetail.GetListObject(ConnectionData.Schema, "WHERE FK_AssemblyId=@FK_AssemblyId", "@FK_AssemblyId", SIItemLot.RefId);
                                    // A null list adds no components. An empty list also adds
                                    // none, because the foreach below does not run.
                                    if (lsAssemblyDetail != null)
                                    {
                                        // Every asset made from this line receives the full set of
                                        // components, so 3 assets from an assembly with 4 parts
                                        // get 12 component rows.
                                        foreach (var itemDetailAssem in lsAssemblyDetail)
                                        {                                                                                   
                                            // One component row is made per unit of each assembly
                                            // detail, e.g. a detail with quantity 2 adds two rows
                                            // to every asset.
                                            for (int y = 0; y < itemDetailAssem.Quantity; y++)
                                            {
                                                // Components are queued before their asset. Both go
                                                // in at the same SubmitChanges.
                                                ITAssetComponent newAssetCom = new ITAssetComponent();
                                                newAssetCom.ComponentId = Guid.NewGuid();
                                                newAssetCom.FK_AssetId = itemAsset.AssetId;
                                                // The component records the part's item id, taken
                                                // from the assembly detail line.
                                                newAssetCom.FK_InventoryItemId = itemDetailAssem.FK_InventoryItemDetailId;
                                                newAssetCom.Quantity = log;
                                                // Components share the slip's server time as their
                                                // install date, and the slip's creator as the
                                                // installer.
                                                newAssetCom.InstalledDate = currentTime;
                                                newAssetCom.InstalledUser = item.CreateUser;
                                                dc.ITassetcomponent.InsertOnSubmit(ConnectionData.Schema, newAssetCom);
                                            }

                                        }
                                    }
                                    // Update ITAsset Name
                                    if (assembly != null)
                                    {
                                        // The assembly number is appended in brackets to the name,
                                        // e.g. "Name [A01]", so assets built from different
                                        // assemblies can be told apart.
                                        itemAsset.ITAssetName = itemInv.InventoryItemName + " [" + assembly.AssemblyNo + "]";
                                    }
                                }
                            }

                            // The asset is queued only after its name may have been changed by the
                            // assembly branch.
                            dc.ITasset.InsertOnSubmit(ConnectionData.Schema, itemAsset);
                        }
                    }
                }
                // Everything queued in the loop is saved together here, so any throw above leaves
                // nothing saved.
                dc.SubmitChanges();

                // The method returns the header entity built in memory, with its new Id. It does
                // not return the view row.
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

        //// Update transaction out and child
        public async Task<bool> Update(Guid transactionOutId, IVStockTransactionOutLogicInputDto input, IProgress<int> progress = null)
        {
            // The header, the lines, the balances and the ledgers for the whole update share this
            // context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One server time sets both the period key and ModifyDate. The ledger rows read
                // the time again.
                DateTime currentTime = dc.CurrentTime();
                string currentPeriod = currentTime.ToString("yyMM");
                // Both audit entries start out empty. logDetail is replaced only in the branch for
                // lines that already exist.
                ElleDor.MongoDb.MgAuditLog log = new ElleDor.MongoDb.MgAuditLog();
                ElleDor.MongoDb.MgAuditLog logDetail = new ElleDor.MongoDb.MgAuditLog();

                // Update transaction out
                var item = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, transactionOutId);
                // An unknown id returns false and changes nothing.
                if (item != null)
                {
                    // Only the listed fields are compared for the audit entry. Changes to other
                    // fields are applied but not logged.
                    log = AuditHelper.CompareObjectInclude(item, input, new List<Expression<Func<IVStockTransactionOut, object>>>
                    {
                        e => e.TotalItem,
                        e => e.TotalPrice,
                        e => e.Note,
                        e => e.TheMover,
                        e => e.InfoVehicle,
                    });

                    // Every editable header field is taken from the input. CreateUser, CreateDate
                    // and Inactive are kept, and Inactive is not checked here.
                    item.ShortCode = input.ShortCode;
                    item.FK_Stock = input.FK_Stock;
                    item.FK_TransactionType = input.FK_TransactionType;
                    item.InvoiceNo = input.InvoiceNo;
                    item.RefNo = input.RefNo;
                    item.Note = input.Note;
                    item.TotalItem = input.TotalItem;
                    item.TotalPrice = input.TotalPrice;
                    item.InvoiceDate = input.InvoiceDate;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.FK_ToStock = input.FK_ToStock;
                    item.TheMover = input.TheMover;
                    item.InfoVehicle = input.InfoVehicle;
                    // The header update is queued first. A throw in the line loop below still
                    // stops everything before SubmitChanges.
                    dc.IVstocktransactionout.Update(ConnectionData.Schema, item);
                } else
                {
                    // The check happens before any line is touched, so an unknown id changes no
                    // line, balance or ledger.
                    return false;
                }

                // Update transaction out detail
                int total = input.lsIVStockTransactionOutDetail.Count;
                int p = 0;
                // Only the lines in the input are handled. A stored line missing from the input is
                // left in place, with its stock still issued.
                foreach (var detail in input.lsIVStockTransactionOutDetail)
                {
                    // The line is rebuilt from the input each time. Fields not copied here keep
                    // the new object's defaults when it is saved.
                    IVStockTransactionOutDetail detailItem = new IVStockTransactionOutDetail();
                    // The line is tied to the header loaded above, whatever slip id the input line
                    // carries.
                    detailItem.FK_TransactionOutId = item.Id;
                    detailItem.FK_InventoryItem = detail.FK_InventoryItem;
                    detailItem.Quantity = detail.Quantity;
                    detailItem.Price = detail.Price;
                    detailItem.TotalPrice = detail.TotalPrice;
                    detailItem.Note = detail.Note;
                    detailItem.LotNo = detail.LotNo;
                    detailItem.ExpiryDate = detail.ExpiryDate;
                    detailItem.TransactionRefId = detail.TransactionRefId;

                    // A line whose DetailId is not found is treated as new and gets a fresh id.
                    // The id sent in is then not used for the row.
                    IVStockTransactionOutDetail checkDetail = dc.IVstocktransactionoutdetail.GetObject(ConnectionData.Schema, detail.DetailId);

                    // The default of 0 is replaced in both branches below.
                    decimal diffQuantity = 0M;
                    if (checkDetail == null)
                    {
                        // A new line issues its whole quantity. For example, a new line of 4 gives
                        // a diff of 4.
                        diffQuantity = detail.Quantity;

                        detailItem.DetailId = Guid.NewGuid();
                        // The new line is inserted with the fresh DetailId set just above.
                        dc.IVstocktransactionoutdetail.InsertOnSubmit(ConnectionData.Schema, detailItem);
                    }
                    else
                    {
                        // Only the stored line and the rebuilt line are compared, on the four
                        // listed fields.
                        logDetail = AuditHelper.CompareObjectInclude(checkDetail, detailItem, new List<Expression<Func<IVStockTransactionOutDetail, object>>>
                        {
                            e => e.Quantity,
                            e => e.Price,
                            e => e.TotalPrice,
                            e => e.Note,
                        });

                        // The diff is the new quantity minus the stored one, e.g. stored 5 and new
                        // 8 give 3, so only the change is added to OutQuantity.
                        diffQuantity = detailItem.Quantity - checkDetail.Quantity;
                        // Keeping the stored id makes the update below target the existing row.
                        detailItem.DetailId = checkDetail.DetailId;
                        dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, detailItem);
                    }

                    // The item is read only so its name can go into the errors below.
                    IVInventoryItem nameIvItem = dc.IVinventoryitem.GetObject(ConnectionData.Schema, detailItem.FK_InventoryItem.GetValueOrDefault());
                    // Balances are looked up with the stock from the input, so a slip moved to
                    // another stock is adjusted in the new stock's rows.
                    IVStockInventoryItem invItem = dc.IVstockinventoryitem.GetObject(ConnectionData.Schema, 
                        "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod",
                        "@FK_StockId", input.FK_Stock, "@FK_InventoryItemId", detail.FK_InventoryItem, "@DataPeriod", currentPeriod);
                    // The balance before this change is In minus Out, as in Create.
                    decimal beforeQty = invItem == null ? 0M : invItem.InQuantity - invItem.OutQuantity;
                    // This subtracts diffQuantity from the opening balance, e.g. a balance of 70
                    // and a diff of 3 give 67.
                    decimal afterQty = beforeQty - diffQuantity;
                    // As in Create, a missing balance row for the current period ends the whole
                    // update with an exception.
                    if (invItem != null)
                    {
                        // A negative diff lowers OutQuantity. For example, changing a line from 8
                        // to 5 gives -3, and 3 units go back into the balance.
                        invItem.OutQuantity = invItem.OutQuantity + diffQuantity;
                        // This update gives no WHERE text, unlike the ones in Create, and leaves
                        // row matching to the data layer.
                        dc.IVstockinventoryitem.Update(ConnectionData.Schema, invItem);
                    } else
                    {
                        // A missing balance row for the current period stops the whole update
                        // before SubmitChanges runs.
                        throw new Exception($"Sản phẩm [{nameIvItem.InventoryItemName}] không có tồn kho! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                    }

                    // Lines with no lot number match the empty lot row through ISNULL, as in
                    // Create.
                    IVStockInventoryItemLot invItemLot = dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema,
                        "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod",
                        "@FK_StockId", input.FK_Stock, "@FK_InventoryItemId", detail.FK_InventoryItem, "@Lot", detail.LotNo, "@DataPeriod", currentPeriod);
                    // Null lot quantities count as 0 here, so a lot row with a null In or Out
                    // still gives a number.
                    decimal beforeLotQty = invItemLot == null ? 0M : invItemLot.InQuantity.GetValueOrDefault(0M) - invItemLot.OutQuantity.GetValueOrDefault(0M);
                    // The lot after-value uses the same diff as the item balance.
                    decimal afterLotQty = beforeLotQty - diffQuantity;

                    // A line with no matching lot row also stops the update, including a line that
                    // has no lot number.
                    if (invItemLot != null)
                    {
                        invItemLot.OutQuantity = invItemLot.OutQuantity + diffQuantity;
                        dc.IVstockinventoryitemlot.Update(ConnectionData.Schema, invItemLot);
                    }
                    else
                    {
                        throw new Exception($"Sản phẩm [{nameIvItem.InventoryItemName}] không có tồn kho lô hàng [{detail.LotNo}]! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                    }

                    // No ledger row is written when a line's quantity is unchanged, so resaving an
                    // untouched slip adds nothing to the ledger.
                    if (diffQuantity != 0M)
                    {
                        // The item ledger row records only the change, not the line's new total.
                        IVInventoryLedger ledger = new IVInventoryLedger();
                        ledger.InventoryLedgerId = Guid.NewGuid();
                        ledger.FK_InventoryItemId = detail.FK_InventoryItem;
                        ledger.FK_StockId = input.FK_Stock;
                        ledger.RefId = detailItem.FK_TransactionOutId;
                        ledger.RefNo = string.Empty;
                        ledger.RefDetailId = detailItem.DetailId;
                        ledger.InwardQuantity = 0M;
                        // OutwardQuantity is the signed diff. For example, a line lowered from 8
                        // to 5 is recorded as -3.
                        ledger.OutwardQuantity = diffQuantity;
                        ledger.BeforeQuantity = beforeQty;
                        ledger.AfterQuantity = afterQty;
                        // Ledger rows written during an update carry the input's ModifyUser as
                        // their creator.
                        ledger.CreateUser = input.ModifyUser;
                        ledger.CreateDate = dc.CurrentTime();
                        dc.IVinventoryledger.InsertOnSubmit(ConnectionData.Schema, ledger);
                    }

                    // The same non-zero test decides the lot ledger row, so the item and lot
                    // ledgers gain rows together or not at all.
                    if (diffQuantity != 0M)
                    {
                        // The lot ledger row also carries the line's lot number and expiry date.
                        IVInventoryLedgerLot ledgerLot = new IVInventoryLedgerLot();
                        ledgerLot.InventoryLedgerLotId = Guid.NewGuid();
                        ledgerLot.FK_InventoryItemId = detail.FK_InventoryItem;
                        ledgerLot.FK_StockId = input.FK_Stock;
                        ledgerLot.LotNo = detail.LotNo;
                        ledgerLot.LotDate = detail.ExpiryDate;
                        ledgerLot.RefId = detailItem.FK_TransactionOutId;
                        ledgerLot.RefDetailID = detailItem.DetailId;
                        ledgerLot.RefNo = string.Empty;
                        ledgerLot.InwardQuantity = 0M;
                        ledgerLot.OutwardQuantity = diffQuantity;
                        ledgerLot.BeforeQuantity = beforeLotQty;
                        ledgerLot.AfterQuantity = afterLotQty;
                        ledgerLot.CreateUser = input.ModifyUser;
                        ledgerLot.CreateDate = dc.CurrentTime();
                        dc.IVinventoryledgerlot.InsertOnSubmit(ConnectionData.Schema, ledgerLot);
                    }
                    // The detail audit entry is sent once per input line, inside the loop.
                    AddMongoLog(logDetail);
                    // Report progress
                    if (progress != null)
                    {
                        // p counts lines only when a progress sink is given. Without one, the
                        // percentage is never computed.
                        p++;
                        // Integer percentage of lines done, e.g. line 3 of 4 reports 75. The list
                        // is not empty when this runs, because the loop runs at least once.
                        int percent = p * 100 / total;
                        // The last line always reports 100, because p then equals total.
                        progress.Report(percent);
                    }
                }
                // Every header, line, balance and ledger change queued in the loop is saved here
                // in one call.
                dc.SubmitChanges();
                // The header audit entry is written only after SubmitChanges returns, so a failed
                // save leaves no header log.
                AddMongoLog(log);

                // true means the header was found and the changes were submitted. Failures come
                // back as exceptions, not as false.
                return true;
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

        //// Delete transaction out
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The header is read from the table, so its Inactive flag can be checked and set.
                IVStockTransactionOut item = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, Id);

                // An unknown id or a slip that is already inactive returns false. A slip is
                // therefore reversed at most once.
                if (item != null && item.Inactive != true)
                {
                    // The reversal applies to the current period's balances, whatever the period
                    // the slip was issued in.
                    DateTime currentTime = dc.CurrentTime();
                    string dataPeriod = currentTime.ToString("yyMM");

                    // The detail lines are read from the view, which carries the line quantities
                    // and lot numbers needed to reverse them.
                    List<view_IVStockTransactionOutDetail> itemChildList = dc.VIewivstocktransactionoutdetail.GetListObject(ConnectionData.Schema, @"WHERE A.FK_TransactionOutId=@FK_TransactionOutId", @"@FK_TransactionOutId", item.Id);
                    // Each line gets both balances restored and both ledger rows written before
                    // the next line is read.
                    foreach (view_IVStockTransactionOutDetail itemChild in itemChildList)
                    {
                        IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(ConnectionData.Schema,
                            "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod",
                            "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@DataPeriod", dataPeriod);

                        // A delete reverses the issue: the balance rises by the line's quantity,
                        // e.g. 65 plus 5 gives 70, and Out goes down by 5.
                        decimal beforeQty = SIItem == null ? 0M : (SIItem.InQuantity - SIItem.OutQuantity);
                        // The line's quantity goes back into the balance. For example, 65 before
                        // and a line of 5 give 70 after.
                        decimal afterQty = beforeQty + itemChild.Quantity;

                        if (SIItem != null)
                        {
                            // Lowering OutQuantity by the line's quantity undoes the amount that
                            // Create added.
                            SIItem.OutQuantity -= itemChild.Quantity;
                            // The balance update is only queued. It is saved at SubmitChanges
                            // along with the rest.
                            dc.IVstockinventoryitem.Update(ConnectionData.Schema, SIItem);
                        }
                        else
                        {
                            // Reversal needs a balance row in the current period. If it is missing
                            // the slip stays active and nothing is saved.
                            throw new Exception("Sản phẩm không có tồn kho, không thể xóa! Vui lòng kiểm tra lại tồn kho sản phẩm."); ;
                        }

                        // The lot row is found with the same ISNULL lot match that Create used.
                        IVStockInventoryItemLot SIItemLot = dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema,
                            "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod",
                            "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@Lot", itemChild.LotNo, "@DataPeriod", dataPeriod);
                        decimal? beforeLotQty = SIItemLot == null ? 0M : (SIItemLot.InQuantity - SIItemLot.OutQuantity);
                        // The lot after-value is null when beforeLotQty is null, because lifted
                        // arithmetic carries the null through.
                        decimal? afterLotQty = beforeLotQty + itemChild.Quantity;

                        // A missing lot row stops the whole delete, as a missing item balance does
                        // above.
                        if (SIItemLot != null)
                        {
                            // The lot's OutQuantity falls by the line's quantity.
                            SIItemLot.OutQuantity = SIItemLot.OutQuantity - itemChild.Quantity;
                            dc.IVstockinventoryitemlot.Update(ConnectionData.Schema, SIItemLot);
                        }
                        else
                        {
                            throw new Exception($"Sản phẩm không có tồn kho theo lô hàng [{itemChild.LotNo}]! Vui lòng kiểm tra lại tồn kho theo lô hàng.");
                        }

                        // The reversal is written as a new ledger row, not by editing the original
                        // one. Its outward quantity is negative, so a line of 5 records -5.
                        IVInventoryLedger InvLedger = new IVInventoryLedger()
                        {
                            InventoryLedgerId = Guid.NewGuid(),
                            FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                            FK_StockId = item.FK_Stock,
                            RefId = itemChild.FK_TransactionOutId,
                            RefNo = string.Empty,
                            RefDetailId = itemChild.DetailId,
                            InwardQuantity = 0M,
                            OutwardQuantity = itemChild.Quantity * (-1),
                            BeforeQuantity = beforeQty,
                            AfterQuantity = afterQty,
                            CreateUser = item.CreateUser,
                            CreateDate = dc.CurrentTime()
                        };
                        dc.IVinventoryledger.InsertOnSubmit(ConnectionData.Schema, InvLedger);

                        // The lot ledger gets a matching negative row that keeps the line's lot
                        // number and expiry date.
                        IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot()
                        {
                            InventoryLedgerLotId = Guid.NewGuid(),
                            FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                            FK_StockId = item.FK_Stock,
                            LotNo = itemChild.LotNo,
                            LotDate = itemChild.ExpiryDate,
                            RefId = itemChild.FK_TransactionOutId,
                            RefNo = string.Empty,
                            RefDetailID = itemChild.DetailId,
                            InwardQuantity = 0M,
                            OutwardQuantity = itemChild.Quantity * (-1),
                            BeforeQuantity = beforeLotQty,
                            AfterQuantity = afterLotQty,
                            CreateUser = item.CreateUser,
                            CreateDate = dc.CurrentTime()
                        };
                        dc.IVinventoryledgerlot.InsertOnSubmit(ConnectionData.Schema, InvLedgerLot);
                    }

                    // The slip is only flagged inactive, not removed. Its lines and ledger rows
                    // stay, and the search list hides it through Inactive=0.
                    item.Inactive = true;
                    // The header is queued for update after all line reversals are queued.
                    dc.IVstocktransactionout.Update(ConnectionData.Schema, item);
                    // One submit saves the reversed balances, the new ledger rows and the inactive
                    // flag together.
                    dc.SubmitChanges();

                    return true;
                }
                else
                {
                    // false covers both an unknown id and a slip that was already deleted.
                    return false;
                }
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

        //// Delete transaction out detail
        public async Task<bool> DeleteChild(Guid DetailId)
        {
            // This context serves the line lookup, the header lookup, the balance changes and the
            // removal of the line.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                string dataPeriod = currentTime.ToString("yyMM");
                // The line is read from the view, which supplies the quantity, lot number, expiry
                // date and slip id used below.
                view_IVStockTransactionOutDetail itemChild = dc.VIewivstocktransactionoutdetail.GetObject(ConnectionData.Schema, "WHERE DetailId=@DetailId", "@DetailId", DetailId);

                // An unknown DetailId returns false with nothing changed. The header's Inactive
                // flag is not checked.
                if (itemChild != null)
                {
                    // The header is needed for its stock and for its totals, which are reduced
                    // below.
                    IVStockTransactionOut item = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, (Guid)itemChild.FK_TransactionOutId);
                    // The balance is looked up by the header's stock and the current period, as in
                    // Delete.
                    IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(ConnectionData.Schema,
                       "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod", 
                       "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@DataPeriod", dataPeriod);
                    // The before value uses the same In minus Out rule as every other method here.
                    decimal beforeQty = SIItem == null ? 0M : (SIItem.InQuantity - SIItem.OutQuantity);
                    // Removing the line adds its quantity back. For example, 65 before and a line
                    // of 5 give 70.
                    decimal afterQty = beforeQty + itemChild.Quantity;
                    if (SIItem != null)
                    {
                        // OutQuantity drops by exactly the amount this line had issued.
                        SIItem.OutQuantity -= itemChild.Quantity;
                        dc.IVstockinventoryitem.Update(ConnectionData.Schema, SIItem);
                    }
                    else
                    {
                        // A missing balance row stops the removal before anything is saved.
                        throw new Exception("Sản phẩm không có tồn kho, không thể xóa! Vui lòng kiểm tra lại tồn kho sản phẩm.");
                    }
                    // The lot row is found with the ISNULL match, so a line with no lot number
                    // uses the empty lot row.
                    IVStockInventoryItemLot SIItemLot = dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema,
                        "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod",
                        "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@Lot", itemChild.LotNo, "@DataPeriod", dataPeriod);
                    // This is the lot balance before the line's quantity goes back.
                    decimal? beforeLotQty = SIItemLot == null ? 0M : (SIItemLot.InQuantity - SIItemLot.OutQuantity);
                    decimal? afterLotQty = beforeLotQty + itemChild.Quantity;

                    // As in Delete, this branch needs a lot row for every line.
                    if (SIItemLot != null)
                    {
                        // The lot's OutQuantity drops by the line's quantity.
                        SIItemLot.OutQuantity = SIItemLot.OutQuantity - itemChild.Quantity;
                        dc.IVstockinventoryitemlot.Update(ConnectionData.Schema, SIItemLot);
                    }
                    else
                    {
                        throw new Exception($"Sản phẩm không có tồn kho theo lô hàng [{itemChild.LotNo}]! Vui lòng kiểm tra lại tồn kho theo lô hàng.");
                    }

                    // The item ledger gets a new row with a negative outward quantity that refers
                    // to the removed line's DetailId.
                    IVInventoryLedger InvLedger = new IVInventoryLedger()
                    {
                        InventoryLedgerId = Guid.NewGuid(),
                        FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                        FK_StockId = item.FK_Stock,
                        RefId = itemChild.FK_TransactionOutId,
                        RefNo = string.Empty,
                        RefDetailId = itemChild.DetailId,
                        InwardQuantity = 0M,
                        OutwardQuantity = itemChild.Quantity * (-1),
                        BeforeQuantity = beforeQty,
                        AfterQuantity = afterQty,
                        CreateUser = item.CreateUser,
                        CreateDate = dc.CurrentTime()
                    };
                    // This ledger row stays after the line itself is deleted below.
                    dc.IVinventoryledger.InsertOnSubmit(ConnectionData.Schema, InvLedger);

                    // The lot ledger gets the matching negative row.
                    IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot()
                    {
                        InventoryLedgerLotId = Guid.NewGuid(),
                        FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                        FK_StockId = item.FK_Stock,
                        LotNo = itemChild.LotNo,
                        LotDate = itemChild.ExpiryDate,
                        RefId = itemChild.FK_TransactionOutId,
                        RefNo = string.Empty,
                        RefDetailID = itemChild.DetailId,
                        InwardQuantity = 0M,
                        OutwardQuantity = itemChild.Quantity * (-1),
                        BeforeQuantity = beforeLotQty,
                        AfterQuantity = afterLotQty,
                        CreateUser = item.CreateUser,
                        CreateDate = dc.CurrentTime()
                    };
                    // Both ledger rows are queued before the header totals change.
                    dc.IVinventoryledgerlot.InsertOnSubmit(ConnectionData.Schema, InvLedgerLot);

                    // The header totals drop by this line's quantity and price, e.g. 10 items less
                    // a line of 4 leave 6.
                    decimal totalQuantity = item.TotalItem - itemChild.Quantity;
                    // TotalPrice is nullable. If either the header or the line total is null, the
                    // new total is null.
                    decimal? totalPrice = item.TotalPrice - itemChild.TotalPrice;
                    // The reduced totals are written back to the header loaded above.
                    item.TotalItem = totalQuantity;
                    item.TotalPrice = totalPrice;
                    // The header update is queued before the line delete.
                    dc.IVstocktransactionout.Update(ConnectionData.Schema, item);
                    // The line is removed for good. Only its ledger rows remain, with negative
                    // outward quantities.
                    dc.IVstocktransactionoutdetail.DeleteOnSubmit(ConnectionData.Schema, DetailId);
                    // The balances, the ledger rows, the header totals and the line removal are
                    // all saved by this one call.
                    dc.SubmitChanges();

                    return true;
                }
                else
                {
                    // false means no line with this DetailId was found.
                    return false;
                }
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
        /// Saves only the header, with no stock or ledger changes. When no slip has this id, a new
        /// id is generated and the given id is not used.
        /// </summary>
        public async Task<view_IVStockTransactionOut> CreateOrUpdateMasterOnly(Guid Id, IVStockTransactionOutLogicInputDto input)
        {
            // The header lookup, the write and the view read all use this context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The server time is used for ModifyDate, and for CreateDate when a new slip is
                // made.
                DateTime currentTime = dc.CurrentTime();

                // This flag chooses between insert and update once all fields are copied.
                bool insert = false;

                //Create/Update Info
                IVStockTransactionOut item = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, Id);
                // A missing slip is created, not reported, so the caller cannot tell from the
                // result whether the id existed.
                if (item == null)
                {
                    insert = true;

                    item = new IVStockTransactionOut();
                    // The caller's id is not used for a new slip. The returned view row carries
                    // the new id.
                    item.Id = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                // Unlike Create, this method does not copy FK_ToStock, TheMover or InfoVehicle, so
                // an existing slip keeps its stored values for those fields.
                item.ShortCode = input.ShortCode;
                item.FK_Stock = input.FK_Stock;
                item.FK_TransactionType = input.FK_TransactionType;
                item.InvoiceNo = input.InvoiceNo;
                item.RefNo = input.RefNo;
                item.Note = input.Note;
                item.TotalItem = input.TotalItem;
                item.TotalPrice = input.TotalPrice;
                item.InvoiceDate = input.InvoiceDate;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                // Both paths use the same fields. Only the insert path sets the creator and
                // CreateDate.
                if (insert)
                {
                    dc.IVstocktransactionout.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVstocktransactionout.Update(ConnectionData.Schema, item);
                }
                // The view is read before SubmitChanges, in the same open connection.
                view_IVStockTransactionOut returnItem = dc.VIewivstocktransactionout.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
                // SubmitChanges runs after the view read and before the return.
                dc.SubmitChanges();

                return returnItem; // Return updated item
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
        /// Adds or edits one line and moves the balances, the line's ledger rows and the header
        /// totals by the quantity change. A new line gets new ledger rows.
        /// </summary>
        public async Task<view_IVStockTransactionOutDetail> CreateOrUpdateChildOnly(Guid DetailId, childIVStockTransactionOutLogicInputDto input)
        {
            // The line, its header, the balances and the ledgers are all read and changed on this
            // context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                string dataPeriod = currentTime.ToString("yyMM");
                // This flag chooses both the line write and the ledger branches below.
                bool insert = false;


                // The line is read from the table, so its stored Quantity and TotalPrice serve as
                // the old values.
                IVStockTransactionOutDetail itemChild = dc.IVstocktransactionoutdetail.GetObject(ConnectionData.Schema, DetailId);

                if (itemChild == null)
                {
                    insert = true;

                    itemChild = new IVStockTransactionOutDetail();
                    // An unknown DetailId creates a new line with a fresh id, and the id passed in
                    // is not used.
                    itemChild.DetailId = Guid.NewGuid();
                }
                // A new line starts at quantity 0, so its diff equals the whole input quantity,
                // e.g. 6 new units give a diff of 6.
                decimal oldQuantity = itemChild.Quantity;
                // The old total price is kept so that the header price can move by the change
                // alone.
                decimal oldTotalPrice = itemChild.TotalPrice;
                // The slip id comes from the input, so the header read below is the one the input
                // names.
                itemChild.FK_TransactionOutId = input.FK_TransactionOutId;
                itemChild.FK_InventoryItem = input.FK_InventoryItem;
                itemChild.Quantity = input.Quantity;
                itemChild.Price = input.Price;
                itemChild.TotalPrice = input.TotalPrice;
                itemChild.Note = input.Note;
                itemChild.LotNo = input.LotNo;
                itemChild.ExpiryDate = input.ExpiryDate;
                itemChild.TransactionRefId = input.TransactionRefId;

                // This header supplies the stock for the balance lookups and the totals that
                // change at the end.
                IVStockTransactionOut item = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, "WHERE A.Id=@Id", "@Id", itemChild.FK_TransactionOutId);

                // The diff is the new quantity minus the old one. A positive diff issues more
                // stock and a negative one returns stock.
                decimal diff = input.Quantity - oldQuantity;
                // The item balance is found by the header's stock, the line's item and the current
                // period.
                IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(ConnectionData.Schema,
                       "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod",
                       "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@DataPeriod", dataPeriod);
                // This is the balance before the change, In minus Out.
                decimal beforeQty = SIItem == null ? 0M : (SIItem.InQuantity - SIItem.OutQuantity);
                // A positive diff lowers the after value and a negative one raises it. For
                // example, 70 with a diff of 3 gives 67, and 70 with a diff of -2 gives 72.
                decimal afterQty = beforeQty - diff;
                if (SIItem != null)
                {
                    // OutQuantity moves by the diff, so only the change is issued or returned.
                    SIItem.OutQuantity += diff;
                    dc.IVstockinventoryitem.Update(ConnectionData.Schema, SIItem, $" WHERE StockInventoryId = '{SIItem.StockInventoryId}'");
                }
                else
                {
                    // No item balance row for the current period stops the save.
                    throw new Exception("Sản phẩm không có tồn kho! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                }

                // This lookup uses a plain Lot=@Lot test, not the ISNULL match, so a line with no
                // lot number does not find a lot row here.
                IVStockInventoryItemLot SIItemLot = dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema,
                    "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND Lot=@Lot AND DataPeriod=@DataPeriod",
                    "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@Lot", itemChild.LotNo, "@DataPeriod", dataPeriod);
                // This lot balance is used only when the line has a lot number.
                decimal? beforeLotQty = SIItemLot == null ? 0M : (SIItemLot.InQuantity - SIItemLot.OutQuantity);
                decimal? afterLotQty = beforeLotQty - diff;

                // Lines without a lot number skip the lot balance, unlike Create and Update, which
                // need a lot row for every line.
                if (!string.IsNullOrEmpty(itemChild.LotNo))
                {
                    if (SIItemLot != null)
                    {
                        // The lot's OutQuantity moves by the same diff as the item balance.
                        SIItemLot.OutQuantity += diff;
                        dc.IVstockinventoryitemlot.Update(ConnectionData.Schema, SIItemLot, $" WHERE StockInventoryLotId = '{SIItemLot.StockInventoryLotId}'");
                    }
                    else
                    {
                        // A lot number with no lot row stops the save.
                        throw new Exception($"Sản phẩm không có tồn kho lô hàng [{itemChild.LotNo}]! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                    }
                }

                // The line's existing ledger row is found by slip and line id. A new line gets a
                // new row; for an existing line a missing row throws and nothing is saved.
                IVInventoryLedger itemInvLedger = dc.IVinventoryledger.GetObject(ConnectionData.Schema,
                    "WHERE FK_InventoryItemId=@FK_InventoryItemId AND FK_StockId=@FK_StockId AND RefId=@RefId AND RefDetailId=@RefDetailId",
                    "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@FK_StockId", item.FK_Stock, "@RefId", itemChild.FK_TransactionOutId, "@RefDetailId", itemChild.DetailId);

                // An existing ledger row for this line is adjusted in place, not added to.
                if (itemInvLedger != null)
                {
                    // With no quantity change the ledger row is left as it is.
                    if (diff != 0M)
                    {
                        // The stored outward amount is kept so that the diff can be added to it.
                        decimal? outWard = itemInvLedger.OutwardQuantity;
                        // The ledger row is edited in place by the diff, not added to, e.g.
                        // outward 5 with diff 3 becomes 8.
                        itemInvLedger.OutwardQuantity = outWard + diff;
                        // Before and after are overwritten with the current period's values, not
                        // the values first recorded.
                        itemInvLedger.BeforeQuantity = beforeQty;
                        itemInvLedger.AfterQuantity = afterQty;
                        // ModifyUser is taken from the header's CreateUser, not from the input.
                        itemInvLedger.ModifyUser = item.CreateUser;
                        itemInvLedger.ModifyDate = dc.CurrentTime();
                        dc.IVinventoryledger.Update(ConnectionData.Schema, itemInvLedger);
                    }
                }
                else if (insert)
                {
                    // A new line gets one ledger row for its full quantity. For a new line, diff
                    // equals that quantity.
                    IVInventoryLedger InvLedger = new IVInventoryLedger()
                    {
                        InventoryLedgerId = Guid.NewGuid(),
                        FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                        FK_StockId = item.FK_Stock,
                        RefId = itemChild.FK_TransactionOutId,
                        RefNo = string.Empty,
                        RefDetailId = itemChild.DetailId,
                        InwardQuantity = 0M,
                        OutwardQuantity = itemChild.Quantity,
                        BeforeQuantity = beforeQty,
                        AfterQuantity = afterQty,
                        CreateUser = item.CreateUser,
                        CreateDate = dc.CurrentTime()
                    };
                    dc.IVinventoryledger.InsertOnSubmit(ConnectionData.Schema, InvLedger);
                }
                else
                {
                    // An existing line whose ledger row is missing cannot be adjusted, and the
                    // save is refused.
                    throw new Exception($"Dữ liệu sổ cái mã đơn xuất [{item.ShortCode}] không tồn tại. Cập nhật thất bại! Vui lòng kiểm tra lại sổ cái.");
                }

                // The lot ledger row is matched on the exact lot number as well as on the slip,
                // the line, the item and the stock.
                IVInventoryLedgerLot itemInvLedgerLot = dc.IVinventoryledgerlot.GetObject(ConnectionData.Schema,
                    "WHERE FK_InventoryItemId=@FK_InventoryItemId AND FK_StockId=@FK_StockId AND RefId=@RefId AND RefDetailId=@RefDetailId AND LotNo=@LotNo",
                    "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@FK_StockId", item.FK_Stock, "@RefId", itemChild.FK_TransactionOutId, "@RefDetailId", itemChild.DetailId, "@LotNo", itemChild.LotNo);

                // Lot ledger work is skipped for lines without a lot number, matching the lot
                // balance step above.
                if (!string.IsNullOrEmpty(itemChild.LotNo))
                {
                    if (itemInvLedgerLot != null)
                    {
                        if (diff != 0M)
                        {
                            // The stored outward lot amount plus the diff gives the new value. For
                            // example, 5 with a diff of -2 gives 3.
                            decimal outWardLot = itemInvLedgerLot.OutwardQuantity;
                            itemInvLedgerLot.OutwardQuantity = outWardLot + diff;
                            // The lot before and after are replaced with the current period's lot
                            // values.
                            itemInvLedgerLot.BeforeQuantity = beforeLotQty;
                            itemInvLedgerLot.AfterQuantity = afterLotQty;
                            itemInvLedgerLot.ModifyUser = item.CreateUser;
                            itemInvLedgerLot.ModifyDate = dc.CurrentTime();
                            dc.IVinventoryledgerlot.Update(ConnectionData.Schema, itemInvLedgerLot);
                        }
                    }
                    else if (insert)
                    {
                        // A new line with a lot number gets one lot ledger row for its full
                        // quantity.
                        IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot()
                        {
                            InventoryLedgerLotId = Guid.NewGuid(),
                            FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                            FK_StockId = item.FK_Stock,
                            LotNo = itemChild.LotNo,
                            LotDate = itemChild.ExpiryDate,
                            RefId = itemChild.FK_TransactionOutId,
                            RefNo = string.Empty,
                            RefDetailID = itemChild.DetailId,
                            InwardQuantity = 0M,
                            OutwardQuantity = itemChild.Quantity,
                            BeforeQuantity = beforeLotQty,
                            AfterQuantity = afterLotQty,
                            CreateUser = item.CreateUser,
                            CreateDate = dc.CurrentTime()
                        };
                        dc.IVinventoryledgerlot.InsertOnSubmit(ConnectionData.Schema, InvLedgerLot);
                    }
                    else
                    {
                        // An existing lot line whose lot ledger row is missing stops the save.
                        throw new Exception($"Dữ liệu sổ cái theo lô hàng [{itemChild.LotNo}] mã đơn xuất [{item.ShortCode}] không tồn tại. Cập nhật thất bại! Vui lòng kiểm tra lại sổ cái.");
                    }
                }

                // The header total price moves by the change in the line's price total. The item
                // count moves by the quantity diff.
                decimal? diffPrice = input.TotalPrice - oldTotalPrice;
                // The header count moves by the quantity diff. For example, 10 items and a diff of
                // -2 leave 8.
                decimal totalQuantity = item.TotalItem + diff;
                // A null header total price or a null price diff makes the new total null.
                decimal? totalPrice = item.TotalPrice + diffPrice;
                item.TotalItem = totalQuantity;
                item.TotalPrice = totalPrice;
                // The header update is queued before the line itself.
                dc.IVstocktransactionout.Update(ConnectionData.Schema, item);

                // The flag from the lookup above decides whether the line is inserted or updated.
                if (insert)
                {
                    dc.IVstocktransactionoutdetail.InsertOnSubmit(ConnectionData.Schema, itemChild);
                }
                else
                {
                    dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, itemChild);
                }

                // The view is read before SubmitChanges on the same open context.
                view_IVStockTransactionOutDetail returnItem = dc.VIewivstocktransactionoutdetail.GetObject(ConnectionData.Schema, "WHERE DetailId=@DetailId", "@DetailId", itemChild.DetailId);
                // The balances, the ledger changes, the header totals and the line are saved
                // together.
                dc.SubmitChanges();

                // This returns the view row read before the submit.
                return returnItem;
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
        /// This lists every stock whose StockId differs from the one given.
        /// </summary>
        public async Task<List<view_IVStock>> GetMasterFK_StockOtherList(Guid fk_stockId)
        {
            // The empty list is replaced by the query result. On an error the exception is
            // rethrown, so the empty list is never returned in that case.
            List<view_IVStock> ls = new List<view_IVStock>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The id is bound as a parameter.
                ls = dc.VIewivstock.GetListObject(ConnectionData.Schema, "WHERE StockId <> @StockId",
                    "@StockId", fk_stockId);
            }
            catch (Exception)
            {
                // "throw;" passes the caught exception on unchanged, and finally still closes the
                // context.
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }

        /// <summary>
        /// This lists the stocks of one department.
        /// </summary>
        public async Task<List<view_IVStock>> GetMasterFK_StockList(Guid departmentId)
        {
            List<view_IVStock> ls = new List<view_IVStock>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The department id is bound as a parameter, as in the other lookups here.
                ls = dc.VIewivstock.GetListObject(ConnectionData.Schema, "WHERE FK_Department=@FK_Department",
                    "@FK_Department", departmentId);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }
        /// <summary>
        /// This lists every transaction type, with no filter.
        /// </summary>
        public async Task<List<IVStockTransactionType>> GetMasterFK_TransactionTypeList()
        {
            List<IVStockTransactionType> ls = new List<IVStockTransactionType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVstocktransactiontype.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }
        /// <summary>
        /// This lists only the types whose IsInWard flag equals the argument.
        /// </summary>
        public async Task<List<IVStockTransactionType>> GetMasterFK_TransactionTypeList(bool isInward)
        {
            List<IVStockTransactionType> ls = new List<IVStockTransactionType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The flag is bound as a parameter, so true and false each select their own set.
                ls = dc.IVstocktransactiontype.GetListObject(ConnectionData.Schema, "WHERE IsInWard = @IsInWard", "@IsInWard", isInward);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }

        /// <summary>
        /// This reads the slip table, not the view, with no Inactive filter, so deleted slips are
        /// included.
        /// </summary>
        public async Task<List<IVStockTransactionOut>> GetChildFK_TransactionOutIdList()
        {
            List<IVStockTransactionOut> ls = new List<IVStockTransactionOut>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVstocktransactionout.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }
        /// <summary>
        /// This lists every inventory item, whatever its stock.
        /// </summary>
        public async Task<List<IVInventoryItem>> GetChildFK_InventoryItemList()
        {
            List<IVInventoryItem> ls = new List<IVInventoryItem>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVinventoryitem.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }

        /// <summary>
        /// This lists the stock item rows, optionally narrowed by stock and by asset type.
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetChildFK_InventoryItemListByStock(Guid stockId, int assetType = -1)
        {
            List<view_IVStockInventoryItem> ls = new List<view_IVStockInventoryItem>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // "1=1" gives every later clause a leading joiner, so "&" placeholders can be
                // added without checking whether one came first.
                string condition = "WHERE 1=1 &";
                // The condition text is started before the context is opened. Only the query needs
                // the connection.
                dc.Open();
                if (stockId != Guid.Empty)
                {
                    // An empty stock id means every stock. A negative assetType means every asset
                    // type.
                    condition += $" FK_StockId='{stockId}' &";
                }
                if (assetType >= 0)
                {
                    // The asset type is an int, so only digits can appear in this quoted value.
                    condition += $" AssetType='{assetType}' &";
                }

                // With both filters, "WHERE 1=1 & FK_StockId='s' & AssetType='2' &" becomes "WHERE
                // 1=1 AND FK_StockId='s' AND AssetType='2' ". With neither, only "WHERE 1=1 " is
                // left.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // The view rows come back in the data layer's own order, because no ORDER BY is
                // added.
                ls = dc.VIewivstockinventoryitem.GetListObject(ConnectionData.Schema, condition);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }


        //// Create child
        public async Task<view_IVStockTransactionOutDetail> CreateChild(Guid masterId, childIVStockTransactionOutLogicInputDto input)
        {
            // The new line, the header totals, the balances and the ledger rows share this
            // context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // The balances touched are those of the current period.
                string dataPeriod = currentTime.ToString("yyMM");

                IVStockTransactionOutDetail itemChild = new IVStockTransactionOutDetail();
                // The new DetailId is what both ledger rows and the returned view row refer to.
                itemChild.DetailId = Guid.NewGuid();
                itemChild.FK_TransactionOutId = masterId;
                itemChild.FK_InventoryItem = input.FK_InventoryItem;
                itemChild.Quantity = input.Quantity;
                itemChild.Price = input.Price;
                itemChild.TotalPrice = input.TotalPrice;
                itemChild.Note = input.Note;
                itemChild.LotNo = input.LotNo;
                itemChild.ExpiryDate = input.ExpiryDate;
                itemChild.TransactionRefId = input.TransactionRefId;
                // The line is queued before the header is read, so a failed stock check below
                // leaves it unsaved.
                dc.IVstocktransactionoutdetail.InsertOnSubmit(ConnectionData.Schema, itemChild);

                // The header supplies the stock and the totals that grow at the end.
                IVStockTransactionOut item = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, "WHERE A.Id=@Id", "@Id", masterId);

                // The item balance is found by stock, item and current period, as in Create.
                IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(ConnectionData.Schema,
                       "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod",
                       "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@DataPeriod", dataPeriod);
                // This is the balance before the issue, In minus Out.
                decimal beforeQty = SIItem == null ? 0M : (SIItem.InQuantity - SIItem.OutQuantity);
                // CreateChild issues stock like Create does: before 70 and quantity 5 give 65.
                decimal afterQty = beforeQty - itemChild.Quantity;

                if (SIItem != null)
                {
                    // Only OutQuantity rises, so the balance falls by the line's quantity.
                    SIItem.OutQuantity = SIItem.OutQuantity + itemChild.Quantity;
                    dc.IVstockinventoryitem.Update(ConnectionData.Schema, SIItem, $" WHERE StockInventoryId = '{SIItem.StockInventoryId}'");
                }
                else
                {
                    // No item balance row stops the whole call.
                    throw new Exception("Sản phẩm không có tồn kho! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                }

                // The exact Lot=@Lot test means lines with no lot number find no lot row, and the
                // lot step is skipped for them anyway.
                IVStockInventoryItemLot SIItemLot = dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema,
                    "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND Lot=@Lot AND DataPeriod=@DataPeriod",
                    "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@Lot", itemChild.LotNo, "@DataPeriod", dataPeriod);
                // This lot balance is used only when a lot number is given.
                decimal? beforeLotQty = SIItemLot == null ? 0M : (SIItemLot.InQuantity - SIItemLot.OutQuantity);
                decimal? afterLotQty = beforeLotQty - itemChild.Quantity;

                // Lot balance and lot ledger are touched only when a lot number is given. Lines
                // without one change the item balance only.
                if (!string.IsNullOrEmpty(itemChild.LotNo))
                {
                    if (SIItemLot != null)
                    {
                        // The lot's OutQuantity rises by the line's quantity.
                        SIItemLot.OutQuantity = SIItemLot.OutQuantity + itemChild.Quantity;
                        dc.IVstockinventoryitemlot.Update(ConnectionData.Schema, SIItemLot, $" WHERE StockInventoryLotId = '{SIItemLot.StockInventoryLotId}'");
                    }
                    else
                    {
                        // A lot number with no matching lot row stops the call.
                        throw new Exception($"Sản phẩm không có tồn kho lô hàng [{itemChild.LotNo}]! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                    }
                }

                // The item ledger row is written for every line, whether or not it has a lot
                // number.
                IVInventoryLedger InvLedger = new IVInventoryLedger()
                {
                    InventoryLedgerId = Guid.NewGuid(),
                    FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                    FK_StockId = item.FK_Stock,
                    RefId = itemChild.FK_TransactionOutId,
                    RefNo = string.Empty,
                    RefDetailId = itemChild.DetailId,
                    InwardQuantity = 0M,
                    OutwardQuantity = itemChild.Quantity,
                    BeforeQuantity = beforeQty,
                    AfterQuantity = afterQty,
                    CreateUser = item.CreateUser,
                    CreateDate = dc.CurrentTime()
                };
                // The item ledger row is queued with the line and saved at SubmitChanges.
                dc.IVinventoryledger.InsertOnSubmit(ConnectionData.Schema, InvLedger);

                // Only lines with a lot number get a lot ledger row, matching the lot balance step
                // above.
                if (!string.IsNullOrEmpty(itemChild.LotNo))
                {
                    IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot()
                    {
                        InventoryLedgerLotId = Guid.NewGuid(),
                        FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                        FK_StockId = item.FK_Stock,
                        LotNo = itemChild.LotNo,
                        LotDate = itemChild.ExpiryDate,
                        RefId = itemChild.FK_TransactionOutId,
                        RefNo = string.Empty,
                        RefDetailID = itemChild.DetailId,
                        InwardQuantity = 0M,
                        OutwardQuantity = itemChild.Quantity,
                        BeforeQuantity = beforeLotQty,
                        AfterQuantity = afterLotQty,
                        CreateUser = item.CreateUser,
                        CreateDate = dc.CurrentTime()
                    };
                    dc.IVinventoryledgerlot.InsertOnSubmit(ConnectionData.Schema, InvLedgerLot);
                }

                // The header totals grow by the new line's quantity and price total.
                decimal totalQuantity = item.TotalItem + itemChild.Quantity;
                // A null header total price or a null line total price makes the new header total
                // null.
                decimal? totalPrice = item.TotalPrice + itemChild.TotalPrice;
                item.TotalItem = totalQuantity;
                item.TotalPrice = totalPrice;
                // The header update is queued after the ledger rows.
                dc.IVstocktransactionout.Update(ConnectionData.Schema, item);

                // The view row is read before SubmitChanges on the same context, as in the other
                // write methods.
                view_IVStockTransactionOutDetail returnItem = dc.VIewivstocktransactionoutdetail.GetObject(ConnectionData.Schema, @" WHERE DetailId=@DetailId ", @"@DetailId", itemChild.DetailId);
                // The line, the balances, the ledgers and the header totals are saved in one call.
                dc.SubmitChanges();

                return returnItem;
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

        //// Get inventory item
        public async Task<view_IVInventoryItem> GetIVInventoryItem(Guid inventoryItemId)
        {
            // The empty object is replaced by the lookup result.
            view_IVInventoryItem rsItem = new view_IVInventoryItem();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // The item is matched on A.InventoryItemId, the alias used by the item view.
                rsItem = dc.VIewivinventoryitem.GetObject(ConnectionData.Schema, "WHERE A.InventoryItemId=@InventoryItemId ", "@InventoryItemId", inventoryItemId);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return rsItem;
        }

        /// <summary>
        /// An empty lot number returns the item balance for the stock. Otherwise the lot balance is
        /// returned. No matching row gives 0.
        /// </summary>
        public async Task<decimal> GetQuantityByLotItem(Guid stockId, Guid inventoryItemId, string lotNo = "")
        {
            // The result stays 0 when no row matches.
            decimal rs = 0M;
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // A null or empty lot number chooses the item-level view. Any other value chooses
                // the lot view.
                if (string.IsNullOrEmpty(lotNo))
                {
                    view_IVStockInventoryItem item = new view_IVStockInventoryItem();
                    // No DataPeriod is named in this condition, unlike the balance lookups in the
                    // write methods.
                    item = dc.VIewivstockinventoryitem.GetObject(ConnectionData.Schema, 
                        "WHERE A.FK_StockId=@FK_StockId AND A.FK_InventoryItemId=@FK_InventoryItemId ", 
                        "@FK_StockId", stockId, "@FK_InventoryItemId", inventoryItemId);
                    if (item != null)
                        rs = (decimal)item.InventoryQuantity;
                } else
                {
                    view_IVStockInventoryItemLot item = new view_IVStockInventoryItemLot();
                    // The lot view is matched on the exact lot number given.
                    item = dc.VIewivstockinventoryitemlot.GetObject(ConnectionData.Schema,
                        "WHERE A.FK_StockId=@FK_StockId AND A.FK_InventoryItemId=@FK_InventoryItemId AND A.Lot=@Lot ",
                        "@FK_StockId", stockId, "@FK_InventoryItemId", inventoryItemId, "@Lot", lotNo);
                    if (item != null)
                        rs = (decimal)item.InventoryLotQuantity;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return rs;
        }

        /// <summary>
        /// This returns the lot balance table row for the stock, item and exact lot.
        /// </summary>
        public async Task<IVStockInventoryItemLot> GetStockInvItem(Guid stockId, Guid inventoryItemId, string lot)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // This lookup does not filter by period, so any period's row for the stock, item
                // and lot can be returned.
                return dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema,
                    @"where FK_StockId = @FK_StockId and FK_InventoryItemId = @FK_InventoryItemId and Lot = @Lot",
                    "@FK_StockId", stockId, "@FK_InventoryItemId", inventoryItemId, "@Lot", lot);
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
        /// This lists lot rows with stock left, optionally narrowed by stock and asset type.
        /// </summary>
        public async Task<List<view_IVStockInventoryItemLot>> GetChildInventoryItemLotListByStock(Guid stockId, int assetType = -1)
        {
            List<view_IVStockInventoryItemLot> ls = new List<view_IVStockInventoryItemLot>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Only lots with stock left are listed, ordered by CreateLot so the earliest lots
                // come first.
                string condition = "WHERE InventoryLotQuantity > 0 &";
                // The context is opened after the condition text is started, as in
                // GetChildFK_InventoryItemListByStock.
                dc.Open();
                if (stockId != Guid.Empty)
                {
                    // The stock id is a Guid, so only hex digits and dashes appear in this
                    // literal.
                    condition += $" FK_StockId='{stockId}' &";
                }
                if (assetType >= 0)
                {
                    condition += $" AssetType='{assetType}' &";
                }

                // With a stock given and no asset type, "WHERE InventoryLotQuantity > 0 &
                // FK_StockId='s' &" becomes "WHERE InventoryLotQuantity > 0 & FK_StockId='s' ".
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // The ORDER BY is added after the "&" replacement so that it is left as written.
                condition += " ORDER BY CreateLot";

                // The finished condition carries no parameters, because every value is already in
                // the text.
                ls = dc.VIewivstockinventoryitemlot.GetListObject(ConnectionData.Schema, condition);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }


        //// Get transaction out for type 62, 63
        public async Task<List<view_IVStockTransactionOut>> GetTransactionOutTransfer(Guid toStockId, DateTime startTime, DateTime endTime)
        {
            // This lists slips of transaction type 62 or 63 created within a time window.
            List<view_IVStockTransactionOut> ls = new List<view_IVStockTransactionOut>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The extra clauses each start with AND, so they can follow the date range
                // directly.
                string codition = string.Empty;
                // A destination stock selects type 62 slips sent to it. An empty id selects type
                // 63 slips for any destination.
                if (toStockId != Guid.Empty)
                {
                    // Type 62 slips are matched on their destination stock, FK_ToStock.
                    codition += $" AND FK_TransactionType='62' AND FK_ToStock='{toStockId}'";
                } else
                {
                    // Type 63 slips are returned without any stock filter.
                    codition += $" AND FK_TransactionType='63'";
                }
                // BETWEEN includes both ends, so slips created exactly at startTime or endTime are
                // returned. The newest come first.
                ls = dc.VIewivstocktransactionout.GetListObject(ConnectionData.Schema, @"WHERE CreateDate BETWEEN @startTime AND @endTime " + codition + @" ORDER BY CreateDate DESC",
                    "@startTime", startTime, "@endTime", endTime);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            // The list is returned after the finally block has closed the context.
            return ls;
        }


        /// <summary>
        /// Like Delete, this reverses each line's stock and ledger and marks the slip inactive. It
        /// also sets the status of this slip's assets.
        /// </summary>
        public async Task<bool> DeleteUse(Guid Id)
        {
            // The reversal and the asset status changes are queued on this one context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The header is read from the table so that Inactive can be checked and set.
                IVStockTransactionOut item = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, Id);

                // As in Delete, an unknown or already inactive slip returns false and nothing is
                // changed.
                if (item != null && item.Inactive != true)
                {
                    DateTime currentTime = dc.CurrentTime();
                    string dataPeriod = currentTime.ToString("yyMM");

                    // Each line is reversed against the current period's balances, as in Delete.
                    List<view_IVStockTransactionOutDetail> itemChildList = dc.VIewivstocktransactionoutdetail.GetListObject(ConnectionData.Schema, @"WHERE A.FK_TransactionOutId=@FK_TransactionOutId", @"@FK_TransactionOutId", item.Id);
                    foreach (view_IVStockTransactionOutDetail itemChild in itemChildList)
                    {
                        IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(ConnectionData.Schema,
                            "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod",
                            "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@DataPeriod", dataPeriod);

                        // This is the balance before the line's quantity goes back.
                        decimal beforeQty = SIItem == null ? 0M : (SIItem.InQuantity - SIItem.OutQuantity);
                        // The line's quantity is added back. For example, 65 before and a line of
                        // 5 give 70.
                        decimal afterQty = beforeQty + itemChild.Quantity;

                        if (SIItem != null)
                        {
                            // OutQuantity falls by the line's quantity.
                            SIItem.OutQuantity -= itemChild.Quantity;
                            dc.IVstockinventoryitem.Update(ConnectionData.Schema, SIItem);
                        }
                        else
                        {
                            // No item balance row for the current period stops the whole delete.
                            throw new Exception("Sản phẩm không có tồn kho, không thể xóa! Vui lòng kiểm tra lại tồn kho sản phẩm."); ;
                        }

                        // The lot row is found with the ISNULL match, so lines with no lot number
                        // use the empty lot row.
                        IVStockInventoryItemLot SIItemLot = dc.IVstockinventoryitemlot.GetObject(ConnectionData.Schema,
                            "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod",
                            "@FK_StockId", item.FK_Stock, "@FK_InventoryItemId", itemChild.FK_InventoryItem, "@Lot", itemChild.LotNo, "@DataPeriod", dataPeriod);
                        decimal? beforeLotQty = SIItemLot == null ? 0M : (SIItemLot.InQuantity - SIItemLot.OutQuantity);
                        // This lot after-value is null when beforeLotQty is null.
                        decimal? afterLotQty = beforeLotQty + itemChild.Quantity;

                        if (SIItemLot != null)
                        {
                            // The lot's OutQuantity falls by the line's quantity.
                            SIItemLot.OutQuantity = SIItemLot.OutQuantity - itemChild.Quantity;
                            dc.IVstockinventoryitemlot.Update(ConnectionData.Schema, SIItemLot);
                        }
                        else
                        {
                            // A missing lot row stops the delete before any asset changes.
                            throw new Exception($"Sản phẩm không có tồn kho theo lô hàng [{itemChild.LotNo}]! Vui lòng kiểm tra lại tồn kho theo lô hàng.");
                        }

                        // The reversal adds a ledger row with a negative outward quantity and
                        // leaves the original row in place.
                        IVInventoryLedger InvLedger = new IVInventoryLedger()
                        {
                            InventoryLedgerId = Guid.NewGuid(),
                            FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                            FK_StockId = item.FK_Stock,
                            RefId = itemChild.FK_TransactionOutId,
                            RefNo = string.Empty,
                            RefDetailId = itemChild.DetailId,
                            InwardQuantity = 0M,
                            OutwardQuantity = itemChild.Quantity * (-1),
                            BeforeQuantity = beforeQty,
                            AfterQuantity = afterQty,
                            CreateUser = item.CreateUser,
                            CreateDate = dc.CurrentTime()
                        };
                        dc.IVinventoryledger.InsertOnSubmit(ConnectionData.Schema, InvLedger);

                        // The lot ledger gets the matching negative row.
                        IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot()
                        {
                            InventoryLedgerLotId = Guid.NewGuid(),
                            FK_InventoryItemId = (Guid)itemChild.FK_InventoryItem,
                            FK_StockId = item.FK_Stock,
                            LotNo = itemChild.LotNo,
                            LotDate = itemChild.ExpiryDate,
                            RefId = itemChild.FK_TransactionOutId,
                            RefNo = string.Empty,
                            RefDetailID = itemChild.DetailId,
                            InwardQuantity = 0M,
                            OutwardQuantity = itemChild.Quantity * (-1),
                            BeforeQuantity = beforeLotQty,
                            AfterQuantity = afterLotQty,
                            CreateUser = item.CreateUser,
                            CreateDate = dc.CurrentTime()
                        };
                        dc.IVinventoryledgerlot.InsertOnSubmit(ConnectionData.Schema, InvLedgerLot);
                    }

                    // Only assets with no CurrentEmployeeUsed get status 6. Assets already handed
                    // to someone keep their status.
                    List<ITAsset> lsItasset = dc.ITasset.GetListObject(ConnectionData.Schema, "WHERE CurrentEmployeeUsed IS NULL AND RefNo=@RefNo", "@RefNo", item.Id);
                    // Assets are found by the slip id stored in their RefNo when Create made them.
                    if (lsItasset != null)
                    {
                        foreach (ITAsset Itasset in lsItasset)
                        {
                            // Each matching asset gets Fk_Status 6.
                            Itasset.Fk_Status = 6;
                            dc.ITasset.Update(ConnectionData.Schema, Itasset);
                        }
                    }

                    // The slip is flagged inactive only after every line and asset change has been
                    // queued.
                    item.Inactive = true;
                    dc.IVstocktransactionout.Update(ConnectionData.Schema, item);
                    // The balances, the ledgers, the asset statuses and the inactive flag are
                    // saved together.
                    dc.SubmitChanges();

                    return true;
                }
                else
                {
                    // false covers an unknown id and a slip that was already deleted.
                    return false;
                }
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
        /// Danh sách tài sản cấp phát theo mã phiếu xuất đã tạo
        /// </summary>
        public async Task<List<view_ITAsset>> GetITAssetByTransactionOut(Guid transactionOutId)
        {
            // The single asset query below runs on this context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only assets that have a CurrentEmployeeUsed are listed, which is the opposite
                // set to the one DeleteUse changes.
                return dc.VIewitasset.GetListObject(ConnectionData.Schema, "WHERE A.CurrentEmployeeUsed IS NOT NULL AND A.RefNo=@RefNo", "@RefNo", transactionOutId);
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
    }
}
