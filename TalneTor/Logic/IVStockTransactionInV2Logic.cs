/*
 * Manages inbound stock documents: master rows in IVstocktransactionin, their lines in
 * IVstocktransactionindetail, and the matching per-lot inventory movements written through
 * InventoryHelper.UpsertInventory. There are two lifecycles. Create, Add, Update, Delete and
 * DeleteChild touch inventory as soon as they run, and Create stores TransactionStatus 1.
 * CreateDraft, UpdateDraft, AddDraft, DeleteDraft and DeleteChildDraft write only document rows
 * with status 0; Post later applies the stock effect and Unpost reverses it. Each entry method
 * opens its own data context, queues changes and calls SubmitChanges once before closing in
 * finally. The public Update* helpers take the caller's open context and only queue updates to
 * linked orders, outbound documents, material requirements and future inventory.
 */
using Dapper;
using ElleDor;
using ElleDor.Models;
using TalneTor.Dto;
using TalneTor.Helper;
using TalneTor.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Builds on BaseLogic, which supplies ConnectionData. Every query here uses its
    /// ConnectionString to open a dcDataContextM and passes its Schema to each table call.
    /// </summary>
    public class IVStockTransactionInV2Logic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to BaseLogic. The class keeps no other state, so one instance
        /// can serve any number of calls.
        /// </summary>
        public IVStockTransactionInV2Logic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Takes two round trips. It first loads the active masters whose RefNo equals refno, then
        /// loads the detail-view rows of all of those masters with one IN query.
        /// </summary>
        public async Task<List<view_IVStockTransactionInDetail>> GetChildListByRefno(Guid refno)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Builds a quoted, comma-separated list of master ids. For example, two masters
                // give "'id1', 'id2'", and this text is inserted into the IN clause on the next
                // line.
                string masterIds = string.Join(", ", dc.IVstocktransactionin.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND RefNo=@RefNo", new object[] { "@RefNo", refno }).Select(x => $"'{x.Id}'").ToList());
                // If no master matched, masterIds is empty and a single quoted Guid.Empty literal
                // is put in its place. This keeps the SQL from ending in "IN ()".
                return dc.VIewivstocktransactionindetail.GetListObject(ConnectionData.Schema, $"WHERE FK_TransactionId IN ({(string.IsNullOrEmpty(masterIds) ? "'" + Guid.Empty.ToString() + "'" : masterIds)})");
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }
        /// <summary>
        /// Returns the report-view rows of one transaction, filtered only by FK_TransactionId. No
        /// ordering is applied, so the row order is whatever the view returns.
        /// </summary>
        public async Task<List<view_IVStockTransactionReport>> GetChildList1(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivstocktransactionreport.GetListObject(ConnectionData.Schema, "WHERE FK_TransactionId=@FK_TransactionId", new object[] { "@FK_TransactionId", Id });
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Builds the WHERE text with placeholder connectors: '&amp;' for AND and '|' for OR. Each
        /// filter ends in '&amp;', so the next filter can be appended without checking whether it
        /// is the first. The connectors are converted to SQL after all filters are added.
        /// </summary>
        public async Task<List<view_IVStockTransactionIn>> GetList(string keyword, int transactionTypeId, string userId, Guid stockId, string dataPeriod)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' here joins Inactive=0 to whichever filter comes next. The last
                // trailing '&' is stripped before conversion.
                string condition = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (ShortCode like @Keyword | InvoiceNo like @Keyword | SupplierCode LIKE @Keyword | DeliveryPerson LIKE @Keyword) &";
                    // Parameters are passed as a flat array of name/value pairs. The keyword is
                    // wrapped in '%' so each LIKE matches it anywhere in the column.
                    parameters.AddRange(new object[] { "@Keyword", "%" + keyword + "%" });
                }

                // A transactionTypeId of 0 or less adds no type filter, so every type is listed.
                if (transactionTypeId > 0)
                    condition += $" FK_TransactionType = '{transactionTypeId}' &";

                // The stock filter is added unconditionally here. GetTransactionList instead skips
                // it when stockId is Guid.Empty.
                condition += $" FK_Stock = '{stockId}' &";
                condition += " DataPeriod = @DataPeriod &";
                // A null period is sent as an empty string, so the @DataPeriod parameter always
                // has a value.
                parameters.AddRange(new object[] { "@DataPeriod", dataPeriod ?? "" });

                // The order of the conversion steps matters. The trailing '&' must be removed
                // before '&' is replaced, or the text would end in a dangling AND. Example: "WHERE
                // Inactive=0 & FK_Stock = 'x' & DataPeriod = @DataPeriod &" becomes "WHERE
                // Inactive=0 AND FK_Stock = 'x' AND DataPeriod = @DataPeriod".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // ORDER BY is appended only after the conversion. Otherwise the placeholder
                // replacement could act on it.
                condition += " ORDER BY ShortCode asc";
                return dc.VIewivstocktransactionin.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());

            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Lines come back in LineNumber order. Create, Update, CreateDraft and UpdateDraft number
        /// lines from 1 in the order they were entered.
        /// </summary>
        public async Task<List<view_IVStockTransactionInDetail>> GetChildList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivstocktransactionindetail.GetListObject(ConnectionData.Schema, "WHERE FK_TransactionId=@FK_TransactionId ORDER BY LineNumber ASC", new object[] { "@FK_TransactionId", Id });
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Looks up the item-view rows for one InventoryItemId. The result is a list even when only
        /// one row matches.
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetInventoryItemList(Guid inventoryItem)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinventoryitem.GetListObject(ConnectionData.Schema, "WHERE InventoryItemId=@InventoryItemId", new object[] { "@InventoryItemId", inventoryItem });
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Fetches one view row by Id. There is no Inactive filter, so rows soft-deleted by Delete
        /// or DeleteDraft are still returned.
        /// </summary>
        public async Task<view_IVStockTransactionIn> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivstocktransactionin.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", new object[] { "@Id", Id });
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Collects everything the entry form needs in one DTO, over one open connection. That
        /// covers the stocks visible to the user's account, all suppliers, the items allowed for
        /// the chosen stock, the VAT list, and the transaction list filtered like GetList plus
        /// optional status and date limits.
        /// </summary>
        public async Task<IVStockTransactionInFormInitDto> GetInitData(string userId, string keyword, int transactionTypeId, Guid stockId, string DataPeriod, int? transactionStatus = null, DateTime? fromDate = null, DateTime? toDate = null)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                IVStockTransactionInFormInitDto dto = new IVStockTransactionInFormInitDto();
                dto.StockList = dc.VIewmenurolestock.GetListObject(ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId", new object[] { "@FK_AccountId", userId });
                dto.SupplierList = dc.VIewivinventorysupplier.GetListObject(ConnectionData.Schema);

                // Loads the stock by its key. Its GroupInventory decides which inventory items the
                // form offers.
                IVStock objStock = dc.IVstock.GetObject(ConnectionData.Schema, stockId);
                // If the stock is not found or has no group list, every item row is returned. In
                // that case no Inactive filter is applied.
                if (objStock == null || string.IsNullOrEmpty(objStock.GroupInventory))
                {
                    dto.InventoryItemList = dc.VIewivinventoryitem.GetListObject(ConnectionData.Schema);
                }
                else
                {
                    // GroupInventory is treated as comma-separated group ids. Each id is trimmed,
                    // any single quote is doubled, and the id is quoted. For example, "G1, G2"
                    // becomes "'G1', 'G2'".
                    string groupIds = string.Join(", ", objStock.GroupInventory.Split(',')
                                                .Select(id => $"'{id.Trim().Replace("'", "''")}'"));
                    // Restricts the items to active ones that belong to the stock's groups.
                    string condition = $"WHERE Inactive=0 AND InventoryItemGroupId IN({groupIds})";
                    dto.InventoryItemList = dc.VIewivinventoryitem.GetListObject(ConnectionData.Schema, condition);
                }

                // Loads the whole VAT table for the form's VAT picker.
                dto.VATList = dc.IVinventoryitemvat.GetListObject(ConnectionData.Schema);

                //Master
                string condition2 = "WHERE Inactive=0 &";
                // Collects name/value parameter pairs for the master query. It uses the same
                // placeholder scheme as GetList.
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition2 += " (ShortCode like @Keyword | InvoiceNo like @Keyword | SupplierCode LIKE @Keyword | DeliveryPerson LIKE @Keyword) &";
                    parameters.AddRange(new object[] { "@Keyword", "%" + keyword + "%" });
                }
                // Adds the type filter only for a positive id. Otherwise all types stay in the
                // list.
                if (transactionTypeId > 0) condition2 += $" FK_TransactionType = '{transactionTypeId}' &";
                condition2 += $" FK_Stock = '{stockId}' &";
                //Kỳ (DB sẽ filter period)
                condition2 += " DataPeriod = @DataPeriod &";
                // The period is always filtered. A null period is sent as an empty string.
                parameters.AddRange(new object[] { "@DataPeriod", DataPeriod ?? "" });

                // Filter theo trạng thái
                if (transactionStatus.HasValue)
                    condition2 += $" TransactionStatus = {transactionStatus.Value} &";

                // Filter theo ngày bắt đầu
                if (fromDate.HasValue)
                    condition2 += $" TransactionDate >= '{fromDate.Value:yyyy-MM-dd} 00:00:00' &";

                // Filter theo ngày kết thúc
                if (toDate.HasValue)
                    condition2 += $" TransactionDate <= '{toDate.Value:yyyy-MM-dd} 23:59:59' &";

                // Runs the same placeholder-to-SQL conversion as GetList. The optional date limits
                // above were inlined as text: from-date at 00:00:00 and to-date at 23:59:59, so
                // both boundary days are included in full.
                condition2 = condition2.Trim();
                condition2 = condition2.TrimEnd('|');
                condition2 = condition2.Replace("|", "OR");
                condition2 = condition2.TrimEnd('&');
                condition2 = condition2.Replace("&", "AND");
                condition2 += " ORDER BY ShortCode asc";
                // Uses the same view and ordering as GetList, so the form's list matches what
                // GetList returns for the same filters.
                dto.TransactionList = dc.VIewivstocktransactionin.GetListObject(ConnectionData.Schema, condition2, parameters.ToArray());
                return dto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing in finally releases the connection whether the DTO was built or an
                // exception left the method.
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách phiếu kho theo bộ lọc động — public phục vụ refresh sau save/delete
        /// </summary>
        public async Task<List<view_IVStockTransactionIn>> GetTransactionList(string userId, string keyword, int transactionTypeId, Guid stockId, string DataPeriod, int? transactionStatus = null, DateTime? fromDate = null, DateTime? toDate = null)
        {
            // Builds the filter as a list of conditions joined with " AND ", instead of using
            // placeholder characters. Differences from GetList: a Guid.Empty stockId drops the
            // stock filter so all stocks are listed, the type id is compared unquoted, and the
            // from-date carries no time part.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // BƯỚC 1: XÂY DỰNG ĐIỀU KIỆN TÌM KIẾM (giống Windows)
                var conditions = new System.Collections.Generic.List<string>();
                // Holds the flat name/value pairs for @Keyword and @DataPeriod. All other filters
                // are inlined into the SQL text.
                var parameters = new List<object>();

                // Điều kiện cơ bản
                conditions.Add("Inactive=0");

                // Filter theo từ khóa
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The four LIKE tests are wrapped in parentheses. Their ORs then stay grouped
                    // when the conditions are joined with AND.
                    conditions.Add("(ShortCode LIKE @Keyword OR InvoiceNo LIKE @Keyword OR SupplierCode LIKE @Keyword OR DeliveryPerson LIKE @Keyword)");
                    parameters.AddRange(new object[] { "@Keyword", "%" + keyword + "%" });
                }

                // Filter theo loại giao dịch
                if (transactionTypeId > 0)
                    conditions.Add($"FK_TransactionType = {transactionTypeId}");

                // Filter theo kho — Guid.Empty = "Tất cả" kho (cho KT xem toàn bộ phiếu)
                if (stockId != Guid.Empty)
                    conditions.Add($"FK_Stock = '{stockId}'");

                // Filter theo kỳ ⭐ DATAPERIOD
                conditions.Add("DataPeriod = @DataPeriod");
                // @DataPeriod is always added, with null mapped to an empty string. It is the only
                // filter besides Inactive that is applied on every call.
                parameters.AddRange(new object[] { "@DataPeriod", DataPeriod ?? "" });

                // Filter theo trạng thái
                if (transactionStatus.HasValue)
                    conditions.Add($"TransactionStatus = {transactionStatus.Value}");

                // Filter theo ngày bắt đầu
                if (fromDate.HasValue)
                    conditions.Add($"TransactionDate >= '{fromDate.Value:yyyy-MM-dd}'");

                // Filter theo ngày kết thúc
                if (toDate.HasValue)
                    conditions.Add($"TransactionDate <= '{toDate.Value:yyyy-MM-dd} 23:59:59'");

                // BƯỚC 2: XÂY DỰNG WHERE CLAUSE
                string whereCondition = "WHERE " + string.Join(" AND ", conditions) + " ORDER BY ShortCode ASC";

                // BƯỚC 3: THỰC HIỆN QUERY
                return dc.VIewivstocktransactionin.GetListObject(
                    ConnectionData.Schema,
                    whereCondition,
                    parameters.ToArray()
                );
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the context after the query has returned or thrown.
                dc.Close();
            }
        }

        /// <summary>
        /// Kiểm tra kỳ có cho phép transaction không
        /// </summary>
        private void ValidatePeriod(IDataContext dc, Guid stockId, DateTime transactionDate, string userId, string action, bool allowClosedPeriod = false)
        {
            // Derives the period as yyyyMM from the transaction date itself, not from any stored
            // DataPeriod. The helper therefore always judges the month of the date passed in.
            string dataPeriod = transactionDate.ToString("yyyyMM");
            try
            {
                // Any exception from the helper is caught below, whatever its cause, and replaced
                // with a message that includes the action name. Every caller shown passes
                // allowClosedPeriod false.
                PeriodManagementHelper.ValidatePeriodAllowed(dc, stockId, dataPeriod, userId, allowClosedPeriod);
            }
            catch (Exception ex)
            {
                // CUSTOMIZE ERROR TIẾNG VIỆT
                string period = dataPeriod.Substring(4, 2) + "/" + dataPeriod.Substring(0, 4);
                // Throws a new exception that carries the helper's message text but not the
                // original exception object. The message also names the action in upper case, the
                // date as dd/MM/yyyy, and the period rebuilt as MM/yyyy from characters 4–5 and
                // 0–3 of the yyyyMM string. Post and Unpost return this message to their caller.
                throw new Exception(
                    $"KHÔNG THỂ {action.ToUpper()}!\n\n" +
                    $"{ex.Message}\n\n" +
                    $"Thông tin:\n" +
                    $"- Ngày giao dịch: {transactionDate:dd/MM/yyyy}\n" +
                    $"- Kỳ kế toán: {period}");
            }
        }

        /// <summary>
        /// Creates a document that affects stock immediately. The steps are: validate the date
        /// against database time, fix the period, check the period with ValidatePeriod, generate
        /// ShortCode, queue the master with status 1, then for each line compute VAT, pick a lot,
        /// write the inbound inventory movement and queue the line. Linked order or outbound
        /// documents are updated last, and everything is sent with one SubmitChanges. It returns
        /// the new master Id.
        /// </summary>
        public async Task<Guid> Create(IVStockTransactionInLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            // Starts at Guid.Empty and is assigned only once the master is built. The method
            // returns it only after a successful SubmitChanges.
            Guid masterId = Guid.Empty;
            try
            {
                dc.Open();
                // Uses the data context's clock, so the future-date check and both CreateDate and
                // ModifyDate rely on the same time value.
                DateTime now = dc.CurrentTime();

                // ✅ VALIDATION: Bắt buộc nhập ngày giao dịch
                if (input.TransactionDate == DateTime.MinValue)
                {
                    // DateTime.MinValue is the value of an unset DateTime, so it is treated as "no
                    // date chosen". Nothing is written before this check.
                    throw new Exception("Vui lòng chọn ngày giao dịch!\n\nNgày giao dịch là ngày hàng thực tế về kho,\nkhông phải ngày nhập phiếu trên phần mềm.");
                }

                // ✅ VALIDATION: Không cho phép ngày trong tương lai
                if (input.TransactionDate.Date > now.Date)
                {
                    // Compares date parts only, so any time on the current day passes and only a
                    // later calendar day is rejected.
                    throw new Exception($"Ngày giao dịch không được trong tương lai!\n\n" +
                                      $"Ngày giao dịch: {input.TransactionDate:dd/MM/yyyy}\n" +
                                      $"Ngày hôm nay: {now:dd/MM/yyyy}");
                }

                // ⭐ CRITICAL: Tính kỳ từ input.TransactionDate (ngày phiếu) hoặc current date
                DateTime dateForPeriod = input.TransactionDate != DateTime.MinValue
                    ? input.TransactionDate
                    : now;

                // DataPeriod lấy từ input nếu có, nếu không tính từ ngày phiếu
                string dataPeriod = !string.IsNullOrEmpty(input.DataPeriod)
                    ? input.DataPeriod
                    : dateForPeriod.ToString("yyyyMM");

                // ✅ VALIDATE PERIOD BEFORE SAVE
                ValidatePeriod(dc, input.FK_Stock, dateForPeriod, input.CreateUser, "NHẬP PHIẾU", allowClosedPeriod: false);

                // ✅ GENERATE SHORTCODE + Persist DataPeriod
                string typeCode = dc.IVstocktransactiontype.GetObject(ConnectionData.Schema, "WHERE TransactionTypeId=@TransactionTypeId", new object[] { "@TransactionTypeId", input.FK_TransactionType })?.Code ?? "XX";
                // Both codes fall back to "XX" when the type or stock row is missing, so ShortCode
                // generation goes ahead instead of failing.
                string stockCode = dc.IVstock.GetObject(ConnectionData.Schema, "WHERE StockId=@StockId", new object[] { "@StockId", input.FK_Stock })?.StockCode ?? "XX";
                // ShortCode is built by the helper from the type code, the stock code, the
                // two-digit year of the transaction date and the period. Inventory movements and
                // the Delete/Unpost notes later carry this ShortCode as their reference.
                input.ShortCode = TalneTor.Helpers.InventoryHelper.GenerateShortCode(dc, typeCode, stockCode,
                    string.Format("{0:yy}", input.TransactionDate), dataPeriod);

                // Insert master
                masterId = Guid.NewGuid();
                // The master is stored with TransactionStatus 1, the value that
                // GuardPostedTransaction rejects. Such documents are therefore changed through
                // Update/Delete, not the draft methods. An InvoiceDate of MinValue is stored as
                // null.
                IVStockTransactionIn master = new IVStockTransactionIn()
                {
                    Id = masterId,
                    ShortCode = input.ShortCode, // ✅ Auto-generated
                    FK_Stock = input.FK_Stock,
                    FK_TransactionType = input.FK_TransactionType,
                    InvoiceNo = input.InvoiceNo,
                    RefNo = input.RefNo,
                    Note = input.Note,
                    TotalItem = input.TotalItem,
                    TotalPrice = input.TotalPrice,
                    CreateUser = input.CreateUser,
                    Inactive = false,
                    ModifyUser = input.ModifyUser,
                    ModifyDate = now,
                    CreateDate = now,
                    TransactionDate = dateForPeriod,
                    InvoiceDate = input.InvoiceDate != DateTime.MinValue ? input.InvoiceDate : (DateTime?)null,
                    DeliveryPerson = input.DeliveryPerson,
                    FK_InventorySupplierId = input.FK_InventorySupplierId,
                    DataPeriod = dataPeriod,
                    TransactionStatus = 1
                };
                // The insert is only queued on the context. It is sent with the other changes at
                // SubmitChanges at the end of the method.
                dc.IVstocktransactionin.InsertOnSubmit(ConnectionData.Schema, master);

                // Lines are numbered from 1 in input order. GetChildList later returns them in
                // this order.
                int lineNumber = 1;

                // ⭐ LOT BATCH COUNTER: Track số mẻ đã dispatch trong phiếu này
                // Nếu nhiều dòng cùng mặt hàng + cùng ngày → tăng mẻ tuần tự (01, 02, 03...)
                var lotBatchCounter = new Dictionary<string, int>();

                // Insert details + ghi kho
                foreach (childIVStockTransactionInLogicInputDto detailInput in input.lsIVStockTransactionInDetail)
                {
                    // Returns the pre-VAT total, the VAT amount and the VAT-inclusive total. The
                    // inclusive totalPrice is the value posted to inventory and summed in master
                    // totals elsewhere.
                    var vatResult = TalneTor.Helper.VATCalculator.CalculateForInbound(detailInput.Quantity, detailInput.Price, detailInput.VAT);

                    // ⭐ AUTO-GENERATE LOT NO: ddMMyy + 2 số mẻ tự động (giữ nguyên nếu user đã nhập)
                    string lotNo = string.IsNullOrWhiteSpace(detailInput.LotNo)
                        ? GenerateLotNo(dc, detailInput.FK_InventoryItem, dateForPeriod, lotBatchCounter)
                        : detailInput.LotNo;

                    // A lot typed by the user is kept as given. Otherwise GenerateLotNo assigns
                    // one, and lotBatchCounter stops two lines of the same item and date from
                    // receiving the same sequence.
                    IVStockTransactionInDetail detail = new IVStockTransactionInDetail()
                    {
                        DetailId = Guid.NewGuid(),
                        FK_TransactionId = master.Id,
                        FK_InventoryItem = detailInput.FK_InventoryItem,
                        Quantity = detailInput.Quantity,
                        Price = detailInput.Price,
                        VAT = detailInput.VAT,
                        TotalPriceNotVAT = vatResult.totalPriceNotVAT,
                        VATAmount = vatResult.vatAmount,
                        TotalPrice = vatResult.totalPrice,
                        Note = detailInput.Note,
                        LotNo = lotNo,
                        ExpiryDate = detailInput.ExpiryDate,
                        LineNumber = lineNumber++
                    };

                    // Records the line as an inbound movement: quantity and VAT-inclusive value go
                    // in, the outbound fields are 0, and the type is "IN", in the document's
                    // period. The call's return value is kept in TransactionRefId. An ExpiryDate
                    // of MinValue is passed as null, and an empty line note falls back to the
                    // master note.
                    detail.TransactionRefId = TalneTor.Helpers.InventoryHelper.UpsertInventory(dc,
                        master.FK_Stock,
                        detail.FK_InventoryItem.GetValueOrDefault(),
                        detail.LotNo,
                        detail.ExpiryDate == DateTime.MinValue ? (DateTime?)null : detail.ExpiryDate,
                        dataPeriod,
                        detail.Quantity,
                        0,
                        detail.TotalPrice,
                        0,
                        master.Id,
                        detail.DetailId,
                        master.RefNo,
                        master.ShortCode,
                        "IN",
                        master.FK_TransactionType,
                        input.CreateUser,
                        detail.Note ?? master.Note,
                        (byte[])null,
                        null,
                        master.FK_InventorySupplierId,
                        null,
                        "");

                    // The line is queued after the inventory call, so the TransactionRefId it
                    // returned is part of the inserted row.
                    dc.IVstocktransactionindetail.InsertOnSubmit(ConnectionData.Schema, detail);
                }

                // For type 16 with an order reference, order and order-line statuses are
                // recomputed from received quantities. The recomputation is done by
                // UpdateOrderStatus.
                if (input.FK_TransactionType == 16) // Assembly
                {
                    if (input.RefNo != Guid.Empty)
                    {
                        UpdateOrderStatus(dc, masterId);
                    }
                }
                else if (input.FK_TransactionType == 11)
                {
                    // For type 11, RefNo is used as the Id of an active outbound document. When
                    // one is found, its TransactionStatus is set to 2. Delete and Unpost set it
                    // back to 1.
                    var objectOutMaster = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND Id=@Id", new object[] { "@Id", input.RefNo });
                    if (objectOutMaster != null)
                    {
                        objectOutMaster.TransactionStatus = 2;
                        dc.IVstocktransactionout.Update(ConnectionData.Schema, objectOutMaster);
                    }
                }

                // Sends every queued insert and update at once. An exception before this point
                // leaves all queued entity changes unsent.
                dc.SubmitChanges();
                return masterId;
            }
            catch
            {
                // A bare throw passes the exception on with its original stack trace.
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Thêm chi tiết vào phiếu nhập và ghi kho dòng mới
        /// </summary>
        public async Task<bool> Add(Guid transactionId, view_IVStockTransactionInDetail detailInput, string modifyUserId)
        {
            // Appends one line to an existing document and writes its inventory movement right
            // away. Line numbering continues after the current maximum, and the master totals are
            // updated incrementally rather than recomputed.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                // A null VAT rate is passed as 0, so the line's pre-VAT and VAT-inclusive totals
                // come out the same.
                var vatResult = TalneTor.Helper.VATCalculator.CalculateForInbound(detailInput.Quantity, detailInput.Price, detailInput.VAT ?? 0);

                // BƯỚC 1: LẤY TRANSACTION MASTER
                IVStockTransactionIn master = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);

                // An unknown transactionId returns false before anything is queued.
                if (master == null)
                    return false;

                // Uses the stored DataPeriod when present. Otherwise it derives yyyyMM from the
                // master's TransactionDate, the same fallback used by Update, Delete, DeleteChild,
                // Post and Unpost.
                string dataPeriod = string.IsNullOrEmpty(master.DataPeriod)
                    ? master.TransactionDate.ToString("yyyyMM")
                    : master.DataPeriod;

                // BƯỚC 2: LẤY LINE NUMBER MAX
                List<IVStockTransactionInDetail> existingDetails = dc.IVstocktransactionindetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionId=@FK_TransactionId",
                    new object[] { "@FK_TransactionId", transactionId }
                );

                int lineNumber = (existingDetails != null && existingDetails.Count > 0 ? existingDetails.Max(x => x.LineNumber ?? 0) : 0) + 1;

                // ⭐ LOT AUTO-GENERATE: ddMMyy + 2 số mẻ tự động (giống Create method)
                // Nếu user gõ tay → giữ nguyên
                string lotNo = string.IsNullOrWhiteSpace(detailInput.LotNo)
                    ? GenerateLotNo(dc, detailInput.FK_InventoryItem.GetValueOrDefault(), master.TransactionDate)
                    : detailInput.LotNo;

                // BƯỚC 3: TẠO DETAIL MỚI
                IVStockTransactionInDetail detail = new IVStockTransactionInDetail()
                {
                    DetailId = Guid.NewGuid(),
                    FK_TransactionId = transactionId,
                    FK_InventoryItem = detailInput.FK_InventoryItem,
                    Quantity = detailInput.Quantity,
                    Price = detailInput.Price,
                    VAT = detailInput.VAT,
                    TotalPriceNotVAT = vatResult.totalPriceNotVAT,
                    VATAmount = vatResult.vatAmount,
                    TotalPrice = vatResult.totalPrice,
                    Note = detailInput.Note,
                    LotNo = lotNo,
                    ExpiryDate = detailInput.ExpiryDate,
                    LineNumber = lineNumber
                };

                // BƯỚC 4: GHI KHO dòng mới
                detail.TransactionRefId = TalneTor.Helpers.InventoryHelper.UpsertInventory(dc,
                    master.FK_Stock,
                    detail.FK_InventoryItem.GetValueOrDefault(),
                    detail.LotNo,
                    detail.ExpiryDate == DateTime.MinValue ? (DateTime?)null : detail.ExpiryDate,
                    dataPeriod,
                    detail.Quantity,
                    0,
                    detail.TotalPrice,
                    0,
                    master.Id,
                    detail.DetailId,
                    master.RefNo,
                    master.ShortCode,
                    "IN",
                    master.FK_TransactionType,
                    modifyUserId,
                    detail.Note ?? master.Note,
                    (byte[])null,
                    null,
                    master.FK_InventorySupplierId,
                    null,
                    "");

                // BƯỚC 5: UPDATE MASTER TOTAL
                master.TotalItem = master.TotalItem + detail.Quantity;
                // Keeps the master totals in step by adding this line's quantity and VAT-inclusive
                // total. DeleteChild subtracts the same two values.
                master.TotalPrice = master.TotalPrice + detail.TotalPrice;
                master.ModifyUser = modifyUserId;
                master.ModifyDate = now;

                // BƯỚC 6: INSERT DETAIL + UPDATE MASTER
                dc.IVstocktransactionindetail.InsertOnSubmit(ConnectionData.Schema, detail);
                // Queues the master update next to the detail insert so both are sent in the same
                // SubmitChanges.
                dc.IVstocktransactionin.Update(ConnectionData.Schema, master);

                // Commits the new line and the new totals together. The inventory write above was
                // issued through the same context.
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
        /// Chỉnh sửa Master + Detail
        /// Xử lý: Insert mới | Update change delta | Delete removed items
        /// </summary>
        public async Task<bool> Update(Guid transactionId, IVStockTransactionInLogicInputDto masterInput)
        {
            // Synchronises a document with the list the UI sends. The master fields are
            // overwritten; TransactionDate, ShortCode, DataPeriod and TransactionStatus are not
            // touched. Each incoming line is compared with its stored version and only the
            // difference is posted to inventory. Lines are renumbered in UI order. Stored lines
            // missing from the input are reversed and deleted.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                // BƯỚC 1: LẤY TRANSACTION MASTER HIỆN TẠI
                IVStockTransactionIn currentMaster = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);

                if (currentMaster == null)
                {
                    // A missing document returns false without queuing anything.
                    return false;
                }

                // Assembly master/child books must be edited via IVAssemblyRowLogic
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(currentMaster.FK_TransactionType, "SỬA");

                // The stored period falls back to the transaction date's yyyyMM when DataPeriod is
                // empty. This value, not the input's, is used for every inventory delta below.
                string existingPeriod = string.IsNullOrEmpty(currentMaster.DataPeriod) ? currentMaster.TransactionDate.ToString("yyyyMM") : currentMaster.DataPeriod;
                string newPeriod = string.IsNullOrEmpty(masterInput.DataPeriod) ? masterInput.TransactionDate.ToString("yyyyMM") : masterInput.DataPeriod;

                // CHECK TRÙNG KỲ
                if (existingPeriod != newPeriod)
                {
                    // A change of period aborts the whole update with false before any change is
                    // queued. Example: stored period A and incoming period B, with A ≠ B, leave
                    // the document exactly as it was.
                    return false;
                }

                // Snapshot of the stored lines, taken before the loop. Lines inserted during the
                // loop are not in it, so the deletion pass cannot remove them.
                List<IVStockTransactionInDetail> currentDetails = dc.IVstocktransactionindetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionId=@FK_TransactionId ORDER BY LineNumber ASC",
                    new object[] { "@FK_TransactionId", transactionId }
                );

                // BƯỚC 2: UPDATE TRANSACTION MASTER
                currentMaster.FK_Stock = masterInput.FK_Stock;
                currentMaster.FK_TransactionType = masterInput.FK_TransactionType;
                currentMaster.InvoiceNo = masterInput.InvoiceNo;
                currentMaster.RefNo = masterInput.RefNo;
                currentMaster.Note = masterInput.Note;
                // TotalItem and TotalPrice are copied from the input as sent. They are not
                // recomputed from the lines processed below.
                currentMaster.TotalItem = masterInput.TotalItem;
                currentMaster.TotalPrice = masterInput.TotalPrice;
                currentMaster.ModifyUser = masterInput.ModifyUser;
                currentMaster.ModifyDate = now;
                currentMaster.DeliveryPerson = masterInput.DeliveryPerson;
                currentMaster.FK_InventorySupplierId = masterInput.FK_InventorySupplierId;
                currentMaster.InvoiceDate = masterInput.InvoiceDate;

                // Queues the master update before the lines are handled. It is committed together
                // with them at the end.
                dc.IVstocktransactionin.Update(ConnectionData.Schema, currentMaster);

                // BƯỚC 3: XỬ LÝ DETAIL - Sync theo thứ tự UI
                HashSet<Guid> processedDetailIds = new HashSet<Guid>();
                // Numbering restarts at 1 and follows UI order, so line numbers stay contiguous
                // after lines are removed or reordered.
                int lineNumber = 1;

                // ⭐ LOT BATCH COUNTER: Track số mẻ đã dispatch trong phiếu này (giống Create)
                var lotBatchCounter = new Dictionary<string, int>();

                foreach (childIVStockTransactionInLogicInputDto detailInput in masterInput.lsIVStockTransactionInDetail)
                {
                    // The VAT-inclusive totalPrice computed here is compared with the stored
                    // line's TotalPrice to find the value delta.
                    var vatResult = TalneTor.Helper.VATCalculator.CalculateForInbound(detailInput.Quantity, detailInput.Price, detailInput.VAT);

                    // Track this DetailId from UI
                    processedDetailIds.Add(detailInput.DetailId);

                    // Tìm detail cũ
                    IVStockTransactionInDetail ivStockTransactionInDetail = dc.IVstocktransactionindetail.GetObject(ConnectionData.Schema, detailInput.DetailId);
                    // Start at zero. A line whose quantity and total match the stored version
                    // keeps both at zero and skips the inventory write.
                    decimal qtyDiff = 0;
                    decimal valueDiff = 0;

                    // ⭐ LOT AUTO-GENERATE: ddMMyy + 2 số mẻ tự động (giống Create method)
                    //   - Có LotNo → giữ nguyên (user/AddNew đã gõ)
                    //   - Không có → giữ LotNo cũ hoặc auto-gen (cùng pattern Create)
                    string lotNo;
                    // Lot precedence: a lot sent by the UI, then the stored lot unless it is blank
                    // or "*", then a newly generated one. "*" is what GenerateLotNo returns for an
                    // empty item id, so such lines get a real lot once an item is set.
                    if (!string.IsNullOrWhiteSpace(detailInput.LotNo))
                    {
                        lotNo = detailInput.LotNo;
                    }
                    else if (ivStockTransactionInDetail != null
                             && !string.IsNullOrWhiteSpace(ivStockTransactionInDetail.LotNo)
                             && ivStockTransactionInDetail.LotNo != "*")
                    {
                        lotNo = ivStockTransactionInDetail.LotNo; // Giữ nguyên lô cũ khi edit
                    }
                    else
                    {
                        // New lots use the master's TransactionDate. The shared counter keeps
                        // lines of the same item from getting the same sequence within this call.
                        lotNo = GenerateLotNo(dc, detailInput.FK_InventoryItem,
                            currentMaster.TransactionDate, lotBatchCounter);
                    }

                    // Detail đã tồn tại → chênh lệch so với dòng cũ; dòng mới → toàn bộ số lượng
                    if (ivStockTransactionInDetail != null)
                    {
                        // For an existing line, the deltas are new minus old. Example: stored 10
                        // units at 1,100 and input 12 units at 1,320 give qtyDiff 2 and valueDiff
                        // 220.
                        qtyDiff = detailInput.Quantity - ivStockTransactionInDetail.Quantity;
                        valueDiff = vatResult.totalPrice - ivStockTransactionInDetail.TotalPrice;
                    }
                    else
                    {
                        // A line with no stored match is new, so its full quantity and total are
                        // posted.
                        qtyDiff = detailInput.Quantity;
                        valueDiff = vatResult.totalPrice;
                    }

                    // A fresh entity carries the new values. It gets the stored DetailId below and
                    // is then either updated in place or inserted.
                    IVStockTransactionInDetail tempDetail = new IVStockTransactionInDetail()
                    {
                        FK_TransactionId = currentMaster.Id,
                        FK_InventoryItem = detailInput.FK_InventoryItem,
                        Quantity = detailInput.Quantity,
                        Price = detailInput.Price,
                        VAT = detailInput.VAT,
                        TotalPriceNotVAT = vatResult.totalPriceNotVAT,
                        VATAmount = vatResult.vatAmount,
                        TotalPrice = vatResult.totalPrice,
                        Note = detailInput.Note,
                        LotNo = lotNo,
                        ExpiryDate = detailInput.ExpiryDate,
                        LineNumber = lineNumber++
                    };

                    // An incoming DetailId that matches no stored row is replaced by a new Guid
                    // before insert. Matched rows keep their id so Update targets them.
                    tempDetail.DetailId = (ivStockTransactionInDetail == null) ? Guid.NewGuid() : ivStockTransactionInDetail.DetailId;

                    // Remembers whether the line was new, since that decides between insert and
                    // update after the inventory step.
                    bool created = (ivStockTransactionInDetail == null);

                    // Inventory is touched only when quantity or value changed. Otherwise the
                    // stored TransactionRefId is carried over further down.
                    if (qtyDiff != 0 || valueDiff != 0)
                    {
                        string note;
                        if (qtyDiff > 0)
                        {
                            // A rise in quantity produces a note such as "Tăng SL +2.00", with the
                            // user's line note appended after " - " when present.
                            note = $"Tăng SL +{qtyDiff:N2}";
                            if (!string.IsNullOrEmpty(detailInput.Note)) note += $" - {detailInput.Note}";
                        }
                        else if (qtyDiff < 0)
                        {
                            // A fall in quantity produces a note with the negative delta, for
                            // example "Giảm SL -3.00", plus any user note.
                            note = $"Giảm SL {qtyDiff:N2}";
                            if (!string.IsNullOrEmpty(detailInput.Note)) note += $" - {detailInput.Note}";
                        }
                        else if (valueDiff != 0)
                        {
                            // A price-only change is described by old and new VAT-inclusive unit
                            // prices, total divided by quantity, with 0 used when the quantity is
                            // 0. Example: old 1,100 for 10 units and new 1,210 for 10 units give
                            // 110 → 121.
                            decimal oldUnitPrice = (ivStockTransactionInDetail != null && ivStockTransactionInDetail.Quantity > 0) ? ivStockTransactionInDetail.TotalPrice / ivStockTransactionInDetail.Quantity : 0;
                            decimal newUnitPrice = (tempDetail.Quantity > 0) ? tempDetail.TotalPrice / tempDetail.Quantity : 0;
                            note = $"Điều chỉnh đơn giá: {oldUnitPrice:N0}đ → {newUnitPrice:N0}đ";
                        }
                        else
                        {
                            note = tempDetail.Note ?? currentMaster.Note;
                        }

                        // Posts the signed deltas as inbound quantity and value in the stored
                        // period. The type is "IN" when quantity rose and "REV" otherwise, which
                        // includes price-only changes with qtyDiff 0. The call's return value
                        // becomes the line's TransactionRefId.
                        tempDetail.TransactionRefId = TalneTor.Helpers.InventoryHelper.UpsertInventory(dc,
                            currentMaster.FK_Stock,
                            tempDetail.FK_InventoryItem.GetValueOrDefault(),
                            tempDetail.LotNo,
                            tempDetail.ExpiryDate == DateTime.MinValue ? (DateTime?)null : tempDetail.ExpiryDate,
                            existingPeriod,
                            inboundQty: qtyDiff,
                            outboundQty: 0,
                            inboundValue: valueDiff,
                            outboundValue: 0,
                            currentMaster.Id,
                            tempDetail.DetailId,
                            currentMaster.RefNo,
                            currentMaster.ShortCode,
                            transactionType: qtyDiff > 0 ? "IN" : "REV",
                            FK_TransactionType: currentMaster.FK_TransactionType,
                            ModifyUser: masterInput.ModifyUser,
                            Note: note,
                            (byte[])null,
                            null,
                            currentMaster.FK_InventorySupplierId,
                            null,
                            ""
                        );
                    }
                    else if (ivStockTransactionInDetail != null)
                    {
                        // Unchanged lines keep the movement reference they already had, since no
                        // new inventory call was made.
                        tempDetail.TransactionRefId = ivStockTransactionInDetail.TransactionRefId;
                    }

                    // New lines are inserted and existing ones updated with the renumbered,
                    // recalculated values.
                    if (created)
                        dc.IVstocktransactionindetail.InsertOnSubmit(ConnectionData.Schema, tempDetail);
                    else
                        dc.IVstocktransactionindetail.Update(ConnectionData.Schema, tempDetail);
                }

                // BƯỚC 4: XỬ LÝ DELETED DETAILS
                foreach (IVStockTransactionInDetail detail in currentDetails)
                {
                    // Stored lines whose DetailId was not sent by the UI are reversed with their
                    // stored quantity and total, negated, and marked "REV". The note drops a
                    // trailing dash and spaces when the line had no note.
                    if (!processedDetailIds.Contains(detail.DetailId))
                    {
                        TalneTor.Helpers.InventoryHelper.UpsertInventory(dc,
                            currentMaster.FK_Stock,
                            detail.FK_InventoryItem.GetValueOrDefault(),
                            detail.LotNo,
                            detail.ExpiryDate,
                            existingPeriod,
                            inboundQty: -detail.Quantity,
                            outboundQty: 0,
                            inboundValue: -detail.TotalPrice,
                            outboundValue: 0,
                            currentMaster.Id,
                            detail.DetailId,
                            currentMaster.RefNo,
                            currentMaster.ShortCode,
                            transactionType: "REV",
                            FK_TransactionType: currentMaster.FK_TransactionType,
                            ModifyUser: masterInput.ModifyUser,
                            Note: ("Xóa dòng - " + detail.Note).Trim('-', ' '),
                            (byte[])null,
                            null,
                            currentMaster.FK_InventorySupplierId,
                            null,
                            ""
                            );

                        // Deletion is queued after the reversal call, so the movement is recorded
                        // while the line still exists.
                        dc.IVstocktransactionindetail.DeleteOnSubmit(ConnectionData.Schema, detail);
                    }
                }

                // For type 16 with an order reference, order statuses are recomputed from received
                // quantities after the line changes.
                if (currentMaster.FK_TransactionType == 16) // Assembly
                {
                    if (currentMaster.RefNo != null && currentMaster.RefNo != Guid.Empty)
                    {
                        UpdateOrderStatus(dc, transactionId);
                    }
                }

                // Commits the master update, inserts, updates and deletions in one call.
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
        /// Xóa phiếu nhập (inactive + revert inventory) — public method
        /// </summary>
        public async Task<bool> Delete(Guid transactionId, string userId)
        { 
            // Soft-deletes a document: every line's inventory effect is reversed, then the master
            // is marked Inactive. The line rows stay in the database. Linked order or outbound
            // statuses are rolled back according to the type.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                dc.CurrentTime();

                // BƯỚC 1: Lấy master + detail
                IVStockTransactionIn currentMaster = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);
                // An unknown id returns false before anything is queued.
                if (currentMaster == null)
                    return false;

                // Assembly master/child books must be deleted via IVAssemblyRowLogic
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(currentMaster.FK_TransactionType, "XÓA");

                // Lấy DataPeriod trước khi revert inventory
                string dataPeriod = string.IsNullOrEmpty(currentMaster.DataPeriod) ? currentMaster.TransactionDate.ToString("yyyyMM") : currentMaster.DataPeriod;

                // All lines are loaded so that each can be reversed individually with its own lot
                // and expiry.
                List<IVStockTransactionInDetail> currentDetails = dc.IVstocktransactionindetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionId=@FK_TransactionId ORDER BY LineNumber ASC",
                    new object[] { "@FK_TransactionId", transactionId }
                );

                // BƯỚC 2: Hủy Inventory từng dòng chi tiết
                foreach (IVStockTransactionInDetail detail in currentDetails)
                {
                    // Each reversal posts the negated quantity and VAT-inclusive total as inbound,
                    // with type "REV", in the document's period. The note starts with the
                    // ShortCode and trims the trailing " -" when neither the line nor the master
                    // has a note.
                    TalneTor.Helpers.InventoryHelper.UpsertInventory(dc,
                        currentMaster.FK_Stock,
                        detail.FK_InventoryItem.GetValueOrDefault(),
                        detail.LotNo,
                        detail.ExpiryDate,
                        dataPeriod,
                        -detail.Quantity,
                        0,
                        -detail.TotalPrice,
                        0,
                        detail.FK_TransactionId.Value,
                        detail.DetailId,
                        currentMaster.RefNo,
                        currentMaster.ShortCode,
                        "REV",
                        currentMaster.FK_TransactionType,
                        userId,
                        $"Hủy phiếu {currentMaster.ShortCode} - {detail.Note ?? currentMaster.Note ?? ""}".Trim('-', ' '),
                        (byte[])null,
                        null,
                        currentMaster.FK_InventorySupplierId,
                        null,
                        "");
                }

                // BƯỚC 3: Đánh dấu Inactive
                currentMaster.Inactive = true;
                // Inactive hides the master from every listing query here that filters Inactive=0.
                // GetDetails does not filter on it.
                dc.IVstocktransactionin.Update(ConnectionData.Schema, currentMaster);

                if (currentMaster.FK_TransactionType == 16) // Assembly
                {
                    if (currentMaster.RefNo != null && currentMaster.RefNo != Guid.Empty)
                    {
                        // Recomputes the order's status. UpdateOrderStatus counts only active
                        // documents, so this one drops out of the received totals once its
                        // Inactive change is stored.
                        UpdateOrderStatus(dc, transactionId);
                    }
                }
                else if (currentMaster.FK_TransactionType == 11)
                {
                    // For type 11, returns the referenced active outbound document to status 1,
                    // undoing the status 2 set by Create or Post.
                    var objectOutMaster = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND Id=@Id", new object[] { "@Id", currentMaster.RefNo });
                    if (objectOutMaster != null)
                    {
                        objectOutMaster.TransactionStatus = 1;
                        dc.IVstocktransactionout.Update(ConnectionData.Schema, objectOutMaster);
                    }
                }

                // The reversals, the Inactive flag and any linked status changes are submitted
                // together.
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
        /// Xóa chi tiết theo DetailId và trừ tồn kho — public method
        /// </summary>
        public async Task<bool> DeleteChild(Guid detailId, string modifyUserId)
        {
            // Removes one line from a document. Its inventory effect is reversed first, the master
            // totals are reduced by its values, and then the line is deleted.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                // BƯỚC 1: Lấy detail
                IVStockTransactionInDetail detail = dc.IVstocktransactionindetail.GetObject(ConnectionData.Schema, detailId);
                // An unknown detail id returns false before any change.
                if (detail == null)
                    return false;

                // BƯỚC 2: Lấy master
                IVStockTransactionIn master = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, (Guid)detail.FK_TransactionId);
                // A detail whose master cannot be loaded also returns false. The cast above
                // requires FK_TransactionId to be set.
                if (master == null)
                    return false;

                // Assembly master/child books must be deleted via IVAssemblyRowLogic
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "XÓA CHI TIẾT");

                // The reversal uses the master's period, so it lands in the same period as the
                // original inbound movement.
                string dataPeriod = string.IsNullOrEmpty(master.DataPeriod) ? master.TransactionDate.ToString("yyyyMM") : master.DataPeriod;

                // BƯỚC 3: Trừ tồn kho TRƯỚC KHI xóa detail (giống Delete(master) BƯỚC 2)
                TalneTor.Helpers.InventoryHelper.UpsertInventory(dc,
                    master.FK_Stock,
                    detail.FK_InventoryItem.GetValueOrDefault(),
                    detail.LotNo,
                    detail.ExpiryDate,
                    dataPeriod,
                    -detail.Quantity,
                    0,
                    -detail.TotalPrice,
                    0,
                    detail.FK_TransactionId.Value,
                    detail.DetailId,
                    master.RefNo,
                    master.ShortCode,
                    "REV",
                    master.FK_TransactionType,
                    modifyUserId,
                    ("Xóa dòng - " + detail.Note).Trim('-', ' '),
                    (byte[])null,
                    null,
                    master.FK_InventorySupplierId,
                    null,
                    "");

                // BƯỚC 4: Update master TotalItem + TotalPrice (phục vụ hiển thị UI ngay)
                master.TotalItem -= detail.Quantity;
                // Subtracts the same quantity and VAT-inclusive total that Add or Create
                // contributed. Example: totals 30 / 3,300 minus a line of 10 / 1,100 give 20 /
                // 2,200.
                master.TotalPrice -= detail.TotalPrice;
                master.ModifyUser = modifyUserId;
                master.ModifyDate = now;

                // BƯỚC 5: Xóa detail + Update master
                dc.IVstocktransactionindetail.DeleteOnSubmit(ConnectionData.Schema, detail);
                // Queues the master update after the deletion. Both are sent by the SubmitChanges
                // below.
                dc.IVstocktransactionin.Update(ConnectionData.Schema, master);

                if (master.FK_TransactionType == 16) // Assembly
                {
                    if (master.RefNo != null && master.RefNo != Guid.Empty)
                    {
                        // Recomputes the order's status after a line of a type-16 document is
                        // removed.
                        UpdateOrderStatus(dc, (Guid)detail.FK_TransactionId);
                    }
                }

                // Commits the reversal, the deletion and the new totals together.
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
        /// Đóng kỳ nhập kho
        /// </summary>
        public async Task<(bool success, string message)> ClosePeriod(Guid? stockId, string fromPeriod, string toPeriod, string userId)
        {
            // Delegates period closing to the stored procedure sp_IV_CloseAndTransferPeriod. It
            // returns success only when the procedure reports ResultCode 0, together with the
            // procedure's own message. Unlike Post and Unpost, exceptions are rethrown to the
            // caller.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Call SP to close and transfer period
                var parameters = new Dapper.DynamicParameters();
                // The stock id is typed as Guid and may be null; Dapper sends a null value as a
                // database null.
                parameters.Add("@FK_StockId", stockId, System.Data.DbType.Guid);
                parameters.Add("@FromPeriod", fromPeriod);
                parameters.Add("@ToPeriod", toPeriod);
                parameters.Add("@CloseUser", userId);
                // Output parameters must be declared before the call. Dapper fills them in only
                // after the command has run.
                parameters.Add("@ResultCode", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);
                // The string output needs an explicit size; 500 characters are reserved for the
                // procedure's message.
                parameters.Add("@ResultMsg", dbType: System.Data.DbType.String, direction: System.Data.ParameterDirection.Output, size: 500);

                dc.ExecuteSPWithOutput("sp_IV_CloseAndTransferPeriod", parameters);
                dc.SubmitChanges();

                // Read after execution, when Dapper has copied the output values back into the
                // parameter bag.
                int resultCode = parameters.Get<int>("@ResultCode");
                string resultMsg = parameters.Get<string>("@ResultMsg");

                // Example: ResultCode 0 gives (true, msg), and any other code gives (false, msg).
                return (resultCode == 0, resultMsg);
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
        /// Recomputes the statuses of the order referenced by the transaction's RefNo. It uses the
        /// quantities on every active inbound document with that RefNo and TransactionStatus 1, and
        /// only queues updates on the caller's context. Each order line gets 2 when fully received,
        /// 4 when partly received, and 1 when nothing was received. The order gets 2 only when
        /// every line is fully received, otherwise 4.
        /// </summary>
        public void UpdateOrderStatus(IDataContext dc, Guid transactionId)
        {
            IVStockTransactionIn masterObject = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);
            Guid orderId;
            List<IVOrderDetail> orderDetailsTemp;
            List<IVStockTransactionIn> listCheck;
            string lstTransId;
            bool allCompleted;
            IVOrder orderObject;
            // Nothing is done when the transaction is missing or carries no order reference.
            if (masterObject != null && (masterObject.RefNo != null && masterObject.RefNo != Guid.Empty))
            {
                orderId = masterObject.RefNo.Value;
                orderDetailsTemp = dc.IVorderdetail.GetListObject(ConnectionData.Schema, "WHERE FK_OrderId=@FK_OrderId", new object[] { "@FK_OrderId", orderId });
                // An order without lines is left untouched, including its header status.
                if (orderDetailsTemp == null || orderDetailsTemp.Count == 0)
                    return;
                // Only active documents with TransactionStatus 1 count as received, so drafts and
                // soft-deleted documents add nothing.
                listCheck = dc.IVstocktransactionin.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND RefNo=@RefNo AND TransactionStatus=1", new object[] { "@RefNo", orderId });
                // Quoted id list for the IN clause. When it is empty, the detail query is skipped
                // and the received totals are empty.
                lstTransId = string.Join(", ", listCheck.Select(x => $"'{x.Id}'").ToList());

                // Received quantity is summed per inventory item. Example: two receipts of item A
                // with 4 and 3 units give A → 7.
                var historyTransactionDetails = (!string.IsNullOrEmpty(lstTransId)
                    ? dc.VIewivstocktransactionindetail.GetListObject(ConnectionData.Schema, $"WHERE FK_TransactionId IN ({lstTransId})")
                    : new List<view_IVStockTransactionInDetail>())
                    .GroupBy(x => x.FK_InventoryItem)
                    .Select(g => new { FK_InventoryItem = g.Key, TotalQty = g.Sum(a => a.Quantity) })
                    .ToList();

                allCompleted = true;
                foreach (IVOrderDetail od in orderDetailsTemp)
                {
                    // An item with no receipts counts as 0 received.
                    decimal receivedQty = historyTransactionDetails.FirstOrDefault(x => x.FK_InventoryItem == od.FK_InventoryItem)?.TotalQty ?? 0;
                    decimal orderQty = od.Quantity.GetValueOrDefault(0);
                    // Example for an order line of 10 units: 10 or more received gives 2, 7 gives
                    // 4, 0 gives 1. A null ordered quantity counts as 0, so such a line always
                    // gets 2.
                    if (receivedQty >= orderQty)
                    {
                        od.FK_IVOrderStatusId = 2;
                    }
                    else if (receivedQty > 0)
                    {
                        od.FK_IVOrderStatusId = 4;
                        allCompleted = false;
                    }
                    else
                    {
                        od.FK_IVOrderStatusId = 1;
                        allCompleted = false;
                    }
                    dc.IVorderdetail.Update(ConnectionData.Schema, od);
                }

                orderObject = dc.IVorder.GetObject(ConnectionData.Schema, orderId);
                if (orderObject != null)
                {
                    // The header status depends only on allCompleted. Any line that is partly or
                    // not received makes it 4.
                    orderObject.FK_IVOrderStatusId = allCompleted ? (int?)2 : 4;
                    dc.IVorder.Update(ConnectionData.Schema, orderObject);
                }
            }
        }

        // ============================================
        // ⭐ DRAFT / POST / UNPOST
        // ============================================

        /// <summary>
        /// Kiểm tra phiếu đã ghi sổ chưa, không cho thay đổi
        /// </summary>
        private void GuardPostedTransaction(IVStockTransactionIn master, string action)
        {
            // Blocks the draft methods from changing a document with TransactionStatus 1, the
            // status set by Create and Post. Unpost first sets it back to 0.
            if (master.TransactionStatus == 1)
                throw new Exception($"Phiếu [{master.ShortCode}] đã GHI SỔ, không thể {action}!\n\nVui lòng HỦY GHI SỔ trước khi thực hiện thao tác này.");
        }

        /// <summary>
        /// Tạo phiếu nháp (TransactionStatus = 0) — không ghi kho, không cập nhật tồn.
        /// </summary>
        public async Task<Guid> CreateDraft(IVStockTransactionInLogicInputDto input)
        {
            // Creates a draft with TransactionStatus 0 and writes no inventory. It uses the same
            // date, period and ShortCode rules as Create, stores the extra allocation fields on
            // each line, and leaves TransactionRefId null until Post fills it.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            Guid masterId = Guid.Empty;
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                // The same required-date check as Create. Drafts must also carry the real receipt
                // date.
                if (input.TransactionDate == DateTime.MinValue)
                    throw new Exception("Vui lòng chọn ngày giao dịch!\n\nNgày giao dịch là ngày hàng thực tế về kho,\nkhông phải ngày nhập phiếu trên phần mềm.");

                // Rejects calendar days after the database's current day. Later times on the same
                // day are allowed.
                if (input.TransactionDate.Date > now.Date)
                    throw new Exception($"Ngày giao dịch không được trong tương lai!\n\n" +
                                      $"Ngày giao dịch: {input.TransactionDate:dd/MM/yyyy}\n" +
                                      $"Ngày hôm nay: {now:dd/MM/yyyy}");

                DateTime dateForPeriod = input.TransactionDate != DateTime.MinValue ? input.TransactionDate : now;
                string dataPeriod = !string.IsNullOrEmpty(input.DataPeriod) ? input.DataPeriod : dateForPeriod.ToString("yyyyMM");

                // The period is checked already at draft time, so a draft cannot be created in a
                // period the helper refuses.
                ValidatePeriod(dc, input.FK_Stock, dateForPeriod, input.CreateUser, "NHẬP PHIẾU", allowClosedPeriod: false);

                string typeCode = dc.IVstocktransactiontype.GetObject(ConnectionData.Schema, "WHERE TransactionTypeId=@TransactionTypeId", new object[] { "@TransactionTypeId", input.FK_TransactionType })?.Code ?? "XX";
                string stockCode = dc.IVstock.GetObject(ConnectionData.Schema, "WHERE StockId=@StockId", new object[] { "@StockId", input.FK_Stock })?.StockCode ?? "XX";
                // The ShortCode is assigned when the draft is created. Post keeps it and uses it
                // in the movement references.
                input.ShortCode = TalneTor.Helpers.InventoryHelper.GenerateShortCode(dc, typeCode, stockCode,
                    string.Format("{0:yy}", input.TransactionDate), dataPeriod);

                masterId = Guid.NewGuid();
                // Status 0 marks the master as a draft. CompleteDate is stamped with the database
                // time only when a CompleteUser is supplied, and UpdateStockTransactionOutStatus
                // later reads CompleteUser when the document is posted.
                IVStockTransactionIn master = new IVStockTransactionIn()
                {
                    Id = masterId,
                    ShortCode = input.ShortCode,
                    FK_Stock = input.FK_Stock,
                    FK_TransactionType = input.FK_TransactionType,
                    InvoiceNo = input.InvoiceNo,
                    RefNo = input.RefNo,
                    Note = input.Note,
                    TotalItem = input.TotalItem,
                    TotalPrice = input.TotalPrice,
                    CreateUser = input.CreateUser,
                    Inactive = false,
                    ModifyUser = input.ModifyUser,
                    ModifyDate = now,
                    CreateDate = now,
                    TransactionDate = dateForPeriod,
                    InvoiceDate = input.InvoiceDate != DateTime.MinValue ? input.InvoiceDate : (DateTime?)null,
                    DeliveryPerson = input.DeliveryPerson,
                    FK_InventorySupplierId = input.FK_InventorySupplierId,
                    DataPeriod = dataPeriod,
                    TransactionStatus = 0,
                    CompleteUser = input.CompleteUser,
                    CompleteDate = string.IsNullOrWhiteSpace(input.CompleteUser) ? (DateTime?)null : now
                };
                // Queued with the lines; nothing is stored until SubmitChanges.
                dc.IVstocktransactionin.InsertOnSubmit(ConnectionData.Schema, master);

                // Lines are numbered from 1 in input order, as in Create.
                int lineNumber = 1;

                // Lot batch counter — track mẻ đã dispatch trong phiếu này (nhiều dòng cùng SP + cùng ngày → 01, 02...)
                var lotBatchCounter = new Dictionary<string, int>();

                foreach (childIVStockTransactionInLogicInputDto detailInput in input.lsIVStockTransactionInDetail)
                {
                    var vatResult = TalneTor.Helper.VATCalculator.CalculateForInbound(detailInput.Quantity, detailInput.Price, detailInput.VAT);

                    // A new lot is dated by the line's ActualDate when given, else by the
                    // transaction date. Example: two lines of the same item with no stored lots
                    // for that day get P01 and P02, where P is the ddMMyy prefix.
                    string lotNo = !string.IsNullOrWhiteSpace(detailInput.LotNo)
                        ? detailInput.LotNo
                        : GenerateLotNo(dc, detailInput.FK_InventoryItem, detailInput.ActualDate ?? input.TransactionDate, lotBatchCounter);
                    // The stored ActualDate falls back to the transaction date. Post and Unpost
                    // pass this value to the inventory helpers.
                    DateTime actualDate = detailInput.ActualDate ?? input.TransactionDate;

                    // AllocationType is 1 when FK_GLOrder is set (not null and not Guid.Empty),
                    // else 0. OrderIds is kept as given and is parsed on Post by
                    // UpdateGLMaterialRequirementByDirectStockIn.
                    IVStockTransactionInDetail detail = new IVStockTransactionInDetail()
                    {
                        DetailId = Guid.NewGuid(),
                        FK_TransactionId = master.Id,
                        FK_InventoryItem = detailInput.FK_InventoryItem,
                        Quantity = detailInput.Quantity,
                        Price = detailInput.Price,
                        VAT = detailInput.VAT,
                        TotalPriceNotVAT = vatResult.totalPriceNotVAT,
                        VATAmount = vatResult.vatAmount,
                        TotalPrice = vatResult.totalPrice,
                        Note = detailInput.Note,
                        LotNo = lotNo,
                        ExpiryDate = detailInput.ExpiryDate,
                        LineNumber = lineNumber++,
                        TransactionRefId = null,
                        FK_GLOrder = detailInput.FK_GLOrder,
                        FK_GLProductionOrder = detailInput.FK_GLProductionOrder,
                        AllocationType = (detailInput.FK_GLOrder != null && detailInput.FK_GLOrder != Guid.Empty) ? 1 : 0,
                        OrderIds = detailInput.OrderIds,
                        ActualDate = actualDate,
                        PiNumber = detailInput.PiNumber
                    };
                    // Lines are only queued; no inventory helper is called for drafts.
                    dc.IVstocktransactionindetail.InsertOnSubmit(ConnectionData.Schema, detail);
                }

                // The master and all lines are committed together.
                dc.SubmitChanges();
                return masterId;
            }
            catch { throw; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Cập nhật phiếu nháp — chỉ cho phép khi chưa ghi sổ.
        /// </summary>
        public async Task<bool> UpdateDraft(Guid transactionId, IVStockTransactionInLogicInputDto masterInput)
        {
            // Synchronises a draft with the UI list without touching inventory. Posted documents
            // are refused, as are period changes. The master fields including CompleteUser and
            // CompleteDate are overwritten, each line is inserted or updated by DetailId, lines
            // are renumbered in UI order, and stored lines absent from the input are deleted.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                IVStockTransactionIn currentMaster = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);
                // A missing draft returns false before the guards run.
                if (currentMaster == null)
                    return false;

                // Throws for a document with TransactionStatus 1, before anything is changed.
                GuardPostedTransaction(currentMaster, "SỬA");
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(currentMaster.FK_TransactionType, "SỬA");

                string existingPeriod = string.IsNullOrEmpty(currentMaster.DataPeriod) ? currentMaster.TransactionDate.ToString("yyyyMM") : currentMaster.DataPeriod;
                string newPeriod = string.IsNullOrEmpty(masterInput.DataPeriod) ? masterInput.TransactionDate.ToString("yyyyMM") : masterInput.DataPeriod;
                // A change of period returns false, the same rule as Update.
                if (existingPeriod != newPeriod)
                    return false;

                // Snapshot of stored lines, used after the loop to find the lines the UI removed.
                List<IVStockTransactionInDetail> currentDetails = dc.IVstocktransactionindetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionId=@FK_TransactionId ORDER BY LineNumber ASC",
                    new object[] { "@FK_TransactionId", transactionId }
                );

                currentMaster.FK_Stock = masterInput.FK_Stock;
                currentMaster.FK_TransactionType = masterInput.FK_TransactionType;
                currentMaster.InvoiceNo = masterInput.InvoiceNo;
                currentMaster.RefNo = masterInput.RefNo;
                currentMaster.Note = masterInput.Note;
                currentMaster.TotalItem = masterInput.TotalItem;
                currentMaster.TotalPrice = masterInput.TotalPrice;
                currentMaster.ModifyUser = masterInput.ModifyUser;
                currentMaster.ModifyDate = now;
                currentMaster.DeliveryPerson = masterInput.DeliveryPerson;
                currentMaster.FK_InventorySupplierId = masterInput.FK_InventorySupplierId;
                currentMaster.InvoiceDate = masterInput.InvoiceDate;
                currentMaster.CompleteUser = masterInput.CompleteUser;
                currentMaster.CompleteDate = masterInput.CompleteDate;

                // The master update is queued first and committed together with the line changes.
                dc.IVstocktransactionin.Update(ConnectionData.Schema, currentMaster);

                // Records every DetailId the UI sent. Stored lines whose id is missing from it are
                // deleted below.
                HashSet<Guid> processedDetailIds = new HashSet<Guid>();
                int lineNumber = 1;

                // ⭐ LOT AUTO-GENERATE batch counter (giống Create)
                var lotBatchCounter = new Dictionary<string, int>();

                foreach (childIVStockTransactionInLogicInputDto detailInput in masterInput.lsIVStockTransactionInDetail)
                {
                    // Totals are recomputed from the input quantity, price and VAT rate, so stored
                    // totals are never reused.
                    var vatResult = TalneTor.Helper.VATCalculator.CalculateForInbound(detailInput.Quantity, detailInput.Price, detailInput.VAT);
                    processedDetailIds.Add(detailInput.DetailId);

                    // The stored row, if any, decides between update and insert and supplies the
                    // fallback lot.
                    IVStockTransactionInDetail ivStockTransactionInDetail = dc.IVstocktransactionindetail.GetObject(ConnectionData.Schema, detailInput.DetailId);

                    // ⭐ LOT AUTO-GENERATE pattern giống Create
                    string lotNo;
                    // Same lot precedence as Update: the UI value, then a stored lot other than
                    // blank or "*", then a generated one.
                    if (!string.IsNullOrWhiteSpace(detailInput.LotNo))
                    {
                        lotNo = detailInput.LotNo;
                    }
                    else if (ivStockTransactionInDetail != null
                             && !string.IsNullOrWhiteSpace(ivStockTransactionInDetail.LotNo)
                             && ivStockTransactionInDetail.LotNo != "*")
                    {
                        lotNo = ivStockTransactionInDetail.LotNo;
                    }
                    else
                    {
                        // Generated lots are dated by the line's ActualDate when set, else by the
                        // master's TransactionDate.
                        lotNo = GenerateLotNo(dc, detailInput.FK_InventoryItem,
                            (detailInput.ActualDate ?? currentMaster.TransactionDate), lotBatchCounter);
                    }

                    IVStockTransactionInDetail tempDetail = new IVStockTransactionInDetail()
                    {
                        FK_TransactionId = currentMaster.Id,
                        FK_InventoryItem = detailInput.FK_InventoryItem,
                        Quantity = detailInput.Quantity,
                        Price = detailInput.Price,
                        VAT = detailInput.VAT,
                        TotalPriceNotVAT = vatResult.totalPriceNotVAT,
                        VATAmount = vatResult.vatAmount,
                        TotalPrice = vatResult.totalPrice,
                        Note = detailInput.Note,
                        LotNo = lotNo,
                        ExpiryDate = detailInput.ExpiryDate,
                        LineNumber = lineNumber++,
                        FK_GLOrder = detailInput.FK_GLOrder,
                        FK_GLProductionOrder = detailInput.FK_GLProductionOrder,
                        AllocationType = (detailInput.FK_GLOrder != null && detailInput.FK_GLOrder != Guid.Empty) ? 1 : 0,
                        OrderIds = detailInput.OrderIds,
                        ActualDate = detailInput.ActualDate ?? currentMaster.TransactionDate,
                        PiNumber = detailInput.PiNumber
                    };
                    // Keeps the stored id for an update. An id that matched nothing gets a new
                    // Guid for the insert.
                    tempDetail.DetailId = (ivStockTransactionInDetail == null) ? Guid.NewGuid() : ivStockTransactionInDetail.DetailId;

                    if (ivStockTransactionInDetail == null)
                        dc.IVstocktransactionindetail.InsertOnSubmit(ConnectionData.Schema, tempDetail);
                    else
                        dc.IVstocktransactionindetail.Update(ConnectionData.Schema, tempDetail);
                }

                // Stored lines the UI no longer lists are deleted outright. There is nothing to
                // reverse, since drafts hold no stock.
                foreach (IVStockTransactionInDetail detail in currentDetails)
                {
                    if (!processedDetailIds.Contains(detail.DetailId))
                        dc.IVstocktransactionindetail.DeleteOnSubmit(ConnectionData.Schema, detail);
                }

                // All master and line changes are committed together.
                dc.SubmitChanges();
                return true;
            }
            catch { throw; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Thêm chi tiết vào phiếu nháp — không ghi kho.
        /// </summary>
        public async Task<bool> AddDraft(Guid transactionId, view_IVStockTransactionInDetail detailInput, string modifyUserId)
        {
            // Adds one line to a draft without writing inventory. Posted documents are refused,
            // the line number continues after the current maximum, and master totals are updated
            // incrementally.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                IVStockTransactionIn master = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);
                // An unknown draft returns false.
                if (master == null)
                    return false;

                // Throws before anything is queued when the document has TransactionStatus 1.
                GuardPostedTransaction(master, "THÊM CHI TIẾT");

                // A null VAT rate is passed as 0, as in Add.
                var vatResult = TalneTor.Helper.VATCalculator.CalculateForInbound(detailInput.Quantity, detailInput.Price, detailInput.VAT ?? 0);

                List<IVStockTransactionInDetail> existingDetails = dc.IVstocktransactionindetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionId=@FK_TransactionId",
                    new object[] { "@FK_TransactionId", transactionId }
                );

                int lineNumber = (existingDetails != null && existingDetails.Count > 0 ? existingDetails.Max(x => x.LineNumber ?? 0) : 0) + 1;
                // The lot is generated from the master's TransactionDate without a batch counter,
                // because only one line is created.
                string lotNo = string.IsNullOrWhiteSpace(detailInput.LotNo)
                    ? GenerateLotNo(dc, detailInput.FK_InventoryItem.GetValueOrDefault(), master.TransactionDate)
                    : detailInput.LotNo;

                IVStockTransactionInDetail detail = new IVStockTransactionInDetail()
                {
                    DetailId = Guid.NewGuid(),
                    FK_TransactionId = transactionId,
                    FK_InventoryItem = detailInput.FK_InventoryItem,
                    Quantity = detailInput.Quantity,
                    Price = detailInput.Price,
                    VAT = detailInput.VAT,
                    TotalPriceNotVAT = vatResult.totalPriceNotVAT,
                    VATAmount = vatResult.vatAmount,
                    TotalPrice = vatResult.totalPrice,
                    Note = detailInput.Note,
                    LotNo = lotNo,
                    ExpiryDate = detailInput.ExpiryDate,
                    LineNumber = lineNumber,
                    TransactionRefId = null
                };

                // Adds the line's quantity and VAT-inclusive total to the master, as Add does.
                master.TotalItem = master.TotalItem + detail.Quantity;
                master.TotalPrice = master.TotalPrice + detail.TotalPrice;
                master.ModifyUser = modifyUserId;
                master.ModifyDate = now;

                dc.IVstocktransactionindetail.InsertOnSubmit(ConnectionData.Schema, detail);
                dc.IVstocktransactionin.Update(ConnectionData.Schema, master);

                // Inserts the line and updates the master together.
                dc.SubmitChanges();
                return true;
            }
            catch { throw; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Xóa phiếu nháp — không ảnh hưởng tồn.
        /// </summary>
        public async Task<bool> DeleteDraft(Guid transactionId, string userId)
        {
            // Soft-deletes a draft by setting Inactive and the modify stamp. Lines are left in
            // place and no inventory is touched.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                IVStockTransactionIn currentMaster = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);
                // A missing draft returns false.
                if (currentMaster == null)
                    return false;

                // Throws for a document with TransactionStatus 1, so a posted document must be
                // unposted before it can be removed here.
                GuardPostedTransaction(currentMaster, "XÓA");
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(currentMaster.FK_TransactionType, "XÓA");

                // Listing queries here that filter on Inactive=0 no longer return this document.
                currentMaster.Inactive = true;
                currentMaster.ModifyUser = userId;
                currentMaster.ModifyDate = now;
                dc.IVstocktransactionin.Update(ConnectionData.Schema, currentMaster);

                dc.SubmitChanges();
                return true;
            }
            catch { throw; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Xóa chi tiết phiếu nháp — không ảnh hưởng tồn.
        /// </summary>
        public async Task<bool> DeleteChildDraft(Guid detailId, string modifyUserId)
        {
            // Removes one line from a draft and reduces the master totals. No inventory is
            // touched.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                IVStockTransactionInDetail detail = dc.IVstocktransactionindetail.GetObject(ConnectionData.Schema, detailId);
                // An unknown detail id returns false.
                if (detail == null)
                    return false;

                IVStockTransactionIn master = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, (Guid)detail.FK_TransactionId);
                // A line whose master is missing also returns false.
                if (master == null)
                    return false;

                // Throws when the document has TransactionStatus 1, before any change is queued.
                GuardPostedTransaction(master, "XÓA CHI TIẾT");
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "XÓA CHI TIẾT");

                // Subtracts the line's quantity and VAT-inclusive total, the reverse of AddDraft.
                master.TotalItem -= detail.Quantity;
                master.TotalPrice -= detail.TotalPrice;
                master.ModifyUser = modifyUserId;
                master.ModifyDate = now;

                dc.IVstocktransactionindetail.DeleteOnSubmit(ConnectionData.Schema, detail);
                dc.IVstocktransactionin.Update(ConnectionData.Schema, master);

                if (master.FK_TransactionType == 16) // Assembly
                {
                    if (master.RefNo != null && master.RefNo != Guid.Empty)
                    {
                        // Type 16 with an order reference recomputes the order's statuses after
                        // the line is removed.
                        UpdateOrderStatus(dc, (Guid)detail.FK_TransactionId);
                    }
                }

                // Commits the deletion, the new totals and any status updates together.
                dc.SubmitChanges();
                return true;
            }
            catch { throw; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Ghi sổ phiếu — xác nhận và cập nhật tồn kho — public method
        /// </summary>
        public async Task<(bool success, string message)> Post(Guid transactionId, string userId)
        {
            // Applies a draft's stock effect. It checks status and period, requires at least one
            // line, writes one inventory movement per line and stores the returned reference on
            // the line, sets TransactionStatus 1, then updates linked documents by type. Every
            // exception, including ValidatePeriod's, is returned as (false, message); the
            // SubmitChanges at the end is then not reached.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                // BƯỚC 1: Validate master
                IVStockTransactionIn master = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);
                if (master == null)
                    return (false, "Không tìm thấy phiếu!");

                if (master.TransactionStatus == 1)
                    return (false, "Phiếu đã được ghi sổ trước đó!");

                // The movement period uses the stored DataPeriod, falling back to the transaction
                // date's yyyyMM.
                string dataPeriod = string.IsNullOrEmpty(master.DataPeriod) ? master.TransactionDate.ToString("yyyyMM") : master.DataPeriod;
                // The period check uses the month of TransactionDate with the action name "GHI
                // SỔ". Its message reaches the caller through the catch below.
                ValidatePeriod(dc, master.FK_Stock, master.TransactionDate, userId, "GHI SỔ", allowClosedPeriod: false);

                // BƯỚC 2: Lấy details
                List<IVStockTransactionInDetail> currentDetails = dc.IVstocktransactionindetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionId=@FK_TransactionId ORDER BY LineNumber ASC",
                    new object[] { "@FK_TransactionId", transactionId }
                );

                if (currentDetails == null || currentDetails.Count == 0)
                    return (false, "Phiếu chưa có chi tiết sản phẩm!");

                // BƯỚC 3: UPDATE KHO từng dòng chi tiết

                foreach (IVStockTransactionInDetail detail in currentDetails)
                {
                    // Type 15 documents, marked Begin in the code, are written with
                    // UpsertInventoryBegin. Their regular inbound and outbound arguments are all
                    // 0, and the quantity and VAT-inclusive total go in the dedicated trailing
                    // arguments.
                    if (master.FK_TransactionType == 15) // Begin
                    {
                        detail.TransactionRefId = TalneTor.Helpers.InventoryHelper.UpsertInventoryBegin(
                            dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(),
                            detail.LotNo,
                            detail.ExpiryDate == DateTime.MinValue ? (DateTime?)null : detail.ExpiryDate,
                            dataPeriod,
                            0, 0, 0, 0,
                            master.Id, detail.DetailId, master.RefNo, master.ShortCode,
                            "IN",
                            master.FK_TransactionType,
                            userId,
                            detail.Note ?? master.Note ?? $"Nhập đầu kỳ phiếu [{master.ShortCode}]",
                            null,
                            null,
                            master.FK_InventorySupplierId,
                            detail.Quantity,
                            detail.TotalPrice,
                            detail.ActualDate,
                            detail.PiNumber);
                    }
                    else
                    {
                        // All other types post a normal inbound movement: line quantity and
                        // VAT-inclusive total, type "IN", plus the line's ActualDate and PiNumber.
                        detail.TransactionRefId = TalneTor.Helpers.InventoryHelper.UpsertInventory(
                            dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(),
                            detail.LotNo,
                            detail.ExpiryDate == DateTime.MinValue ? (DateTime?)null : detail.ExpiryDate,
                            dataPeriod,
                            inboundQty: detail.Quantity,
                            outboundQty: 0,
                            inboundValue: detail.TotalPrice,
                            outboundValue: 0,
                            master.Id, detail.DetailId, master.RefNo, master.ShortCode,
                            transactionType: "IN",
                            FK_TransactionType: master.FK_TransactionType,
                            ModifyUser: userId,
                            Note: detail.Note ?? master.Note,
                            (byte[])null,
                            null,
                            master.FK_InventorySupplierId,
                            detail.ActualDate,
                            detail.PiNumber
                            );

                    }
                    // The detail is updated so the TransactionRefId returned by the helper is
                    // stored on the line.
                    dc.IVstocktransactionindetail.Update(ConnectionData.Schema, detail);
                }

                // BƯỚC 4: UPDATE MASTER TransactionStatus = 1
                master.TransactionStatus = 1;
                // Status 1 is queued together with the modify stamp. From now on the draft methods
                // refuse this document.
                master.ModifyUser = userId;
                master.ModifyDate = now;
                dc.IVstocktransactionin.Update(ConnectionData.Schema, master);

                // Type 16 with an order reference recomputes order statuses and sets the
                // order-linked material requirements to 2. Without an order, requirements are
                // found through each line's OrderIds.
                if (master.FK_TransactionType == 16) // Assembly
                {
                    if (master.RefNo != null && master.RefNo != Guid.Empty)
                    {
                        // Runs after the status change is queued. UpdateOrderStatus counts only
                        // documents with TransactionStatus 1.
                        UpdateOrderStatus(dc, transactionId);
                        UpdateStatusGLMaterialRequirement(dc, transactionId, 2);
                    }
                    else
                    {
                        UpdateGLMaterialRequirementByDirectStockIn(dc, transactionId, 2);
                    }
                }
                else if (master.FK_TransactionType == 11)
                {
                    // Type 11 sets the referenced active outbound document to status 2, as Create
                    // does.
                    var objectOutMaster = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND Id=@Id", new object[] { "@Id", master.RefNo });
                    if (objectOutMaster != null)
                    {
                        objectOutMaster.TransactionStatus = 2;
                        dc.IVstocktransactionout.Update(ConnectionData.Schema, objectOutMaster);
                    }
                }
                else if (master.FK_TransactionType == 12)
                {
                    // Type 12 hands the outbound status and recovery-rate update to
                    // UpdateStockTransactionOutStatus with status 2.
                    UpdateStockTransactionOutStatus(dc, transactionId, 2);
                }

                // Commits the line references, the master status and the linked updates together.
                dc.SubmitChanges();
                return (true, $"Ghi sổ phiếu [{master.ShortCode}] thành công!");
            }
            catch (Exception ex)
            {
                // Turns any failure into a result tuple, so callers read the message instead of
                // catching.
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Hủy ghi sổ phiếu — trả lại tồn kho — public method
        /// </summary>
        public async Task<(bool success, string message)> Unpost(Guid transactionId, string userId)
        {
            // Reverses a posted document's stock effect. It checks status and period, writes a
            // negated movement per line and clears each line's TransactionRefId, sets
            // TransactionStatus 0, and rolls linked documents back. As in Post, every exception
            // becomes (false, message).
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime now = dc.CurrentTime();

                // BƯỚC 1: Validate master
                IVStockTransactionIn master = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);
                // A missing document returns a message instead of throwing.
                if (master == null)
                    return (false, "Không tìm thấy phiếu!");

                // Only status 0 is refused. Any other status is treated as posted and reversed.
                if (master.TransactionStatus == 0)
                    return (false, "Phiếu đang ở trạng thái nháp, không cần hủy ghi sổ!");

                // QC production receipt (type 16) — stock effect must be reversed via
                // IVAssemblyRowLogic.ReverseReceipt (resets ProdReceiptStatus + c*Returned).
                IVAssemblyLogic.GuardAssemblyRelatedTransaction(master.FK_TransactionType, "HỦY GHI SỔ");

                // Uses the same period fallback as Post, so the reversal lands in the period of
                // the original movement.
                string dataPeriod = string.IsNullOrEmpty(master.DataPeriod) ? master.TransactionDate.ToString("yyyyMM") : master.DataPeriod;
                // The period must still be open for unposting; the action name "HỦY GHI SỔ"
                // appears in the refusal message.
                ValidatePeriod(dc, master.FK_Stock, master.TransactionDate, userId, "HỦY GHI SỔ", allowClosedPeriod: false);

                // BƯỚC 2: Revert Inventory từng dòng chi tiết
                List<IVStockTransactionInDetail> currentDetails = dc.IVstocktransactionindetail.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_TransactionId=@FK_TransactionId ORDER BY LineNumber ASC",
                    new object[] { "@FK_TransactionId", transactionId }
                );

                // One reversal is written per stored line, in line order.
                foreach (IVStockTransactionInDetail detail in currentDetails)
                {
                    if (master.FK_TransactionType == 15) // Begin
                    {
                        // Type 15 documents are reversed through UpsertInventoryBegin with the
                        // line quantity and VAT-inclusive total negated, mirroring Post.
                        TalneTor.Helpers.InventoryHelper.UpsertInventoryBegin(
                            dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(),
                            detail.LotNo,
                            detail.ExpiryDate == DateTime.MinValue ? (DateTime?)null : detail.ExpiryDate,
                            dataPeriod,
                            0, 0, 0, 0,
                            master.Id, detail.DetailId, master.RefNo, master.ShortCode,
                            "REV",
                            master.FK_TransactionType,
                            userId,
                            detail.Note ?? master.Note ?? $"Hủy nhập đầu kỳ phiếu [{master.ShortCode}]",
                            null,
                            null,
                            master.FK_InventorySupplierId,
                            -detail.Quantity,
                            -detail.TotalPrice,
                            detail.ActualDate,
                            detail.PiNumber);
                    }
                    else
                    {
                        // Other types post the negated quantity and total as inbound with type
                        // "REV". This branch passes ExpiryDate as stored, without the
                        // MinValue-to-null mapping Post used.
                        TalneTor.Helpers.InventoryHelper.UpsertInventory(
                            dc, master.FK_Stock, detail.FK_InventoryItem.GetValueOrDefault(),
                            detail.LotNo,
                            detail.ExpiryDate,
                            dataPeriod,
                            inboundQty: -detail.Quantity,
                            outboundQty: 0,
                            inboundValue: -detail.TotalPrice,
                            outboundValue: 0,
                            detail.FK_TransactionId.Value, detail.DetailId, master.RefNo, master.ShortCode,
                            transactionType: "REV",
                            FK_TransactionType: master.FK_TransactionType,
                            ModifyUser: userId,
                            Note: $"Hủy ghi sổ {master.ShortCode}",
                            (byte[])null,
                            null,
                            master.FK_InventorySupplierId,
                            detail.ActualDate,
                            detail.PiNumber);
                    } 
                    // Clearing the reference marks the line as no longer backed by a movement.
                    // Post fills it in again.
                    detail.TransactionRefId = null;
                    // Queues the line update so the cleared reference is stored.
                    dc.IVstocktransactionindetail.Update(ConnectionData.Schema, detail);
                }

                // BƯỚC 3: UPDATE MASTER TransactionStatus = 0
                master.TransactionStatus = 0;
                // Status 0 is queued with the modify stamp, which lets the draft methods edit the
                // document again.
                master.ModifyUser = userId;
                master.ModifyDate = now;
                dc.IVstocktransactionin.Update(ConnectionData.Schema, master);

                if (master.FK_TransactionType == 16) // Assembly
                {
                    if (master.RefNo != null && master.RefNo != Guid.Empty)
                    {
                        // Recomputes order statuses; with status 0 this document no longer counts
                        // as received.
                        UpdateOrderStatus(dc, transactionId);
                        // Sets the order-linked material requirements to 1. In
                        // UpdateStatusGLMaterialRequirement this also subtracts the order
                        // quantities that status 2 added.
                        UpdateStatusGLMaterialRequirement(dc, transactionId, 1);
                    }
                    else
                    {
                        // Passes 0, and UpdateGLMaterialRequirementByDirectStockIn only moves
                        // requirements that are at 2 back to 0.
                        UpdateGLMaterialRequirementByDirectStockIn(dc, transactionId, 0);
                    }
                }
                else if (master.FK_TransactionType == 11)
                {
                    // Type 11 returns the referenced active outbound document to status 1.
                    var objectOutMaster = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND Id=@Id", new object[] { "@Id", master.RefNo });
                    if (objectOutMaster != null)
                    {
                        objectOutMaster.TransactionStatus = 1;
                        dc.IVstocktransactionout.Update(ConnectionData.Schema, objectOutMaster);
                    }
                }
                else if (master.FK_TransactionType == 12)
                {
                    // Type 12 sets the referenced outbound document to status 1, and its recovery
                    // rates are cleared.
                    UpdateStockTransactionOutStatus(dc, transactionId, 1);
                }

                // Commits the cleared references, the master status and the linked changes
                // together.
                dc.SubmitChanges();
                return (true, $"Hủy ghi sổ phiếu [{master.ShortCode}] thành công!");
            }
            catch (Exception ex)
            {
                // Any failure, including the period refusal, comes back as (false, message).
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy phiếu kho theo loại và kỳ — public method phục vụ ImportForm
        /// </summary>
        public async Task<view_IVStockTransactionIn> GetStockTransactionIn(int transactionTypeId, Guid stockId, string dataPeriod)
        {
            // Returns the first active document matching type, stock and period, ordered by
            // ShortCode. A type of 0 or less and a Guid.Empty stock each drop their filter.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Uses the same '&' / '|' placeholder scheme as GetList.
                string condition = "WHERE Inactive=0 &";

                if (transactionTypeId > 0)
                    condition += $" FK_TransactionType = '{transactionTypeId}' &";

                if (stockId != Guid.Empty)
                    condition += $" FK_Stock = '{stockId}' &";

                condition += " DataPeriod = @DataPeriod &";

                // Converts the placeholders as in GetList. The trailing '&' is stripped before the
                // replacement so no dangling AND remains.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY ShortCode asc";

                // GetObject returns a single row, so the ORDER BY decides which match is returned
                // when several exist.
                return dc.VIewivstocktransactionin.GetObject(ConnectionData.Schema, condition, new object[] { "@DataPeriod", dataPeriod ?? "" });
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Cập nhật trạng thái nhu cầu nguyên liệu và số lượng đang đặt của tồn tương lai theo đơn hàng gắn với phiếu nhập
        /// </summary>
        public void UpdateStatusGLMaterialRequirement(IDataContext dc, Guid transactionId, int status)
        {
            // Used by Post with 2 and by Unpost with 1. For each line of the referenced order
            // whose item appears on this document, it sets the linked material-requirement rows to
            // the given status. It also moves the item's future-inventory InOrderQuantity by the
            // order-line quantity: up for 2, down for 1, unchanged for other values.
            IVStockTransactionIn masterObject = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);
            // Nothing is done without a loaded document and a non-empty order reference.
            if (masterObject == null || masterObject.RefNo == null || masterObject.RefNo == Guid.Empty)
                return;

            Guid orderId = masterObject.RefNo.Value;

            List<IVStockTransactionInDetail> stockTransactionInDetails = dc.IVstocktransactionindetail.GetListObject(ConnectionData.Schema, "WHERE FK_TransactionId=@FK_TransactionId", new object[] { "@FK_TransactionId", transactionId });

            // Quoted, comma-separated item ids of this document's lines. They limit the order
            // lines handled to items actually received here.
            string FK_InventoryItems = string.Join(",", stockTransactionInDetails.Select(x => $"'{x.FK_InventoryItem}'"));

            // Only order lines of the referenced order for those items are fetched.
            List<IVOrderDetail> ordersDetails = dc.IVorderdetail.GetListObject(ConnectionData.Schema, "WHERE FK_OrderId=@FK_OrderId AND FK_InventoryItem IN (" + FK_InventoryItems + ")", new object[] { "@FK_OrderId", orderId });

            if (ordersDetails == null || ordersDetails.Count == 0)
                return;

            foreach (var oDetail in ordersDetails)
            {
                // Requirements are found by their link to the order line.
                List<GLOrderMaterialRequirement> orderMaterialRequirements = dc.GLordermaterialrequirement.GetListObject(ConnectionData.Schema, "WHERE FK_IVOrderDetail=@FK_IVOrderDetail", new object[] { "@FK_IVOrderDetail", oDetail.OrderDetailId });

                if (orderMaterialRequirements != null)
                {
                    foreach (GLOrderMaterialRequirement orderMaterialRequirement in orderMaterialRequirements)
                    {
                        // The link is set to the order line again, then cleared when status is 0,
                        // so a status-0 call detaches the requirement from the order line.
                        orderMaterialRequirement.FK_IVOrderDetail = oDetail.OrderDetailId;
                        if (status == 0)
                        {
                            orderMaterialRequirement.FK_IVOrderDetail = null;
                        }
                        orderMaterialRequirement.Status = status;
                        dc.GLordermaterialrequirement.Update(ConnectionData.Schema, orderMaterialRequirement);
                    }
                }

                // Takes the first future-inventory row for the item. Items without one are
                // skipped.
                IVFutureInventory futureInventory = dc.IVfutureinventory.GetObject(ConnectionData.Schema, "WHERE FK_InventoryItem=@FK_InventoryItem", new object[] { "@FK_InventoryItem", oDetail.FK_InventoryItem });

                if (futureInventory != null)
                {
                    if (status == 2)
                    {
                        // Status 2 adds the order-line quantity. Example: InOrderQuantity 5 with
                        // an order line of 3 becomes 8, and a later status-1 call brings it back
                        // to 5. Nulls count as 0.
                        futureInventory.InOrderQuantity = (futureInventory.InOrderQuantity ?? 0) + (oDetail.Quantity ?? 0);
                    }
                    if (status == 1)
                    {
                        futureInventory.InOrderQuantity = (futureInventory.InOrderQuantity ?? 0) - (oDetail.Quantity ?? 0);
                    }

                    // The update is queued on the caller's context and committed by the caller's
                    // SubmitChanges.
                    dc.IVfutureinventory.Update(ConnectionData.Schema, futureInventory);
                }
            }
        }

        /// <summary>
        /// Lấy danh sách phiếu nhập của kho theo kỳ — phục vụ ImportForm
        /// </summary>
        public async Task<List<view_IVStockTransactionIn>> GetListStockTransactionInByStock(
            string keyword,
            Guid workingStockId,
            string workingPeriod,
            DateTime? fromDate,
            DateTime? toDate)
        {
            // Returns the result after finally has closed the context. The list starts empty so
            // the variable is assigned on every path that reaches the return.
            List<view_IVStockTransactionIn> lstTemp = new List<view_IVStockTransactionIn>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The base filter always includes the working stock and period, and excludes
                // transaction types 13 and 14.
                string condition = "WHERE Inactive=0 & FK_Stock = '" + workingStockId + "' & DataPeriod=@DataPeriod & FK_TransactionType NOT IN ('13', '14') &";
                // The period parameter is seeded first, with null sent as an empty string.
                List<object> parameters = new List<object> { "@DataPeriod", workingPeriod ?? "" };

                if (!string.IsNullOrEmpty(keyword))
                {
                    // This keyword search covers ShortCode, SupplierCode and SupplierName. GetList
                    // searches a different set of columns.
                    condition += " (ShortCode LIKE @Keyword | SupplierCode LIKE @Keyword | SupplierName LIKE @Keyword) &";
                    parameters.AddRange(new object[] { "@Keyword", "%" + keyword + "%" });
                }

                // From-date is inlined with a 00:00:00 time so the whole first day is included.
                if (fromDate.HasValue)
                    condition += $" TransactionDate >= '{string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate)}' &";

                // To-date is inlined with 23:59:59 so the whole last day is included.
                if (toDate.HasValue)
                    condition += $" TransactionDate <= '{string.Format("{0:yyyy-MM-dd 23:59:59}", toDate)}' &";

                // The string ends with '&', so this strip removes the last connector before the
                // placeholders are replaced.
                condition = condition.TrimEnd('&');
                condition = condition.TrimEnd('|');
                condition = condition.Replace("&", "AND");
                condition = condition.Replace("|", "OR");

                // This list is ordered by TransactionDate, unlike the ShortCode order used by the
                // other listing queries.
                condition += " ORDER BY TransactionDate";
                lstTemp = dc.VIewivstocktransactionin.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return lstTemp;
        }

        /// <summary>
        /// Cập nhật TransactionStatus của bảng IVstocktransactionout khi nhập hàng cho đơn
        /// </summary>
        public void UpdateStockTransactionOutStatus(IDataContext dc, Guid transactionId, int status)
        {
            // Called from Post with 2 and from Unpost with 1. It treats the document's RefNo as
            // the Id of an outbound document and sets that document's TransactionStatus. When
            // posting a document that has a CompleteUser, it fills each outbound line's
            // RecoveryRate from quantities received on posted inbound documents; in every other
            // case it clears RecoveryRate.
            IVStockTransactionIn masterObject = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, transactionId);

            // Nothing is done without a loaded document and a non-empty reference.
            if (masterObject == null || masterObject.RefNo == null || masterObject.RefNo == Guid.Empty)
                return;

            Guid orderId = masterObject.RefNo.Value;

            // The outbound document is loaded by key. If it is missing, nothing changes.
            IVStockTransactionOut masterOut = dc.IVstocktransactionout.GetObject(ConnectionData.Schema, orderId);

            if (masterOut == null)
                return;

            // Outbound lines supply the base quantities for the recovery rate.
            List<IVStockTransactionOutDetail> orderDetailsTemp = dc.IVstocktransactionoutdetail.GetListObject(ConnectionData.Schema, "WHERE FK_TransactionOutId=@FK_TransactionOutId", new object[] { "@FK_TransactionOutId", orderId });

            if (orderDetailsTemp == null || orderDetailsTemp.Count == 0)
                return;

            // Only active inbound documents with TransactionStatus 1 that reference this outbound
            // document count as received.
            List<IVStockTransactionIn> listCheck = dc.IVstocktransactionin.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND RefNo=@RefNo AND TransactionStatus=1", new object[] { "@RefNo", orderId });

            string lstTransId = string.Join(", ", listCheck.Select(x => $"'{x.Id}'").ToList());

            // Received quantity is summed per item across those documents. An empty id list skips
            // the query and yields no totals.
            var historyTransactionDetails = (!string.IsNullOrEmpty(lstTransId)
                    ? dc.VIewivstocktransactionindetail.GetListObject(ConnectionData.Schema, $"WHERE FK_TransactionId IN ({lstTransId})")
                    : new List<view_IVStockTransactionInDetail>())
                .GroupBy(x => x.FK_InventoryItem)
                .Select(g => new { FK_InventoryItem = g.Key, TotalQty = g.Sum(a => a.Quantity) })
                .ToList();

            // The status is set on the loaded object here and queued with the update at the end.
            masterOut.TransactionStatus = status;

            if (!string.IsNullOrWhiteSpace(masterObject.CompleteUser) && status == 2)
            {
                foreach (var od in orderDetailsTemp)
                {
                    // Matches received quantity on FK_ReturnItem when the outbound line has one,
                    // else on FK_InventoryItem.
                    decimal receivedQty = historyTransactionDetails.FirstOrDefault(x => x.FK_InventoryItem == (od.FK_ReturnItem ?? od.FK_InventoryItem))?.TotalQty ?? 0;
                    decimal orderQty = od.Quantity;
                    // The rate is received divided by outbound quantity, times 100. Example: 15
                    // received against 20 gives 75.
                    od.RecoveryRate = (receivedQty / orderQty) * 100;
                    dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, od);
                }
            }
            else
            {
                foreach (var od in orderDetailsTemp)
                {
                    // Clears the rate when unposting or when no CompleteUser is set, so no stale
                    // percentage remains.
                    od.RecoveryRate = null;
                    dc.IVstocktransactionoutdetail.Update(ConnectionData.Schema, od);
                }
            }

            // The outbound master is updated after its lines; the caller's SubmitChanges sends all
            // of them.
            dc.IVstocktransactionout.Update(ConnectionData.Schema, masterOut);
        }

        /// <summary>
        /// Nhập kho không gắn đơn hàng: cập nhật trạng thái nhu cầu nguyên liệu của các lệnh sản xuất trong OrderIds từng dòng chi tiết,
        /// đồng thời điều chỉnh số lượng đang đặt (InOrderQuantity) trong tồn tương lai liên quan.
        /// </summary>
        public void UpdateGLMaterialRequirementByDirectStockIn(IDataContext dc, Guid transactionId, int newStatus)
        {
            // Used by Post with 2 and Unpost with 0 for type-16 documents that have no order
            // reference. For each line with OrderIds it finds the material requirements of those
            // production orders for the line's item and moves their Status. It then adjusts the
            // item's future-inventory InOrderQuantity by the line quantity: down on 2, up on 0,
            // never below 0.
            List<IVStockTransactionInDetail> stockTransactionInDetails = dc.IVstocktransactionindetail.GetListObject(
                ConnectionData.Schema,
                "WHERE FK_TransactionId=@FK_TransactionId",
                new object[] { "@FK_TransactionId", transactionId }
            );

            // A document without lines changes nothing.
            if (stockTransactionInDetails == null || stockTransactionInDetails.Count == 0)
                return;

            foreach (var detail in stockTransactionInDetails)
            {
                // Lines without production-order ids are skipped.
                if (string.IsNullOrWhiteSpace(detail.OrderIds))
                    continue;

                // OrderIds is split on commas, and spaces and single quotes are stripped from each
                // token. Example: "'A', 'B'" gives A and B; empty tokens are dropped.
                string[] orderIdTokens = detail.OrderIds.Split(',')
                    .Select(x => x.Trim().Trim('\'').Trim())
                    .Where(x => x.Length > 0)
                    .ToArray();

                if (orderIdTokens.Length == 0)
                    continue;

                List<string> orderParamNames = new List<string>();
                List<object> orderParams = new List<object>();
                for (int i = 0; i < orderIdTokens.Length; i++)
                {
                    // Each id gets its own parameter, @OrderId0, @OrderId1 and so on, so no id
                    // text is inlined into the SQL.
                    string paramName = "@OrderId" + i;
                    orderParamNames.Add(paramName);
                    orderParams.AddRange(new object[] { paramName, orderIdTokens[i] });
                }
                // The item id is added after the order ids, so its parameter name is unique in the
                // pairs array.
                orderParams.AddRange(new object[] { "@FK_InventoryItem", detail.FK_InventoryItem });

                // Example: two tokens give "WHERE FK_GLProductionOrder IN (@OrderId0, @OrderId1)
                // AND FK_InventoryItem=@FK_InventoryItem".
                List<GLOrderMaterialRequirement> orderMaterialRequirements = dc.GLordermaterialrequirement.GetListObject(
                    ConnectionData.Schema,
                    "WHERE FK_GLProductionOrder IN (" + string.Join(", ", orderParamNames) + ") AND FK_InventoryItem=@FK_InventoryItem",
                    orderParams.ToArray()
                );

                // Future inventory is adjusted only when at least one requirement row was found,
                // even if every row is then skipped by the status rules.
                if (orderMaterialRequirements != null && orderMaterialRequirements.Count > 0)
                {
                    foreach (var orderMaterialRequirement in orderMaterialRequirements)
                    {
                        if (newStatus == 2)
                        {
                            // Posting does not lower a requirement already at 2 or higher.
                            if (orderMaterialRequirement.Status >= 2) continue;
                        }
                        else if (newStatus == 0)
                        {
                            // Unposting reverts only requirements that are exactly 2.
                            if (orderMaterialRequirement.Status != 2) continue;
                        }

                        // Any other newStatus value is applied to every requirement found.
                        orderMaterialRequirement.Status = newStatus;
                        dc.GLordermaterialrequirement.Update(ConnectionData.Schema, orderMaterialRequirement);
                    }

                    // Takes the first future-inventory row for the item. Items without one get no
                    // quantity change.
                    IVFutureInventory futureInventory = dc.IVfutureinventory.GetObject(
                        ConnectionData.Schema,
                        "WHERE FK_InventoryItem=@FK_InventoryItem",
                        new object[] { "@FK_InventoryItem", detail.FK_InventoryItem }
                    );

                    if (futureInventory != null)
                    {
                        decimal qty = detail.Quantity;
                        if (newStatus == 2)
                        {
                            // Posting subtracts the line quantity. Example: InOrderQuantity 4 and
                            // a line of 6 give -2, which the floor below turns into 0.
                            futureInventory.InOrderQuantity = (futureInventory.InOrderQuantity ?? 0) - qty;
                        }
                        else if (newStatus == 0)
                        {
                            // Unposting adds the line quantity back; after the example above, 0
                            // becomes 6.
                            futureInventory.InOrderQuantity = (futureInventory.InOrderQuantity ?? 0) + qty;
                        }

                        if (futureInventory.InOrderQuantity < 0)
                        {
                            // The floor keeps InOrderQuantity from going negative, so a post
                            // followed by an unpost can end higher than it started.
                            futureInventory.InOrderQuantity = 0;
                        }

                        // Queued on the caller's context and committed by the caller.
                        dc.IVfutureinventory.Update(ConnectionData.Schema, futureInventory);
                    }
                }
            }
        }
        /// <summary>
        /// Lấy danh sách phiếu đầu kỳ (FK_TransactionType = 15) — phục vụ grid phiếu đầu kỳ.
        /// </summary>
        public async Task<List<view_IVStockTransactionIn>> GetListBeginTransactions(
            Guid stockId, string dataPeriod)
        {
            // Lists the active type-15 documents of one stock and period, newest first by
            // CreateDate. All values are passed as parameters.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Passed as a parameter value, not inlined into the SQL.
                const int beginType = 15;
                string condition = $"WHERE Inactive=0 AND FK_TransactionType=@FK_TransactionType AND FK_Stock=@FK_Stock AND DataPeriod=@DataPeriod ORDER BY CreateDate DESC";
                return dc.VIewivstocktransactionin.GetListObject(
                    ConnectionData.Schema,
                    condition,
                    new object[] { "@FK_TransactionType", beginType, "@FK_Stock", stockId, "@DataPeriod", dataPeriod });
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Auto-generate SỐ LÔ theo format ddMMyy + 2 số mẻ (giống Windows).
        /// Ví dụ 02/05/2026 → "02052601", "02052602" (nhiều mẻ cùng ngày).
        /// </summary>
        private string GenerateLotNo(IDataContext dc, Guid inventoryItemId, DateTime lotDate, Dictionary<string, int> batchCounter = null)
        {
            // An empty item id gets "*" and no sequence. Update and UpdateDraft treat a stored "*"
            // as no lot and generate a new one later.
            if (inventoryItemId == Guid.Empty) return "*";

            // The lot prefix is the day, month and two-digit year of lotDate. The sequence is
            // appended as at least two digits.
            string datePrefix = lotDate.ToString("ddMMyy");
            // Key gồm cả mặt hàng + ngày để track mẻ riêng biệt
            string batchKey = inventoryItemId.ToString("N") + "|" + datePrefix;

            // Starts at 0, so the first lot of an item on a day gets sequence 01.
            int maxSeq = 0;

            // 1) Tìm mẻ lớn nhất đã có trong DB (FK + LotNo prefix LIKE)
            var existingRows = dc.IVstocktransactionindetail.GetListObject(
                ConnectionData.Schema,
                "WHERE FK_InventoryItem=@FK_InventoryItem AND LotNo LIKE @LotPrefix",
                new object[] { "@FK_InventoryItem", inventoryItemId, "@LotPrefix", datePrefix + "%" });

            // Every stored line of the item whose lot starts with the prefix is scanned, with no
            // filter on document, status or Inactive.
            if (existingRows != null)
            {
                foreach (var row in existingRows)
                {
                    // Lots whose suffix is not all digits count as 0. Example with prefix P: P01,
                    // P03 and P03X give a maximum of 3.
                    int seq = ExtractLotSeq(row.LotNo, datePrefix);
                    if (seq > maxSeq) maxSeq = seq;
                }
            }

            // 2) Check batch counter trong phiếu hiện tại (nhiều dòng cùng mặt hàng + cùng ngày)
            if (batchCounter != null && batchCounter.TryGetValue(batchKey, out int batchMax))
            {
                // The counter covers lines given lots earlier in the same call. Those lines are
                // only queued with InsertOnSubmit, so the query above did not count them.
                if (batchMax > maxSeq) maxSeq = batchMax;
            }

            // 3) Sinh mẻ tiếp theo (2 số)
            int nextSeq = maxSeq + 1;

            // 4) Ghi vào batch counter cho lần tiếp theo
            if (batchCounter != null)
            {
                // Records the sequence just handed out, so the next line of the same item and day
                // in this call gets the following number.
                batchCounter[batchKey] = nextSeq;
            }

            // Pads to two digits. Example: maximum 3 gives P04, and sequence 100 or higher gives
            // three digits.
            return datePrefix + nextSeq.ToString("D2");
        }

        /// <summary>Extract số mẻ từ phần LotNo sau prefix "ddMMyy".</summary>
        private int ExtractLotSeq(string lotNo, string prefix)
        {
            // Returns 0 for a blank lot, a lot without the prefix, an empty or non-numeric suffix,
            // or a suffix too large for int. Example with prefix P: P12 gives 12, P gives 0 and
            // P1a gives 0.
            if (string.IsNullOrWhiteSpace(lotNo)) return 0;
            if (!lotNo.StartsWith(prefix)) return 0;
            string suffix = lotNo.Substring(prefix.Length);
            // The all-digits test rejects signs and spaces that int.TryParse would otherwise
            // accept.
            if (suffix.Length == 0 || !suffix.All(char.IsDigit)) return 0;
            // TryParse fails on values beyond int range, and those also count as 0.
            return int.TryParse(suffix, out int n) ? n : 0;
        }
    }
}
