/*
 * Manages assembly and disassembly records and the stock postings tied to them. Methods open their
 * own data context from the inherited connection data, work against ConnectionData.Schema and
 * close the context in a finally block, so calls share no state. Creating a record queues an issue
 * document for one side and a receipt for the other. It then adjusts the current month's item and
 * lot balances, adds general and lot ledger rows, and calls SubmitChanges once. Deleting reverses
 * those postings with negated quantities and marks the documents and the record inactive. Other
 * methods serve lists, paging and combo boxes.
 */
using ElleDor;
using TalneTor;
using ElleDor.Models;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syncfusion.XlsIO;

namespace TalneTor.Logic
{
    /// <summary>
    /// Keeps no fields of its own; the only state is the connection data held by BaseLogic. Every
    /// query passes ConnectionData.Schema, so one instance always reads and writes a single schema.
    /// </summary>
    public class IVAssemblyLogic : BaseLogic
    {
        /// <summary>
        /// The connection string and schema given here are read again by each method, which builds
        /// a fresh dcDataContextM per call instead of keeping one open.
        /// </summary>
        public IVAssemblyLogic(BaseLogicConnectionData data) : base(data) { }

        #region Select

        
        /// <summary>
        /// Returns every row of the assembly view, with no WHERE, Inactive filter or ORDER BY, so
        /// rows marked inactive by Delete are included and the order is whatever the database
        /// returns.
        /// </summary>
        public async Task<List<view_IVAssembly>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                // The context is opened inside the try so the finally block closes it even when
                // the read throws; the same open, try and close-in-finally shape repeats in every
                // method below.
                dc.Open();
                return dc.VIewivassembly.GetListObject(this.ConnectionData.Schema);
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
        /// Lấy bởi danh sách 
        /// </summary>
        public async Task<List<view_IVAssembly>> GetList(string keyword, int assemblyType,string userId)
        {
            // Filtered list used for the main grid: it keeps only active rows, optionally matches
            // a keyword and a type, and limits rows to the stocks the user is linked to in the
            // role-stock table. The stock ids are gathered first as quoted, comma-separated text;
            // two rows for stocks A and B give "'A', 'B'", ready for an IN list.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // lấy kho mà user được phép thao tác
                var lsStock = string.Join(", ", dc.MEnurolestock.GetListObject(this.ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId", "@FK_AccountId", userId).Select(a => a.FK_StockId).Select(b => $"'{b}'").ToList());

                // Holds parameter names and values as flat pairs, name first and value second, in
                // the order GetListObject receives them.
                List<object> parameters = new List<object>();
                // The condition is assembled with '&' standing for AND and '|' standing for OR,
                // and every clause ends with a trailing '&'. The clean-up steps below strip the
                // last joiner and swap the symbols for SQL words, so each new clause must follow
                // the same trailing-'&' pattern.
                string condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The two LIKE tests are wrapped in parentheses so their OR does not mix with
                    // the surrounding ANDs. Because the keyword is sent as @Keyword and not placed
                    // in the text, a '|' or '&' typed by the user never reaches the symbol
                    // replacements.
                    condition += " (AssemblyNo like @Keyword | InventoryItemName like @Keyword) & ";
                    parameters.Add("@Keyword");
                    // Wrapping the keyword in '%' makes the LIKE a contains-match; keyword "A01"
                    // becomes "%A01%" and matches AssemblyNo "XA01B".
                    parameters.Add($"%{keyword}%");
                }
                // Any negative assemblyType turns the type filter off; -1 returns both kinds,
                // while 0 or a positive value adds an exact match on that type.
                if (assemblyType >= 0)
                {
                    condition += $" AssemblyType = '{assemblyType}' &";
                }
                // With at least one linked stock the rows are limited to those stocks. With none,
                // lsStock is empty and the code writes an equality test against Guid.Empty,
                // because an empty IN () list would not be valid SQL.
                if (!string.IsNullOrEmpty(lsStock))
                    condition += $" FK_StockId IN ({lsStock}) &";
                else
                    condition += $" FK_StockId = '{Guid.Empty}' &";

                // Trace for keyword "A", type 1 and one stock S. The raw text ends in "&" and
                // becomes "WHERE Inactive=0 AND (AssemblyNo like @Keyword OR InventoryItemName
                // like @Keyword) AND AssemblyType = '1' AND FK_StockId IN ('S')". TrimEnd('&')
                // must run before '&' is replaced, or a dangling AND would be left.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Appended after the clean-up so the trimming never touches it; the leading space
                // keeps it apart from the last clause.
                condition += " ORDER BY AssemblyNo asc, CreateDate desc";
                return dc.VIewivassembly.GetListObject(this.ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Page-number overload with a fixed page size of 10 and 1-based pages. It opens no context
        /// itself and hands take and skip to the overload below.
        /// </summary>
        public async Task<List<view_IVAssembly>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    // Page 3 gives skip (3 - 1) * 10 = 20. Page 0 or any negative page gives a
                    // negative skip, which is clamped to 0, so it acts like page 1; a null page
                    // also starts at row 0.
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one window of the assembly view ordered by number. It has no Inactive or stock
        /// filter, unlike the filtered GetList, so inactive rows and rows of every stock can appear
        /// here.
        /// </summary>
        public async Task<List<view_IVAssembly>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> parameters = new List<object>();
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Each LIKE ends with '|' so the trailing one can be stripped; AssemblyType is
                    // also compared with LIKE, so a numeric keyword such as "1" matches types
                    // containing that digit.
                    condition += " WHERE AssemblyType like @Keyword | AssemblyNo like @Keyword | InventoryItemName like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add($"%{keyword}%");
                }
                // Trace: Trim removes the final space, leaving "... InventoryItemName like
                // @Keyword |". TrimEnd('|') drops that last bar, and Replace turns the rest into
                // OR. With no keyword the condition stays empty and only the ORDER BY follows.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY AssemblyNo asc, CreateDate desc";
                // Passes "*" as the column list and Take and Skip as the window size and offset,
                // with the keyword name/value pair when one was given.
                return dc.VIewivassembly.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// Lấy bởi danh sách phân chia trang
        /// </summary>
        public async Task<System.Tuple<List<view_IVAssembly>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // Returns a page together with the total number of matching rows, for pagers that need
            // both.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total count comes from a separate read with the same keyword filter, while
                // the page itself comes from GetPage with the keyword.
                List<view_IVAssembly> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewivassembly.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewivassembly.GetListObject(this.ConnectionData.Schema, "WHERE AssemblyType like @Keyword OR AssemblyNo like @Keyword OR InventoryItemName like @Keyword", "@Keyword", $"%{keyword}%");
                // GetPage builds and opens its own data context, so a second connection is in use
                // while this method's context is still open.
                var data = await GetPage(keyword, Take, Skip);
                // The count is the size of the full matching list loaded into memory, not the page
                // size; 23 matches with Take 10 and Skip 20 return 3 rows and 23.
                return new Tuple<List<view_IVAssembly>, int>(data, list.Count);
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
        /// Lấy bởi danh sách tương tự
        /// </summary>
        public async Task<List<view_IVAssembly>> GetSameList(Guid AssemblyId)
        {
            // Returns at most ten view rows whose id differs from the given one. No ORDER BY or
            // Inactive filter is passed, so which ten come back is left to the database.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewivassembly.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE AssemblyId<>@AssemblyId  ", take, 0, "@AssemblyId", AssemblyId);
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
        /// Lấy bởi chi tiết
        /// </summary>
        public async Task<view_IVAssembly> GetDetails(Guid AssemblyId)
        {
            // Reads one assembly view row by its id; the keyed GetObject result is returned as it
            // comes, with no check here.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivassembly.GetObject(this.ConnectionData.Schema, " WHERE AssemblyId=@AssemblyId ", "@AssemblyId", AssemblyId);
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
        /// Lấy chi tiết qua danh sách 
        /// </summary>
        public async Task<List<view_IVAssemblyDetail>> GetChildList(Guid AssemblyId)
        {
            // Lists the detail view rows of one assembly by foreign key, with no ordering or
            // Inactive filter.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivassemblydetail.GetListObject(this.ConnectionData.Schema, "WHERE FK_AssemblyId=@FK_AssemblyId", "@FK_AssemblyId", AssemblyId);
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
        /// Lấy chi tiết qua detail
        /// </summary>
        public async Task<view_IVAssemblyDetail> GetChildDetails(Guid AssemblyDetailId)
        {
            // Reads one detail view row by the detail's own id.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivassemblydetail.GetObject(this.ConnectionData.Schema, " WHERE AssemblyDetailId=@AssemblyDetailId", "@AssemblyDetailId", AssemblyDetailId);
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

        #endregion Select

        #region Create

        /// <summary>
        /// Thêm mới
        /// </summary>
        public async Task<IVAssembly> CreateAssemly(IVAssemblyLogicInputDto input)
        {
            // Posts an assembly: component items leave the detail stock (FK_StockIdDetail) on one
            // issue document, and the finished item enters FK_StockId on one receipt. Per
            // component it queues an assembly detail, an issue line, balance decreases and two
            // ledger rows; then the receipt side does the same for the finished item. All inserts
            // are queued and sent by the single SubmitChanges at the end.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // One timestamp is reused for every CreateDate, ModifyDate, InvoiceDate and lot
                // date below, so all rows of the posting carry the same time.
                var currentTime = dc.CurrentTime();
                // The period is the two-digit year followed by the two-digit month. Balance rows
                // are keyed by stock, item and this period, so only the current month's rows are
                // read, changed or created.
                string dataPeriod = currentTime.ToString("yyMM");

                // Header row of the assembly. It keeps both stocks: FK_StockId receives the
                // finished item and FK_StockIdDetail supplies the components.
                IVAssembly item = new IVAssembly();
                {
                    item.AssemblyId = Guid.NewGuid();
                    item.AssemblyType = input.AssemblyType;
                    item.AssemblyNo = input.AssemblyNo;
                    item.FK_StockId = input.FK_StockId;
                    item.FK_InventoryItem = input.FK_InventoryItem;
                    item.Quantity = input.Quantity;
                    item.CreateUser = input.CreateUser;
                    item.CreateDate = currentTime;
                    item.Inactive = false;
                    item.Note = input.Note;
                    item.FK_StockIdDetail = input.FK_StockIdDetail;
                };

                // Queued first so the detail rows below, which point at item.AssemblyId, follow
                // their parent in the submit order.
                dc.IVassembly.InsertOnSubmit(this.ConnectionData.Schema, item);

                IVStockTransactionOut itemOut = new IVStockTransactionOut();
                // Created here but filled only after the component loop, where its receipt code is
                // also used as a lot number.
                IVStockTransactionIn itemIn = new IVStockTransactionIn();
                {
                    itemOut.Id = Guid.NewGuid();
                    // Code is "OV" plus the queue number for the issue type, left-padded with
                    // zeros to five digits; 42 gives "OV00042". PadLeft never truncates, so a
                    // six-digit number stays six digits.
                    itemOut.ShortCode = "OV" + Utils.GetQueueNumber(this.ConnectionData, (typeof(IVStockTransactionOut)).Name, Guid.Empty, 1).ToString().PadLeft(5, '0');
                    // The issue is posted against the detail stock, the stock the components are
                    // taken from.
                    itemOut.FK_Stock = item.FK_StockIdDetail;
                    itemOut.FK_TransactionType = (short)EnumCommon.StockTransactionType.Assembly; // 64 Hard ID
                    itemOut.InvoiceNo = string.Empty;
                    // RefNo holds the assembly id, which is how Delete later finds this issue
                    // again.
                    itemOut.RefNo = item.AssemblyId;
                    itemOut.Note = "Xuất do lắp ráp";
                    // Total is the sum of the components' TotalQuantity; components of 4 and 6
                    // give 10. An empty list gives 0 and the loop below does nothing, while a null
                    // list makes Sum throw ArgumentNullException before anything is submitted.
                    itemOut.TotalItem = input.lsIVAssemblyDetail.Sum(a=>a.TotalQuantity);
                    itemOut.TotalPrice = 0;
                    itemOut.InvoiceDate = currentTime;
                    itemOut.Inactive = false;
                    itemOut.CreateUser = item.CreateUser;
                    itemOut.CreateDate = currentTime;
                    itemOut.ModifyUser = item.CreateUser;
                    itemOut.ModifyDate = currentTime;
                    itemOut.FK_ToStock = Guid.Empty;
                    itemOut.TheMover = string.Empty;
                    itemOut.InfoVehicle = string.Empty;
                };
                dc.IVstocktransactionout.InsertOnSubmit(this.ConnectionData.Schema, itemOut);

                // Each component produces one assembly detail, one issue line, one item-balance
                // change, one lot-balance change and one row in each ledger.
                foreach (var child in input.lsIVAssemblyDetail)
                {
                    // detail insert của IVAssemblyDetail
                    IVAssemblyDetail childInsert = new IVAssemblyDetail();
                    {
                        childInsert.AssemblyDetailId = Guid.NewGuid();
                        childInsert.FK_AssemblyId = item.AssemblyId;
                        childInsert.FK_InventoryItemDetailId = child.FK_InventoryItemDetailId;
                        // Quantity is only copied onto the detail; TotalQuantity is the amount
                        // that moves stock in every posting below.
                        childInsert.Quantity = child.Quantity;
                        childInsert.TotalQuantity = child.TotalQuantity;
                        childInsert.Note = child.Note;
                        childInsert.LotNo = child.LotNo;
                        childInsert.LotDate = child.LotDate;
                    };
                    dc.IVassemblydetail.InsertOnSubmit(this.ConnectionData.Schema, childInsert);


                    // Starts empty and is replaced by the id of the matching lot balance row. A
                    // missing lot throws before the issue line is queued, so every issue line
                    // written here carries a lot id.
                    Guid TransactionRefId = Guid.Empty;
                    // Phần child là xuất
                    IVStockTransactionOutDetail outDetail = new IVStockTransactionOutDetail();
                    {
                        outDetail.DetailId = Guid.NewGuid();
                        outDetail.FK_TransactionOutId = itemOut.Id;
                        outDetail.FK_InventoryItem = childInsert.FK_InventoryItemDetailId;
                        // The issue line moves TotalQuantity, matching the outward amount in both
                        // ledgers.
                        outDetail.Quantity = childInsert.TotalQuantity;
                        outDetail.Price = 0;
                        outDetail.TotalPrice = 0;
                        outDetail.Note = childInsert.Note;
                        outDetail.LotNo = childInsert.LotNo;
                        outDetail.ExpiryDate = childInsert.LotDate;

                        // Finds this component's balance row in the detail stock for the current
                        // period; rows of earlier periods are not read.
                        IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod", "@FK_StockId", item.FK_StockIdDetail, "@FK_InventoryItemId", childInsert.FK_InventoryItemDetailId, "@DataPeriod", dataPeriod);
                        // On hand is InQuantity minus OutQuantity, without InitQuantity. With In
                        // 50, Out 20 and TotalQuantity 5, before is 30 and after is 25, and
                        // OutQuantity becomes 25 below.
                        var beforeQty = SIItem == null ? 0 : SIItem.InQuantity - SIItem.OutQuantity;
                        var afterQty = beforeQty - childInsert.TotalQuantity;
                        // No balance row for the period means the component has no stock here. The
                        // throw leaves the method before SubmitChanges, and the caller receives
                        // the message.
                        if (SIItem != null)
                        {
                            SIItem.OutQuantity += childInsert.TotalQuantity;
                            // Saved with an explicit WHERE on the balance row's own id, so only
                            // that row changes.
                            dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, SIItem, $" WHERE StockInventoryId = '{SIItem.StockInventoryId}'");
                        }
                        else
                        {
                            throw new Exception("Sản phẩm không có tồn kho! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                        }

                        // ISNULL on both sides makes a null LotNo and an empty LotNo match each
                        // other, so a component without a lot is drawn from the lot row stored
                        // with a null or empty Lot.
                        IVStockInventoryItemLot SIItemLot = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod", "@FK_StockId", item.FK_StockIdDetail, "@FK_InventoryItemId", childInsert.FK_InventoryItemDetailId, "@Lot", childInsert.LotNo, "@DataPeriod", dataPeriod);
                        // Nullable arithmetic: if either stored quantity is null, before and after
                        // become null and are written to the lot ledger that way.
                        decimal? beforeLotQty = SIItemLot == null ? 0 : SIItemLot.InQuantity - SIItemLot.OutQuantity;
                        decimal? afterLotQty = beforeLotQty - childInsert.TotalQuantity;
                        if (SIItemLot != null)
                        {
                            // The lot balance id becomes the issue line's TransactionRefId, tying
                            // the line to the lot it consumed.
                            TransactionRefId = SIItemLot.StockInventoryLotId;
                            SIItemLot.OutQuantity += childInsert.TotalQuantity;
                            dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, SIItemLot, $" WHERE StockInventoryLotId = '{SIItemLot.StockInventoryLotId}'");
                        }
                        else
                        {
                            // The message includes the lot number so the user can see which lot is
                            // missing for this period.
                            throw new Exception("Sản phẩm không có tồn kho lô hàng [" + childInsert.LotNo + "]! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                        }

                        // Kho bãi
                        IVInventoryLedger InvLedger = new IVInventoryLedger
                        {
                            InventoryLedgerId = Guid.NewGuid(),
                            FK_InventoryItemId = childInsert.FK_InventoryItemDetailId,
                            FK_StockId = item.FK_StockIdDetail,
                            RefId = itemOut.Id,
                            RefNo = string.Empty,
                            RefDetailId = outDetail.DetailId,
                            InwardQuantity = 0,
                            OutwardQuantity = childInsert.TotalQuantity,
                            BeforeQuantity = beforeQty,
                            AfterQuantity = afterQty,
                            CreateUser = item.CreateUser,
                            CreateDate = currentTime
                        };
                        // General ledger row for the component: RefId is the issue header,
                        // RefDetailId the issue line, and before/after come from the item-level
                        // balance, not the lot balance.
                        dc.IVinventoryledger.InsertOnSubmit(this.ConnectionData.Schema, InvLedger);

                        // Theo lô
                        IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot
                        {
                            InventoryLedgerLotId = Guid.NewGuid(),
                            FK_InventoryItemId = childInsert.FK_InventoryItemDetailId,
                            FK_StockId = item.FK_StockIdDetail,
                            LotNo = childInsert.LotNo,
                            LotDate = childInsert.LotDate,
                            RefId = itemOut.Id,
                            RefNo = string.Empty,
                            RefDetailID = outDetail.DetailId,
                            InwardQuantity = 0,
                            OutwardQuantity = childInsert.TotalQuantity,
                            BeforeQuantity = beforeLotQty,
                            AfterQuantity = afterLotQty,
                            CreateUser = item.CreateUser,
                            CreateDate = currentTime
                        };
                        // Lot ledger row: same references as the general row, but before/after
                        // come from the lot balance, and the lot number and date are copied from
                        // the component.
                        dc.IVinventoryledgerlot.InsertOnSubmit(this.ConnectionData.Schema, InvLedgerLot);

                        // Set only after the lot lookup above has succeeded, then the line is
                        // queued last in the iteration so it is inserted with its lot link already
                        // filled.
                        outDetail.TransactionRefId = TransactionRefId;
                        dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, outDetail);
                    };
                }

                // The receipt code, "IV" plus a zero-padded queue number, is kept in a variable
                // because it is also written as the lot number of the finished item.
                string numberCode = "IV" + Utils.GetQueueNumber(this.ConnectionData, (typeof (IVStockTransactionIn)).Name, Guid.Empty, 1).ToString().PadLeft(5, '0');

                // Master nhập 
                itemIn.Id = Guid.NewGuid();
                itemIn.ShortCode = numberCode;
                // The finished item is received into the header stock, not the detail stock the
                // components came from.
                itemIn.FK_Stock = item.FK_StockId;
                // The transaction type differs from the issue side, so the two documents sharing
                // RefNo = AssemblyId can still be told apart by type as well as by table.
                itemIn.FK_TransactionType = (short)EnumCommon.StockTransactionType.AsemblyIn; // 13 :Nhap tu lap rap | type bang StockTransactionType
                itemIn.InvoiceNo = string.Empty;
                itemIn.RefNo = item.AssemblyId;
                itemIn.Note = "Nhập do lắp ráp";
                // The receipt total is the header quantity of finished items, independent of the
                // component totals on the issue.
                itemIn.TotalItem = item.Quantity;
                itemIn.TotalPrice = 0;
                itemIn.CreateUser = item.CreateUser;
                itemIn.CreateDate = currentTime;
                itemIn.Inactive = false;
                itemIn.ModifyUser = item.CreateUser;
                itemIn.ModifyDate = currentTime;
                itemIn.InvoiceDate = currentTime;
                itemIn.DeliveryPerson = string.Empty;
                itemIn.FK_InventorySupplierId = Guid.Empty;
                // Exactly one receipt line follows; Delete later reads a single line for this
                // receipt with GetObject.
                dc.IVstocktransactionin.InsertOnSubmit(this.ConnectionData.Schema, itemIn);
                {
                    IVStockTransactionInDetail inDetail = new IVStockTransactionInDetail();
                    {
                        inDetail.DetailId = Guid.NewGuid();
                        inDetail.FK_TransactionId = itemIn.Id;
                        inDetail.FK_InventoryItem = item.FK_InventoryItem;
                        inDetail.Quantity = item.Quantity;
                        inDetail.Price = 0;
                        inDetail.VAT = 0;
                        inDetail.TotalPrice = 0;
                        inDetail.Note = item.Note;
                        // The finished item's lot is named after this receipt's code, so each
                        // assembly posting files its output under its own lot number.
                        inDetail.LotNo = numberCode;
                        // The receipt time doubles as the expiry date and, below, as the new lot's
                        // LotDate.
                        inDetail.ExpiryDate = currentTime;

                        // Xử lý Tồn kho
                        Guid TransactionInDetail = Guid.Empty;
                        // Balance row of the finished item in the header stock for the current
                        // period.
                        IVStockInventoryItem invItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "where FK_StockId = @FK_StockId and FK_InventoryItemId = @FK_InventoryItemId and DataPeriod = @DataPeriod", "@FK_StockId", item.FK_StockId, "@FK_InventoryItemId", item.FK_InventoryItem, "@DataPeriod", dataPeriod);
                        // With In 12, Out 2 and a quantity of 3, before is 10 and after is 13.
                        // Unlike the component side, a missing row is not an error; a new row is
                        // created instead.
                        var beforeQtyMaster = invItem == null ? 0 : invItem.InQuantity - invItem.OutQuantity;
                        var afterQtyMaster = beforeQtyMaster + item.Quantity;
                        // An existing row gains the produced quantity in InQuantity. This Update
                        // call passes no WHERE text, unlike the component updates above.
                        if (invItem != null)
                        {
                            invItem.InQuantity += item.Quantity;
                            dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, invItem);
                        }
                        else
                        {
                            // Chưa có thì insert mới
                            IVStockInventoryItem newInvItem = new IVStockInventoryItem();
                            {
                                // A first receipt of the period starts the row with InitQUantity
                                // 0, InQuantity equal to the produced quantity and OutQuantity 0.
                                newInvItem.StockInventoryId = Guid.NewGuid();
                                newInvItem.FK_StockId = item.FK_StockId;
                                newInvItem.FK_InventoryItemId = item.FK_InventoryItem;
                                newInvItem.InitQUantity = 0;
                                newInvItem.InQuantity = item.Quantity;
                                newInvItem.OutQuantity = 0;
                                newInvItem.DataPeriod = dataPeriod;
                                newInvItem.FK_StockInventoryStatusId = 1;

                            };
                            dc.IVstockinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, newInvItem);
                        }

                        // Xử lý tồn kho theo lô
                        var ivItemLot = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod", "@FK_StockId", item.FK_StockId, "@FK_InventoryItemId", item.FK_InventoryItem, "@Lot", inDetail.LotNo, "@DataPeriod", dataPeriod);

                        // The lot is looked up by the receipt code. Unless a lot row with that
                        // code already exists for the period, before is 0 and the else branch
                        // creates the lot.
                        decimal? beforeLotQtyMaster = ivItemLot == null ? 0 : ivItemLot.InQuantity - ivItemLot.OutQuantity;
                        decimal? afterLotQtyMaster = beforeLotQtyMaster + item.Quantity;
                        if (ivItemLot != null)
                        {
                            // When the lot already exists its id still becomes the receipt line's
                            // TransactionRefId.
                            TransactionInDetail = ivItemLot.StockInventoryLotId;
                            ivItemLot.InitQuantity += item.Quantity;
                            dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, ivItemLot);
                        }
                        else
                        {
                            // New lot of the finished item: RefId points back to the assembly, and
                            // InQuantity holds the whole produced quantity.
                            var newLot = new IVStockInventoryItemLot
                            {
                                StockInventoryLotId = Guid.NewGuid(),
                                FK_StockId = item.FK_StockId,
                                FK_InventoryItemId = item.FK_InventoryItem,
                                Lot = inDetail.LotNo,
                                LotDate = inDetail.ExpiryDate,
                                InitQuantity = 0,
                                InQuantity = item.Quantity,
                                OutQuantity = 0,
                                DataPeriod = dataPeriod,
                                FK_StockInventoryStatusId = 1,
                                RefId = item.AssemblyId,
                                CreateDate = currentTime
                            };
                            dc.IVstockinventoryitemlot.InsertOnSubmit(this.ConnectionData.Schema, newLot);
                            // The id was assigned in the initializer above, so reading it after
                            // InsertOnSubmit yields the same value the queued row carries.
                            TransactionInDetail = newLot.StockInventoryLotId;
                        }

                        // Ghi nhận vào sổ cái chung
                        IVInventoryLedger ledger = new IVInventoryLedger();
                        {
                            ledger.InventoryLedgerId = Guid.NewGuid();
                            ledger.FK_InventoryItemId = item.FK_InventoryItem;
                            ledger.FK_StockId = item.FK_StockId;
                            ledger.RefId = itemIn.Id;
                            ledger.RefNo = string.Empty;
                            ledger.RefDetailId = inDetail.DetailId;
                            ledger.InwardQuantity = item.Quantity;
                            ledger.OutwardQuantity = 0;
                            ledger.BeforeQuantity = beforeQtyMaster;
                            ledger.AfterQuantity = afterQtyMaster;
                            ledger.CreateUser = item.CreateUser;
                            ledger.CreateDate = currentTime;
                        };
                        // General ledger row for the finished item, linked to the receipt header
                        // and line, with the item-level before/after computed above.
                        dc.IVinventoryledger.InsertOnSubmit(this.ConnectionData.Schema, ledger);

                        // Ghi nhận vào sổ cái theo lô
                        IVInventoryLedgerLot ledgerLot = new IVInventoryLedgerLot();
                        {
                            ledgerLot.InventoryLedgerLotId = Guid.NewGuid();
                            ledgerLot.FK_InventoryItemId = item.FK_InventoryItem;
                            ledgerLot.FK_StockId = item.FK_StockId;
                            ledgerLot.LotNo = inDetail.LotNo;
                            ledgerLot.LotDate = inDetail.ExpiryDate;
                            ledgerLot.RefId = itemIn.Id;
                            ledgerLot.RefDetailID = inDetail.DetailId;
                            ledgerLot.RefNo = string.Empty;
                            ledgerLot.InwardQuantity = item.Quantity;
                            ledgerLot.OutwardQuantity = 0;
                            ledgerLot.BeforeQuantity = beforeLotQtyMaster;
                            ledgerLot.AfterQuantity = afterLotQtyMaster;
                            ledgerLot.CreateUser = input.CreateUser;
                            ledgerLot.CreateDate = currentTime;
                        };
                        // Lot ledger row of the new or existing finished-item lot, with the
                        // lot-level before/after.
                        dc.IVinventoryledgerlot.InsertOnSubmit(this.ConnectionData.Schema, ledgerLot);

                        // The receipt line stores the lot balance id, found or newly created.
                        inDetail.TransactionRefId = TransactionInDetail;

                        dc.IVstocktransactionindetail.InsertOnSubmit(this.ConnectionData.Schema, inDetail);
                    };
                }

                // Sends all queued inserts of this posting in one call; the IVAssembly entity
                // itself, not the view row, is returned.
                dc.SubmitChanges();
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
        /// Thêm mới cho tháo dời
        /// </summary>
        public async Task<IVAssembly> CreateDisAssemly(IVAssemblyLogicInputDto input)
        {
            // Mirror of CreateAssemly for taking a finished item apart: components are received
            // into the detail stock first, then the finished item is issued from the header stock.
            // Components keep the lot number and lot date supplied in the input, and only the
            // issue side throws when stock is missing.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();
                string dataPeriod = currentTime.ToString("yyMM");

                // Master insert của IVAssembly
                IVAssembly item = new IVAssembly();
                {
                    item.AssemblyId = Guid.NewGuid();
                    item.AssemblyType = input.AssemblyType;
                    item.AssemblyNo = input.AssemblyNo;
                    item.FK_StockId = input.FK_StockId;
                    item.FK_InventoryItem = input.FK_InventoryItem;
                    item.Quantity = input.Quantity;
                    item.CreateUser = input.CreateUser;
                    item.CreateDate = currentTime;
                    item.Inactive = false;
                    item.Note = input.Note;
                    item.FK_StockIdDetail = input.FK_StockIdDetail;
                };

                dc.IVassembly.InsertOnSubmit(this.ConnectionData.Schema, item);

                // Nhập master
                IVStockTransactionOut itemOut = new IVStockTransactionOut();
                // The receipt is filled right away, because in disassembly the component lines in
                // the loop below hang off it.
                IVStockTransactionIn itemIn = new IVStockTransactionIn();
                {
                    itemIn.Id = Guid.NewGuid();
                    // "IV" plus the zero-padded queue number for the receipt type, for example
                    // "IV00007" for number 7.
                    itemIn.ShortCode = "IV" + Utils.GetQueueNumber(this.ConnectionData, (typeof(IVStockTransactionIn)).Name, Guid.Empty, 1).ToString().PadLeft(5, '0');
                    // Components go back into the detail stock.
                    itemIn.FK_Stock = item.FK_StockIdDetail;
                    itemIn.FK_TransactionType = (short)EnumCommon.StockTransactionType.DisAssemblyIn; // 14 Hard ID
                    itemIn.InvoiceNo = string.Empty;
                    itemIn.RefNo = item.AssemblyId;
                    itemIn.Note = "Nhập do tháo dỡ";
                    // Receipt total is the sum of the components' TotalQuantity, as on the issue
                    // side of CreateAssemly.
                    itemIn.TotalItem = input.lsIVAssemblyDetail.Sum(a=>a.TotalQuantity);
                    itemIn.TotalPrice = 0;
                    itemIn.CreateUser = item.CreateUser;
                    itemIn.CreateDate = currentTime;
                    itemIn.Inactive = false;
                    itemIn.ModifyUser = item.CreateUser;
                    itemIn.ModifyDate = currentTime;
                    itemIn.InvoiceDate = currentTime;
                    itemIn.DeliveryPerson = string.Empty;
                    itemIn.FK_InventorySupplierId = Guid.Empty;
                };
                // Queued before its lines so the lines' FK_TransactionId has a parent when
                // submitted.
                dc.IVstocktransactionin.InsertOnSubmit(this.ConnectionData.Schema, itemIn);
                
                // Per component: assembly detail, receipt line, item balance increase, lot balance
                // increase and two ledger rows.
                foreach (var child in input.lsIVAssemblyDetail)
                {
                    // detail insert của IVAssemblyDetail
                    IVAssemblyDetail childInsert = new IVAssemblyDetail();
                    {
                        childInsert.AssemblyDetailId = Guid.NewGuid();
                        childInsert.FK_AssemblyId = item.AssemblyId;
                        childInsert.FK_InventoryItemDetailId = child.FK_InventoryItemDetailId;
                        childInsert.Quantity = child.Quantity;
                        childInsert.TotalQuantity = child.TotalQuantity;
                        childInsert.Note = child.Note;
                        childInsert.LotNo = child.LotNo;
                        childInsert.LotDate = child.LotDate;
                    };
                    dc.IVassemblydetail.InsertOnSubmit(this.ConnectionData.Schema, childInsert);
          
                    // Phần child là nhập
                    Guid TransactionRefId = Guid.Empty;
                    // TransactionRefId starts empty and is always set by one of the two lot
                    // branches below, so every receipt line gets a lot id.
                    IVStockTransactionInDetail InDetail = new IVStockTransactionInDetail();
                    {
                        InDetail.DetailId = Guid.NewGuid();
                        InDetail.FK_TransactionId = itemIn.Id;
                        InDetail.FK_InventoryItem = childInsert.FK_InventoryItemDetailId;
                        // As on the issue side, TotalQuantity is the amount received.
                        InDetail.Quantity = childInsert.TotalQuantity;
                        InDetail.Price = 0;
                        InDetail.VAT = 0;
                        InDetail.TotalPrice = 0;
                        InDetail.Note = childInsert.Note;
                        InDetail.LotNo = childInsert.LotNo;
                        InDetail.ExpiryDate = childInsert.LotDate;

                        // Balance row of the component in the detail stock for the current period.
                        IVStockInventoryItem invItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "where FK_StockId = @FK_StockId and FK_InventoryItemId = @FK_InventoryItemId and DataPeriod = @DataPeriod", "@FK_StockId", item.FK_StockIdDetail, "@FK_InventoryItemId", childInsert.FK_InventoryItemDetailId, "@DataPeriod", dataPeriod);
                        // With In 30, Out 10 and TotalQuantity 4, before is 20 and after is 24. A
                        // missing row counts as 0 on hand, and a new row is created.
                        var beforeQty = invItem == null ? 0 : invItem.InQuantity - invItem.OutQuantity;
                        var afterQty = beforeQty + childInsert.TotalQuantity;
                        if (invItem != null)
                        {
                            invItem.InQuantity += childInsert.TotalQuantity;
                            dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, invItem);
                        }
                        else
                        {
                            // Chưa có thì insert mới
                            IVStockInventoryItem newInvItem = new IVStockInventoryItem();
                            {
                                // New balance rows start with InQuantity equal to the received
                                // amount and zero init and out.
                                newInvItem.StockInventoryId = Guid.NewGuid();
                                newInvItem.FK_StockId = item.FK_StockIdDetail;
                                newInvItem.FK_InventoryItemId = childInsert.FK_InventoryItemDetailId;
                                newInvItem.InitQUantity = 0;
                                newInvItem.InQuantity = childInsert.TotalQuantity;
                                newInvItem.OutQuantity = 0;
                                newInvItem.DataPeriod = dataPeriod;
                                newInvItem.FK_StockInventoryStatusId = 1;

                            };
                            dc.IVstockinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, newInvItem);
                        }

                        // Xử lý tồn kho theo lô
                        var invItemLot = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId = @FK_StockId AND FK_InventoryItemId = @FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod = @DataPeriod", "@FK_StockId", item.FK_StockIdDetail, "@FK_InventoryItemId", childInsert.FK_InventoryItemDetailId, "@Lot", childInsert.LotNo, "@DataPeriod", dataPeriod);
                        // Here before and after are typed by inference from the lot entity's
                        // fields; the ISNULL match in the query means a component with no lot
                        // number lands in the null-or-empty lot row.
                        var beforeLotQty = invItemLot == null ? 0 : invItemLot.InQuantity - invItemLot.OutQuantity;
                        var afterLotQty = beforeLotQty + childInsert.TotalQuantity;
                        if (invItemLot != null)
                        {
                            invItemLot.InQuantity += childInsert.TotalQuantity;
                            dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, invItemLot);
                            // The lot id is read after Update; it is the existing row's key either
                            // way.
                            TransactionRefId = invItemLot.StockInventoryLotId;
                        }
                        else
                        {
                            // A lot not yet present for the period is created with the supplied
                            // lot number and date and the received amount as InQuantity.
                            var newInvItemLot = new IVStockInventoryItemLot
                            {
                                StockInventoryLotId = Guid.NewGuid(),
                                FK_StockId = item.FK_StockIdDetail,
                                FK_InventoryItemId = childInsert.FK_InventoryItemDetailId,
                                Lot = childInsert.LotNo,
                                LotDate = childInsert.LotDate,
                                InitQuantity = 0,
                                InQuantity = childInsert.TotalQuantity,
                                OutQuantity = 0,
                                DataPeriod = dataPeriod,
                                FK_StockInventoryStatusId = 1,
                                CreateDate = currentTime
                            };
                            dc.IVstockinventoryitemlot.InsertOnSubmit(this.ConnectionData.Schema, newInvItemLot);
                            TransactionRefId = newInvItemLot.StockInventoryLotId;
                        }


                        // Ghi nhận vào sổ cái chung
                        IVInventoryLedger ledger = new IVInventoryLedger();
                        {
                            ledger.InventoryLedgerId = Guid.NewGuid();
                            ledger.FK_InventoryItemId = childInsert.FK_InventoryItemDetailId;
                            ledger.FK_StockId = item.FK_StockIdDetail;
                            ledger.RefId = itemIn.Id;
                            ledger.RefNo = string.Empty;
                            ledger.RefDetailId = InDetail.DetailId;
                            ledger.InwardQuantity = childInsert.TotalQuantity;
                            ledger.OutwardQuantity = 0;
                            ledger.BeforeQuantity = beforeQty;
                            ledger.AfterQuantity = afterQty;
                            ledger.CreateUser = item.CreateUser;
                            ledger.CreateDate = currentTime;
                        };
                        // General ledger row: inward is TotalQuantity, linked to the receipt
                        // header and line, with item-level before/after.
                        dc.IVinventoryledger.InsertOnSubmit(this.ConnectionData.Schema, ledger);

                        // Ghi nhận vào sổ cái theo lô
                        IVInventoryLedgerLot ledgerLot = new IVInventoryLedgerLot();
                        {
                            ledgerLot.InventoryLedgerLotId = Guid.NewGuid();
                            ledgerLot.FK_InventoryItemId = childInsert.FK_InventoryItemDetailId;
                            ledgerLot.FK_StockId = item.FK_StockIdDetail;
                            ledgerLot.LotNo = childInsert.LotNo;
                            ledgerLot.LotDate = childInsert.LotDate;
                            ledgerLot.RefId = itemIn.Id;
                            ledgerLot.RefDetailID = InDetail.DetailId;
                            ledgerLot.RefNo = string.Empty;
                            ledgerLot.InwardQuantity = childInsert.TotalQuantity;
                            ledgerLot.OutwardQuantity = 0;
                            ledgerLot.BeforeQuantity = beforeLotQty;
                            ledgerLot.AfterQuantity = afterLotQty;
                            ledgerLot.CreateUser = input.CreateUser;
                            ledgerLot.CreateDate = currentTime;
                        };
                        // Lot ledger row with the lot-level before/after computed above.
                        dc.IVinventoryledgerlot.InsertOnSubmit(this.ConnectionData.Schema, ledgerLot);

                        InDetail.TransactionRefId = TransactionRefId;

                        // Queued last, after TransactionRefId is set from the lot branch.
                        dc.IVstocktransactionindetail.InsertOnSubmit(this.ConnectionData.Schema, InDetail);
                    };
                }

                // Master là xuất
                itemOut.Id = Guid.NewGuid();
                // Issue code for the finished item, "OV" plus the zero-padded queue number.
                itemOut.ShortCode = "OV" + Utils.GetQueueNumber(this.ConnectionData, (typeof(IVStockTransactionOut)).Name, Guid.Empty, 1).ToString().PadLeft(5, '0');
                // The finished item leaves the header stock.
                itemOut.FK_Stock = item.FK_StockId;
                itemOut.FK_TransactionType = (short)EnumCommon.StockTransactionType.DisAssembly; // 65 Hard ID
                itemOut.InvoiceNo = string.Empty;
                itemOut.RefNo = item.AssemblyId;
                itemOut.Note = "Xuất do tháo dỡ";
                // Issue total is the header quantity, the number of finished items taken apart.
                itemOut.TotalItem = item.Quantity;
                itemOut.TotalPrice = 0;
                itemOut.InvoiceDate = currentTime;
                itemOut.Inactive = false;
                itemOut.CreateUser = item.CreateUser;
                itemOut.CreateDate = currentTime;
                itemOut.ModifyUser = item.CreateUser;
                itemOut.ModifyDate = currentTime;
                itemOut.FK_ToStock = Guid.Empty;
                itemOut.TheMover = string.Empty;
                itemOut.InfoVehicle = string.Empty;
                // Exactly one issue line follows; Delete later reads a single line for this issue
                // with GetObject.
                dc.IVstocktransactionout.InsertOnSubmit(this.ConnectionData.Schema, itemOut);
                {
                    // Single issue line for the finished item.
                    IVStockTransactionOutDetail outDetail = new IVStockTransactionOutDetail();
                    {
                        outDetail.DetailId = Guid.NewGuid();
                        outDetail.FK_TransactionOutId = itemOut.Id;
                        outDetail.FK_InventoryItem = item.FK_InventoryItem;
                        outDetail.Quantity = item.Quantity;
                        outDetail.Price = 0;
                        outDetail.TotalPrice = 0;
                        outDetail.Note = item.Note;
                        // The lot number is empty and the expiry null, so the lot lookup below
                        // matches only a lot row whose Lot is null or empty.
                        outDetail.LotNo = string.Empty;
                        outDetail.ExpiryDate = null;

                        // Xử lý master tồn kho
                        Guid TransactionOutDetail = Guid.Empty;
                        // Balance row of the finished item in the header stock for the current
                        // period.
                        IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod", "@FK_StockId", item.FK_StockId, "@FK_InventoryItemId", item.FK_InventoryItem, "@DataPeriod", dataPeriod);
                        // With In 8, Out 0 and a quantity of 3, before is 8 and after is 5;
                        // OutQuantity becomes 3.
                        var beforeQtyMaster = SIItem == null ? 0 : SIItem.InQuantity - SIItem.OutQuantity;
                        var afterQtyMaster = beforeQtyMaster - item.Quantity;
                        // A missing balance row aborts the whole posting with an exception before
                        // SubmitChanges is reached.
                        if (SIItem != null)
                        {
                            SIItem.OutQuantity += item.Quantity;
                            dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, SIItem);
                        }
                        else
                        {
                            throw new Exception("Sản phẩm không có tồn kho! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                        }

                        // Lot balance matched on the empty lot number set on the issue line.
                        var ivItemLot = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod", "@FK_StockId", item.FK_StockId, "@FK_InventoryItemId", item.FK_InventoryItem, "@Lot", outDetail.LotNo, "@DataPeriod", dataPeriod);
                        decimal? beforeLotQtyMaster = ivItemLot == null ? 0 : ivItemLot.InQuantity - ivItemLot.OutQuantity;
                        decimal? afterLotQtyMaster = beforeLotQtyMaster - item.Quantity;
                        if (ivItemLot != null)
                        {
                            // The found lot id becomes the issue line's TransactionRefId.
                            TransactionOutDetail = ivItemLot.StockInventoryLotId;
                            ivItemLot.OutQuantity += item.Quantity;
                            dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, ivItemLot);
                        }
                        else
                        {
                            // A missing lot aborts the posting in the same way as a missing
                            // balance row.
                            throw new Exception("Sản phẩm không có tồn kho theo lô! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                        }

                        IVInventoryLedger InvLedger = new IVInventoryLedger
                        {
                            InventoryLedgerId = Guid.NewGuid(),
                            FK_InventoryItemId = item.FK_InventoryItem,
                            FK_StockId = item.FK_StockId,
                            RefId = itemOut.Id,
                            RefNo = string.Empty,
                            RefDetailId = outDetail.DetailId,
                            InwardQuantity = 0,
                            OutwardQuantity = item.Quantity,
                            BeforeQuantity = beforeQtyMaster,
                            AfterQuantity = afterQtyMaster,
                            CreateUser = item.CreateUser,
                            CreateDate = currentTime
                        };
                        // General ledger row for the finished item with outward equal to the
                        // header quantity.
                        dc.IVinventoryledger.InsertOnSubmit(this.ConnectionData.Schema, InvLedger);

                        // Theo lô
                        IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot
                        {
                            InventoryLedgerLotId = Guid.NewGuid(),
                            FK_InventoryItemId = item.FK_InventoryItem,
                            FK_StockId = item.FK_StockId,
                            LotNo = outDetail.LotNo,
                            LotDate = outDetail.ExpiryDate,
                            RefId = itemOut.Id,
                            RefNo = string.Empty,
                            RefDetailID = outDetail.DetailId,
                            InwardQuantity = 0,
                            OutwardQuantity = item.Quantity,
                            BeforeQuantity = beforeLotQtyMaster,
                            AfterQuantity = afterLotQtyMaster,
                            CreateUser = item.CreateUser,
                            CreateDate = currentTime
                        };
                        // Lot ledger row with the lot-level before/after and the empty lot number.
                        dc.IVinventoryledgerlot.InsertOnSubmit(this.ConnectionData.Schema, InvLedgerLot);

                        outDetail.TransactionRefId = TransactionOutDetail;
                        dc.IVstocktransactionoutdetail.InsertOnSubmit(this.ConnectionData.Schema, outDetail);
                    };
                }

                // All queued rows of the disassembly are sent together here.
                dc.SubmitChanges();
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

        #endregion

        #region Update

        /// <summary>
        /// Cập nhật
        /// </summary>
        public async Task<bool> Update(Guid AssemblyId, IVAssemblyLogicInputDto input)
        {
            // Changes only the header fields of an existing assembly and returns false when the id
            // is not found. It does not touch detail rows, stock documents, balances or ledgers,
            // so a changed quantity or stock is not reflected in postings made at creation.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // Loaded by primary key. CreateUser, CreateDate and Inactive are not reassigned,
                // so they keep their stored values.
                IVAssembly item = dc.IVassembly.GetObject(this.ConnectionData.Schema, AssemblyId);
                if (item != null)
                {
                    item.AssemblyType = input.AssemblyType;
                    item.AssemblyNo = input.AssemblyNo;
                    item.FK_StockId = input.FK_StockId;
                    item.FK_InventoryItem = input.FK_InventoryItem;
                    item.Quantity = input.Quantity;
                    item.Note = input.Note;
                    item.FK_StockIdDetail = input.FK_StockIdDetail;

                    var lsOldDetail = dc.VIewivassemblydetail.GetListObject(this.ConnectionData.Schema);

                    // The header change is the only write sent by this SubmitChanges.
                    dc.IVassembly.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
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

        #region Delete

        /// <summary>
        /// Xóa master
        /// </summary>
        public async Task<bool> Delete(Guid AssemblyId, string userId)
        {
            // Reverses the stock postings of an assembly and soft-deletes it. The first switch
            // undoes the component side, the second undoes the finished-item side. Each reversal
            // adjusts the current period's balances, whatever period the assembly was posted in,
            // and adds ledger rows with negated quantities. Documents and the assembly are marked
            // inactive, not removed, and all queued rows go out in one SubmitChanges.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                string dataPeriod = currentTime.ToString("yyMM");
                IVAssembly item = dc.IVassembly.GetObject(this.ConnectionData.Schema, AssemblyId);
                if (item != null)
                {
                    // Component side: for an assembly that is the component issue, for a
                    // disassembly the component receipt. A type matching neither case skips both
                    // switches and only marks the record inactive.
                    switch (item.AssemblyType)
                    {
                        case (int)EnumCommon.AssemblyType.Assembly:
                            // The issue is found by RefNo holding the assembly id, which
                            // CreateAssemly wrote on both of its documents; the table chosen
                            // selects the issue.
                            IVStockTransactionOut itemOut = dc.IVstocktransactionout.GetObject(this.ConnectionData.Schema, "WHERE RefNo=@RefNo", "@RefNo", item.AssemblyId);
                            if (itemOut != null)
                            {
                                // All issue lines of that issue, one per component.
                                var lstOutDetail = dc.IVstocktransactionoutdetail.GetListObject(this.ConnectionData.Schema, "WHERE FK_TransactionOutId=@FK_TransactionOutId", "@FK_TransactionOutId", itemOut.Id);
                                if (lstOutDetail != null)
                                {
                                    foreach (var outDetail in lstOutDetail)
                                    {
                                        // Balance row of the line's item in the issue's stock for
                                        // the current period.
                                        IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod", "@FK_StockId", itemOut.FK_Stock, "@FK_InventoryItemId", outDetail.FK_InventoryItem, "@DataPeriod", dataPeriod);
                                        // Undoing an issue adds stock back; with In 50, Out 25 and
                                        // a line quantity of 5, before is 25, after 30, and
                                        // OutQuantity drops to 20.
                                        var beforeQty = SIItem == null ? 0 : SIItem.InQuantity - SIItem.OutQuantity;
                                        var afterQty = beforeQty + outDetail.Quantity;
                                        if (SIItem != null)
                                        {
                                            SIItem.OutQuantity -= outDetail.Quantity;
                                            dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, SIItem);
                                        }
                                        else
                                        {
                                            // A missing balance row for the current period throws,
                                            // and nothing of the deletion is submitted.
                                            throw new Exception("Sản phẩm không có tồn kho! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                                        }

                                        // Lot is matched by the line's stored lot number, the same
                                        // key used when the issue was posted.
                                        IVStockInventoryItemLot SIItemLot = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod", "@FK_StockId", itemOut.FK_Stock, "@FK_InventoryItemId", outDetail.FK_InventoryItem, "@Lot", outDetail.LotNo, "@DataPeriod", dataPeriod);
                                        decimal? beforeLotQty = SIItemLot == null ? 0 : SIItemLot.InQuantity - SIItemLot.OutQuantity;
                                        decimal? afterLotQty = beforeLotQty + outDetail.Quantity;
                                        if (SIItemLot != null)
                                        {
                                            SIItemLot.OutQuantity -= outDetail.Quantity;
                                            dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, SIItemLot);
                                        }
                                        else
                                        {
                                            throw new Exception("Sản phẩm không có tồn kho lô hàng [" + outDetail.LotNo + "]! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                                        }

                                        // Kho bãi
                                        IVInventoryLedger InvLedger = new IVInventoryLedger
                                        {
                                            InventoryLedgerId = Guid.NewGuid(),
                                            FK_InventoryItemId = outDetail.FK_InventoryItem.GetValueOrDefault(),
                                            FK_StockId = itemOut.FK_Stock,
                                            RefId = itemOut.Id,
                                            RefNo = string.Empty,
                                            RefDetailId = outDetail.DetailId,
                                            InwardQuantity = 0,
                                            OutwardQuantity = outDetail.Quantity * -1,
                                            BeforeQuantity = beforeQty,
                                            AfterQuantity = afterQty,
                                            CreateUser = userId,
                                            CreateDate = currentTime
                                        };
                                        dc.IVinventoryledger.InsertOnSubmit(this.ConnectionData.Schema, InvLedger);

                                        // Theo lô
                                        IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot
                                        {
                                            InventoryLedgerLotId = Guid.NewGuid(),
                                            FK_InventoryItemId = outDetail.FK_InventoryItem.GetValueOrDefault(),
                                            FK_StockId = itemOut.FK_Stock,
                                            LotNo = outDetail.LotNo,
                                            LotDate = outDetail.ExpiryDate,
                                            RefId = itemOut.Id,
                                            RefNo = string.Empty,
                                            RefDetailID = outDetail.DetailId,
                                            InwardQuantity = 0,
                                            OutwardQuantity = outDetail.Quantity * -1,
                                            BeforeQuantity = beforeLotQty,
                                            AfterQuantity = afterLotQty,
                                            CreateUser = userId,
                                            CreateDate = currentTime
                                        };
                                        dc.IVinventoryledgerlot.InsertOnSubmit(this.ConnectionData.Schema, InvLedgerLot);
                                    }
                                }
                                // The issue header is kept and only flagged inactive; its lines
                                // are left as they are.
                                itemOut.Inactive = true;
                                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, itemOut);
                            }
                            break;

                        case (int)EnumCommon.AssemblyType.DisAssembly:
                            // For a disassembly the component side is the receipt, found by the
                            // same RefNo link.
                            IVStockTransactionIn itemIn = dc.IVstocktransactionin.GetObject(this.ConnectionData.Schema, "WHERE RefNo=@RefNo", "@RefNo", item.AssemblyId);
                            if (itemIn != null)
                            {
                                var lstInDetail = dc.IVstocktransactionindetail.GetListObject(this.ConnectionData.Schema, "WHERE FK_TransactionId=@FK_TransactionId", "@FK_TransactionId", itemIn.Id);
                                if (lstInDetail != null)
                                {
                                    foreach (var inDetail in lstInDetail)
                                    {
                                        IVStockInventoryItem invItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "where FK_StockId = @FK_StockId and FK_InventoryItemId = @FK_InventoryItemId and DataPeriod = @DataPeriod", "@FK_StockId", itemIn.FK_Stock, "@FK_InventoryItemId", inDetail.FK_InventoryItem, "@DataPeriod", dataPeriod);
                                        var beforeQty = invItem == null ? 0 : invItem.InQuantity - invItem.OutQuantity;
                                        // Undoing a receipt removes stock: InQuantity is reduced,
                                        // and with In 30, Out 10 and a line quantity of 4, before
                                        // is 20 and after 16. If no row exists for the period, one
                                        // is created with InQuantity -4.
                                        var afterQty = beforeQty - inDetail.Quantity;
                                        if (invItem != null)
                                        {
                                            invItem.InQuantity -= inDetail.Quantity;
                                            dc.IVstockinventoryitem.Update(ConnectionData.Schema, invItem);
                                        }
                                        else
                                        {
                                            // Chưa có thì insert mới
                                            IVStockInventoryItem newInvItem = new IVStockInventoryItem();
                                            {
                                                newInvItem.StockInventoryId = Guid.NewGuid();
                                                newInvItem.FK_StockId = itemIn.FK_Stock;
                                                newInvItem.FK_InventoryItemId = inDetail.FK_InventoryItem.GetValueOrDefault();
                                                newInvItem.InitQUantity = 0;
                                                newInvItem.InQuantity = inDetail.Quantity * -1;
                                                newInvItem.OutQuantity = 0;
                                                newInvItem.DataPeriod = dataPeriod;
                                                newInvItem.FK_StockInventoryStatusId = 1;

                                            };
                                            dc.IVstockinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, newInvItem);
                                        }

                                        // Xử lý tồn kho theo lô
                                        var invItemLot = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId = @FK_StockId AND FK_InventoryItemId = @FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod = @DataPeriod", "@FK_StockId", itemIn.FK_Stock, "@FK_InventoryItemId", inDetail.FK_InventoryItem, "@Lot", inDetail.LotNo, "@DataPeriod", dataPeriod);
                                        // Lot balance is reduced in the same way; a missing lot
                                        // row is created with a negative InQuantity instead of
                                        // raising an error.
                                        var beforeLotQty = invItemLot == null ? 0 : invItemLot.InQuantity - invItemLot.OutQuantity;
                                        var afterLotQty = beforeLotQty - inDetail.Quantity;
                                        if (invItemLot != null)
                                        {
                                            invItemLot.InQuantity -= inDetail.Quantity;
                                            dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, invItemLot);
                                        }
                                        else
                                        {
                                            var newInvItemLot = new IVStockInventoryItemLot
                                            {
                                                StockInventoryLotId = Guid.NewGuid(),
                                                FK_StockId = itemIn.FK_Stock,
                                                FK_InventoryItemId = inDetail.FK_InventoryItem.GetValueOrDefault(),
                                                Lot = inDetail.LotNo,
                                                LotDate = inDetail.ExpiryDate,
                                                InitQuantity = 0,
                                                InQuantity = inDetail.Quantity * -1,
                                                OutQuantity = 0,
                                                DataPeriod = dataPeriod,
                                                FK_StockInventoryStatusId = 1
                                            };
                                            dc.IVstockinventoryitemlot.InsertOnSubmit(this.ConnectionData.Schema, newInvItemLot);
                                        }

                                        // Ghi nhận vào sổ cái chung
                                        IVInventoryLedger ledger = new IVInventoryLedger();
                                        {
                                            ledger.InventoryLedgerId = Guid.NewGuid();
                                            ledger.FK_InventoryItemId = inDetail.FK_InventoryItem.GetValueOrDefault();
                                            ledger.FK_StockId = itemIn.FK_Stock;
                                            ledger.RefId = itemIn.Id;
                                            ledger.RefNo = string.Empty;
                                            ledger.RefDetailId = inDetail.DetailId;
                                            // Reversal of a receipt is recorded as negative
                                            // inward, so 4 is written as -4.
                                            ledger.InwardQuantity = inDetail.Quantity * -1;
                                            ledger.OutwardQuantity = 0;
                                            ledger.BeforeQuantity = beforeQty;
                                            ledger.AfterQuantity = afterQty;
                                            ledger.CreateUser = userId;
                                            ledger.CreateDate = currentTime;
                                        };
                                        dc.IVinventoryledger.InsertOnSubmit(this.ConnectionData.Schema, ledger);

                                        // Ghi nhận vào sổ cái theo lô
                                        IVInventoryLedgerLot ledgerLot = new IVInventoryLedgerLot();
                                        {
                                            ledgerLot.InventoryLedgerLotId = Guid.NewGuid();
                                            ledgerLot.FK_InventoryItemId = inDetail.FK_InventoryItem.GetValueOrDefault();
                                            ledgerLot.FK_StockId = itemIn.FK_Stock;
                                            ledgerLot.LotNo = inDetail.LotNo;
                                            ledgerLot.LotDate = inDetail.ExpiryDate;
                                            ledgerLot.RefId = itemIn.Id;
                                            ledgerLot.RefDetailID = inDetail.DetailId;
                                            ledgerLot.RefNo = string.Empty;
                                            ledgerLot.InwardQuantity = inDetail.Quantity * -1;
                                            ledgerLot.OutwardQuantity = 0;
                                            ledgerLot.BeforeQuantity = beforeLotQty;
                                            ledgerLot.AfterQuantity = afterLotQty;
                                            ledgerLot.CreateUser = userId;
                                            ledgerLot.CreateDate = currentTime;
                                        };
                                        dc.IVinventoryledgerlot.InsertOnSubmit(this.ConnectionData.Schema, ledgerLot);
                                    }
                                }
                                // The component receipt header is kept and only flagged inactive.
                                itemIn.Inactive = true;
                                dc.IVstocktransactionin.Update(this.ConnectionData.Schema, itemIn);
                            }
                            break;
                    }

                    // Finished-item side: for an assembly that is the receipt of the finished
                    // item, for a disassembly the issue of the finished item.
                    switch (item.AssemblyType)
                    {
                        case (int)EnumCommon.AssemblyType.Assembly:
                            IVStockTransactionIn itemInMaster = dc.IVstocktransactionin.GetObject(this.ConnectionData.Schema, "WHERE RefNo=@RefNo", "@RefNo", item.AssemblyId);
                            if (itemInMaster != null)
                            {
                                // GetObject reads one line, matching the single line the create
                                // methods write for the finished item.
                                var inDetailMaster = dc.IVstocktransactionindetail.GetObject(this.ConnectionData.Schema, "WHERE FK_TransactionId=@FK_TransactionId", "@FK_TransactionId", itemInMaster.Id);
                                if (inDetailMaster != null)
                                {
                                    IVStockInventoryItem invItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "where FK_StockId = @FK_StockId and FK_InventoryItemId = @FK_InventoryItemId and DataPeriod = @DataPeriod", "@FK_StockId", itemInMaster.FK_Stock, "@FK_InventoryItemId", inDetailMaster.FK_InventoryItem, "@DataPeriod", dataPeriod);
                                    // With In 13, Out 0 and the receipt's quantity of 3, before is
                                    // 13 and after 10; a missing row is created with InQuantity
                                    // -3.
                                    var beforeQty = invItem == null ? 0 : invItem.InQuantity - invItem.OutQuantity;
                                    var afterQty = beforeQty - inDetailMaster.Quantity;
                                    if (invItem != null)
                                    {
                                        invItem.InQuantity -= inDetailMaster.Quantity;
                                        dc.IVstockinventoryitem.Update(ConnectionData.Schema, invItem);
                                    }
                                    else
                                    {
                                        IVStockInventoryItem newInvItem = new IVStockInventoryItem();
                                        {
                                            newInvItem.StockInventoryId = Guid.NewGuid();
                                            newInvItem.FK_StockId = itemInMaster.FK_Stock;
                                            newInvItem.FK_InventoryItemId = inDetailMaster.FK_InventoryItem;
                                            newInvItem.InitQUantity = 0;
                                            newInvItem.InQuantity = inDetailMaster.Quantity * -1;
                                            newInvItem.OutQuantity = 0;
                                            newInvItem.DataPeriod = dataPeriod;
                                            newInvItem.FK_StockInventoryStatusId = 1;

                                        };
                                        dc.IVstockinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, newInvItem);
                                    }

                                    // The lot is matched by the receipt line's lot number, which
                                    // CreateAssemly set to the receipt code.
                                    var invItemLot = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId = @FK_StockId AND FK_InventoryItemId = @FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod = @DataPeriod", "@FK_StockId", itemInMaster.FK_Stock, "@FK_InventoryItemId", inDetailMaster.FK_InventoryItem, "@Lot", inDetailMaster.LotNo, "@DataPeriod", dataPeriod);
                                    var beforeLotQty = invItemLot == null ? 0 : invItemLot.InQuantity - invItemLot.OutQuantity;
                                    var afterLotQty = beforeLotQty - inDetailMaster.Quantity;
                                    if (invItemLot != null)
                                    {
                                        invItemLot.InQuantity -= inDetailMaster.Quantity;
                                        dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, invItemLot);
                                    }
                                    else
                                    {
                                        var newInvItemLot = new IVStockInventoryItemLot
                                        {
                                            StockInventoryLotId = Guid.NewGuid(),
                                            FK_StockId = itemInMaster.FK_Stock,
                                            FK_InventoryItemId = inDetailMaster.FK_InventoryItem.GetValueOrDefault(),
                                            Lot = inDetailMaster.LotNo,
                                            LotDate = inDetailMaster.ExpiryDate,
                                            InitQuantity = 0,
                                            InQuantity = inDetailMaster.Quantity * -1,
                                            OutQuantity = 0,
                                            DataPeriod = dataPeriod,
                                            FK_StockInventoryStatusId = 1,
                                            CreateDate = currentTime
                                        };
                                        dc.IVstockinventoryitemlot.InsertOnSubmit(this.ConnectionData.Schema, newInvItemLot);
                                    }

                                    // Ghi nhận vào sổ cái chung
                                    IVInventoryLedger ledger = new IVInventoryLedger();
                                    {
                                        ledger.InventoryLedgerId = Guid.NewGuid();
                                        ledger.FK_InventoryItemId = inDetailMaster.FK_InventoryItem.GetValueOrDefault();
                                        ledger.FK_StockId = itemInMaster.FK_Stock;
                                        ledger.RefId = itemInMaster.Id;
                                        ledger.RefNo = string.Empty;
                                        ledger.RefDetailId = inDetailMaster.DetailId;
                                        // Negative inward marks this as the reversal of the
                                        // finished-item receipt.
                                        ledger.InwardQuantity = inDetailMaster.Quantity * -1;
                                        ledger.OutwardQuantity = 0;
                                        ledger.BeforeQuantity = beforeQty;
                                        ledger.AfterQuantity = afterQty;
                                        ledger.CreateUser = userId;
                                        ledger.CreateDate = currentTime;
                                    };
                                    dc.IVinventoryledger.InsertOnSubmit(this.ConnectionData.Schema, ledger);

                                    // Ghi nhận vào sổ cái theo lô
                                    IVInventoryLedgerLot ledgerLot = new IVInventoryLedgerLot();
                                    {
                                        ledgerLot.InventoryLedgerLotId = Guid.NewGuid();
                                        ledgerLot.FK_InventoryItemId = inDetailMaster.FK_InventoryItem.GetValueOrDefault();
                                        ledgerLot.FK_StockId = itemInMaster.FK_Stock;
                                        ledgerLot.LotNo = inDetailMaster.LotNo;
                                        ledgerLot.LotDate = inDetailMaster.ExpiryDate;
                                        ledgerLot.RefId = itemInMaster.Id;
                                        ledgerLot.RefDetailID = inDetailMaster.DetailId;
                                        ledgerLot.RefNo = string.Empty;
                                        ledgerLot.InwardQuantity = inDetailMaster.Quantity * -1;
                                        ledgerLot.OutwardQuantity = 0;
                                        ledgerLot.BeforeQuantity = beforeLotQty;
                                        ledgerLot.AfterQuantity = afterLotQty;
                                        ledgerLot.CreateUser = userId;
                                        ledgerLot.CreateDate = currentTime;
                                    };
                                    dc.IVinventoryledgerlot.InsertOnSubmit(this.ConnectionData.Schema, ledgerLot);
                                }
                                itemInMaster.Inactive = true;
                                // The receipt header is kept and only marked inactive, like the
                                // issue headers in the other branches.
                                dc.IVstocktransactionin.Update(this.ConnectionData.Schema, itemInMaster);
                            }
                            break;

                        case (int)EnumCommon.AssemblyType.DisAssembly:
                            // For a disassembly, the finished item was issued from the header
                            // stock; that issue is found by RefNo.
                            IVStockTransactionOut itemOutMaster = dc.IVstocktransactionout.GetObject(this.ConnectionData.Schema, "WHERE RefNo=@RefNo", "@RefNo", item.AssemblyId);
                            if (itemOutMaster != null)
                            {
                                IVStockTransactionOutDetail outDetailMaster = dc.IVstocktransactionoutdetail.GetObject(this.ConnectionData.Schema, "WHERE FK_TransactionOutId=@FK_TransactionOutId", "@FK_TransactionOutId", itemOutMaster.Id);
                                if (outDetailMaster != null)
                                {
                                    // The item-level balance is restored using the header's
                                    // Quantity, which CreateDisAssemly also wrote as this line's
                                    // quantity.
                                    IVStockInventoryItem SIItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod", "@FK_StockId", itemOutMaster.FK_Stock, "@FK_InventoryItemId", outDetailMaster.FK_InventoryItem, "@DataPeriod", dataPeriod);
                                    var beforeQty = SIItem == null ? 0 : SIItem.InQuantity - SIItem.OutQuantity;
                                    var afterQty = beforeQty + item.Quantity;
                                    if (SIItem != null)
                                    {
                                        SIItem.OutQuantity -= item.Quantity;
                                        dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, SIItem);
                                    }
                                    else
                                    {
                                        throw new Exception("Sản phẩm không có tồn kho! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                                    }

                                    IVStockInventoryItemLot SIItemLot = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND ISNULL(Lot, '')=ISNULL(@Lot, '') AND DataPeriod=@DataPeriod", "@FK_StockId", itemOutMaster.FK_Stock, "@FK_InventoryItemId", outDetailMaster.FK_InventoryItem, "@Lot", outDetailMaster.LotNo, "@DataPeriod", dataPeriod);
                                    decimal? beforeLotQty = SIItemLot == null ? 0 : SIItemLot.InQuantity - SIItemLot.OutQuantity;
                                    // The lot balance is restored using the issue line's own
                                    // quantity.
                                    decimal? afterLotQty = beforeLotQty + outDetailMaster.Quantity;
                                    if (SIItemLot != null)
                                    {
                                        SIItemLot.OutQuantity -= outDetailMaster.Quantity;
                                        dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, SIItemLot);
                                    }
                                    else
                                    {
                                        throw new Exception("Sản phẩm không có tồn kho lô hàng [" + outDetailMaster.LotNo + "]! Vui lòng nhập thêm hoặc kiểm tra lại tồn.");
                                    }

                                    // Kho bãi
                                    IVInventoryLedger InvLedger = new IVInventoryLedger
                                    {
                                        InventoryLedgerId = Guid.NewGuid(),
                                        FK_InventoryItemId = outDetailMaster.FK_InventoryItem.GetValueOrDefault(),
                                        FK_StockId = itemOutMaster.FK_Stock,
                                        RefId = itemOutMaster.Id,
                                        RefNo = string.Empty,
                                        RefDetailId = outDetailMaster.DetailId,
                                        InwardQuantity = 0,
                                        OutwardQuantity = outDetailMaster.Quantity * -1,
                                        BeforeQuantity = beforeQty,
                                        AfterQuantity = afterQty,
                                        CreateUser = userId,
                                        CreateDate = currentTime
                                    };
                                    dc.IVinventoryledger.InsertOnSubmit(this.ConnectionData.Schema, InvLedger);

                                    // Theo lô
                                    IVInventoryLedgerLot InvLedgerLot = new IVInventoryLedgerLot
                                    {
                                        InventoryLedgerLotId = Guid.NewGuid(),
                                        FK_InventoryItemId = outDetailMaster.FK_InventoryItem.GetValueOrDefault(),
                                        FK_StockId = itemOutMaster.FK_Stock,
                                        LotNo = outDetailMaster.LotNo,
                                        LotDate = outDetailMaster.ExpiryDate,
                                        RefId = itemOutMaster.Id,
                                        RefNo = string.Empty,
                                        RefDetailID = outDetailMaster.DetailId,
                                        InwardQuantity = 0,
                                        OutwardQuantity = outDetailMaster.Quantity * -1,
                                        BeforeQuantity = beforeLotQty,
                                        AfterQuantity = afterLotQty,
                                        CreateUser = userId,
                                        CreateDate = currentTime
                                    };
                                    dc.IVinventoryledgerlot.InsertOnSubmit(this.ConnectionData.Schema, InvLedgerLot);
                                }
                                // The finished-item issue header is kept and only flagged
                                // inactive.
                                itemOutMaster.Inactive = true;
                                dc.IVstocktransactionout.Update(this.ConnectionData.Schema, itemOutMaster);
                            }
                            break;
                    }

                    // Soft delete: the filtered GetList skips rows with Inactive set, while
                    // GetList(), GetPage and GetSameList still return them.
                    item.Inactive = true;
                    dc.IVassembly.Update(this.ConnectionData.Schema ,item);
                    // Every balance update and ledger insert queued above is sent here; an
                    // exception thrown before this line ends the method without reaching it.
                    dc.SubmitChanges();
                    return true;
                }
                return false;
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
        /// Xóa chi tiết
        /// </summary>
        public async Task<bool> DeleteChild(Guid AssemblyDetailId)
        {
            // Removes one assembly detail row by id and returns false when it does not exist. It
            // makes no stock, balance or ledger change, so postings written for that component
            // stay as they were.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                IVAssemblyDetail item = dc.IVassemblydetail.GetObject(this.ConnectionData.Schema, AssemblyDetailId);
                if (item != null)
                {
                    dc.IVassemblydetail.DeleteOnSubmit(this.ConnectionData.Schema, AssemblyDetailId);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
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


        #endregion Delete
        #region CreateOrUpdate



        /// <summary>
        /// Nạp master cho combobox và trả về master vừa nạp lên database
        /// </summary>
        public async Task<view_IVAssembly> CreateOrUpdateMasterOnly(Guid AssemblyId, IVAssemblyLogicInputDto input)
        {
            // Inserts or updates only the header, without any stock document, balance or ledger
            // work, and returns the matching view row. When no header has the given id a new Guid
            // is generated, so callers must take the id from the returned row, not from the
            // argument.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                IVAssembly item = dc.IVassembly.GetObject(this.ConnectionData.Schema, AssemblyId);
                if (item == null)
                {
                    insert = true;
                    item = new IVAssembly();
                    {
                        item.AssemblyId = Guid.NewGuid();
                        item.CreateDate = currentTime;
                    };
                    // CreateUser and CreateDate are set only on insert, so an update keeps the
                    // original creator and time.
                    item.CreateUser = input.CreateUser;
                }
                {
                    // These fields are applied in both cases and come straight from the input.
                    item.AssemblyType = input.AssemblyType;
                    item.AssemblyNo = input.AssemblyNo;
                    item.FK_StockId = input.FK_StockId;
                    item.FK_InventoryItem = input.FK_InventoryItem;
                    item.Quantity = input.Quantity;
                    item.Note = input.Note;
                    item.FK_StockIdDetail = input.FK_StockIdDetail;
                };

                // The insert flag decides between a queued insert and an update of the loaded row.
                if (insert)
                {
                    dc.IVassembly.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVassembly.Update(this.ConnectionData.Schema, item);
                }
                var returnItem = dc.VIewivassembly.GetObject(this.ConnectionData.Schema, " WHERE AssemblyId=@AssemblyId ", "@AssemblyId", item.AssemblyId);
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
        /// <summary>
        /// nạp 1 child cho combobox và trả về child vừa nạp lên database
        /// </summary>
        public async Task<view_IVAssemblyDetail> CreateOrUpdateChildOnly(Guid AssemblyDetailId, childIVAssemblyLogicInputDto input)
        {
            // Same insert-or-update pattern for one detail row, again without stock postings.
            // FK_AssemblyId comes from the input, so an update can move a detail to another
            // assembly; LotNo and LotDate are not set here.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                // A missing id leads to a new detail with a fresh Guid, not the id passed in.
                IVAssemblyDetail item = dc.IVassemblydetail.GetObject(this.ConnectionData.Schema, AssemblyDetailId);
                if (item == null)
                {
                    insert = true;
                    item = new IVAssemblyDetail();
                    {
                        item.AssemblyDetailId = Guid.NewGuid();
                    };
                }
                {
                    item.FK_AssemblyId = input.FK_AssemblyId;
                    item.FK_InventoryItemDetailId = input.FK_InventoryItemDetailId;
                    item.Quantity = input.Quantity;
                    item.TotalQuantity = input.TotalQuantity;
                    item.Note = input.Note;

                };

                if (insert)
                {
                    dc.IVassemblydetail.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVassemblydetail.Update(this.ConnectionData.Schema, item);
                }
                // The returned row is read by the detail id actually used, new or existing.
                var returnItem = dc.VIewivassemblydetail.GetObject(this.ConnectionData.Schema, " WHERE AssemblyDetailId=@AssemblyDetailId", "@AssemblyDetailId", item.AssemblyDetailId);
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

        #endregion
        #region FOR
        /// <summary>
        ///  Lay danh sach cho combobox FK_StockId
        /// </summary>
        public async Task<List<IVStock>> GetMasterFK_StockIdList()
        {
            // Lists every stock for the header's stock combo box, with no filter or ordering.
            List<IVStock> ls = new List<IVStock>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVstock.GetListObject(
            this.ConnectionData.Schema);
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its stack trace; the finally still
                // closes the context.
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }
        /// <summary>
        ///  Lay danh sach cho combobox FK_InventoryItem
        /// </summary>
        public async Task<List<IVInventoryItem>> GetMasterFK_InventoryItemList()
        {
            // Only items whose ItemType equals the Assembly value are offered, the kind produced
            // by assembly.
            List<IVInventoryItem> ls = new List<IVInventoryItem>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The enum value is concatenated as an integer, so the condition reads like "WHERE
                // ItemType=" followed by that number.
                ls = dc.IVinventoryitem.GetListObject(
            this.ConnectionData.Schema, "WHERE ItemType=" + (int)EnumCommon.ItemType.Assembly);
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
        ///  Lay danh sach cho combobox FK_StockId
        /// </summary>
        public async Task<List<IVStock>> GetMasterFK_StockIdDetailList()
        {
            // Same unfiltered stock list as the header combo box, used for the detail stock.
            List<IVStock> ls = new List<IVStock>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVstock.GetListObject(
            this.ConnectionData.Schema);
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
        ///  Lay danh sach cho combobox FK_InventoryItemDetailId ở child
        /// </summary>
        public async Task<List<IVInventoryItem>> GetChildFK_InventoryItemDetailIdList()
        {
            // All inventory items, with no ItemType filter.
            List<IVInventoryItem> ls = new List<IVInventoryItem>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVinventoryitem.GetListObject(
            this.ConnectionData.Schema);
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
        ///  Lay danh sach cho combobox IVAssemblyType
        /// </summary>
        public async Task<List<IVAssemblyType>> GetMasterIVAssemblyTypeList()
        {
            // Lists every assembly type row for the type combo box.
            List<IVAssemblyType> ls = new List<IVAssemblyType>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVassemblytype.GetListObject(
            this.ConnectionData.Schema);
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
        ///  Lay danh sach ton kho cho combobox FK_InventoryItemDetailId ở child
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetChildFK_InventoryItemListByStock(Guid stockId, int assemblyType)
        {
            // Balance rows of one stock for the component combo box. Assembly lists only items
            // that are not of the assembly kind; DisAssembly lists only assembly-kind items; any
            // other value applies no type filter.
            List<view_IVStockInventoryItem> ls = new List<view_IVStockInventoryItem>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = string.Empty;
                if (assemblyType == (int)EnumCommon.AssemblyType.Assembly)
                {
                    // ISNULL treats a null ItemType as 0, so items without a type are compared as
                    // 0.
                    strWhere = " AND ISNULL(ItemType, 0)<>" + (int)EnumCommon.ItemType.Assembly;
                }
                else if (assemblyType == (int)EnumCommon.AssemblyType.DisAssembly)
                {
                    strWhere = " AND ISNULL(ItemType, 0)=" + (int)EnumCommon.ItemType.Assembly;
                }
                // The stock id is passed as a parameter while the type clause is appended as
                // literal text.
                ls = dc.VIewivstockinventoryitem.GetListObject(
            this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId" + strWhere, "@FK_StockId", stockId);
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
        ///  Lay danh sach ton kho theo lô cho combobox FK_InventoryItemDetailId ở child
        /// </summary>
        public async Task<List<view_IVStockInventoryItemLot>> GetChildInventoryItemLotListByStock(Guid stockId, int assemblyType)
        {
            // Lot balances of one stock, limited to lots with a positive InventoryLotQuantity and
            // filtered by item kind in the same way as the balance list above.
            List<view_IVStockInventoryItemLot> ls = new List<view_IVStockInventoryItemLot>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = string.Empty;
                if (assemblyType == (int)EnumCommon.AssemblyType.Assembly)
                {
                    strWhere = " AND ISNULL(ItemType, 0)<>" + (int)EnumCommon.ItemType.Assembly;
                }
                else if (assemblyType == (int)EnumCommon.AssemblyType.DisAssembly)
                {
                    strWhere = " AND ISNULL(ItemType, 0)=" + (int)EnumCommon.ItemType.Assembly;
                }
                // ORDER BY is appended after the optional type clause so it ends the SQL; lots
                // come back ordered by CreateLot.
                strWhere += " ORDER BY CreateLot";
                ls = dc.VIewivstockinventoryitemlot.GetListObject(
            this.ConnectionData.Schema, "WHERE InventoryLotQuantity > 0 AND FK_StockId=@FK_StockId" + strWhere, "@FK_StockId", stockId);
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
        /// Items that are not of the assembly kind, read from the item view; a null ItemType counts
        /// as 0.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetAssemblyItemList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema, "WHERE ISNULL(ItemType, 0)<>" + (int)EnumCommon.ItemType.Assembly);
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
        ///  Lấy phiếu nhập kho theo phiếu lắp ráp
        /// </summary>
        public async Task<IVStockTransactionIn> GetIVStockTransactionIn(Guid assemblyId)
        {
            // Finds the receipt whose RefNo is the assembly id: the finished-item receipt for an
            // assembly, the component receipt for a disassembly.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.IVstocktransactionin.GetObject(this.ConnectionData.Schema, "WHERE RefNo=@RefNo", "@RefNo", assemblyId);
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
        /// Lấy số tài sản nằm trong shortCode nhận từ nhập dĩ
        /// </summary>
        public async Task<ITAsset> GetITAsset(string shortCode)
        {
            // Finds the issue line whose lot number equals the given code, then the asset whose
            // RefNo is that line's issue header id. CreateAssemly uses its receipt code as the
            // finished item's lot number, so an issue line of that lot carries the same code. No
            // matching line gives null without querying assets.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var outDetail = dc.IVstocktransactionoutdetail.GetObject(this.ConnectionData.Schema, "WHERE LotNo=@LotNo", "@LotNo", shortCode);
                if (outDetail == null)
                    return null;
                return dc.ITasset.GetObject(this.ConnectionData.Schema, "WHERE RefNo=@RefNo", "@RefNo", outDetail.FK_TransactionOutId);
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

    }
}
