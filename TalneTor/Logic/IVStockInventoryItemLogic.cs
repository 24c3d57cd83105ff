/*
 * Reads and maintains per-stock inventory balance records, with and without lot numbers, and rolls
 * balances forward into a new data period. Each method that talks to the database builds its own
 * dcDataContextM from ConnectionData, opens it, and closes it in a finally block, so no connection
 * or tracked entity is shared between calls. The filtered list methods build a WHERE clause with
 * '&' and '|' as placeholders, trim the trailing ones, and only then turn them into AND and OR.
 * Keyword and lot values travel as name/value parameter pairs. Inserts and updates are queued on
 * the context and reach the database only at SubmitChanges.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Logic layer over the stock inventory item views and tables; schema and connection string
    /// come from the ConnectionData held by BaseLogic.
    /// </summary>
    public class IVStockInventoryItemLogic : BaseLogic
    {
        public IVStockInventoryItemLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Returns every row of the stock inventory item view for the configured schema, with no
        /// filter and no ordering clause.
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivstockinventoryitem.GetListObject(this.ConnectionData.Schema);
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        public async Task<List<view_IVStockInventoryItem>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starting with "WHERE 1 = 1" lets the optional keyword clause always begin with
                // '&' without checking whether it is the first condition.
                string condition = "WHERE 1 = 1 ";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += "& (InventoryItemName like @keyword | StockName like @keyword) ";
                    // Parameters are a flat list of name then value. The value is wrapped in % for
                    // a substring match, so keyword "rice" is sent as "%rice%" and matches either
                    // the item name or the stock name.
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // Trailing placeholders are trimmed before the replacements. If a trailing '&'
                // were turned into AND first, the query would end in a dangling AND that TrimEnd
                // could no longer remove.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Ascending period order matches GetPage, so a count taken from this list lines up
                // with the pages GetPage returns.
                condition += " ORDER BY DataPeriod asc";
                return dc.VIewivstockinventoryitem.GetListObject(this.ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns every row of the lot-level view for the schema, unfiltered and unordered.
        /// </summary>
        public async Task<List<view_IVStockInventoryItemLot>> GetLotList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivstockinventoryitemlot.GetListObject(this.ConnectionData.Schema);
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách tồn kho CIMS : KHÔNG CHỨA THÔNG TIN LÔ
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetStockOnHandList(string keyword, Guid stockId, string userId)
        {
            // Lists stock balances without lot detail. It is limited to one stock when stockId is
            // set, otherwise to the stocks assigned to userId.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Joins the stock ids assigned to the account into a quoted, comma-separated list
                // for an IN clause. For example, two assigned stocks give "'id1', 'id2'", and an
                // account with no rows gives an empty string.
                string lsStock = string.Join(", ", dc.MEnurolestock.GetListObject(this.ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId", "@FK_AccountId", userId).Select(a => a.FK_StockId).Select(b => $"'{b}'").ToList());
                // Every piece appended below ends with '&', so the pieces chain without separators
                // being tracked; the final '&' is trimmed before the replacement step.
                string condition = "WHERE 1=1 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (InventoryItemName LIKE @keyword | StockName LIKE @keyword) &";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // Exactly one stock restriction is added: an explicit stockId takes priority, then
                // the user's assigned stocks, and otherwise a comparison with Guid.Empty. The
                // query therefore always carries some FK_StockId condition.
                if (stockId != Guid.Empty)
                {
                    condition += $" FK_StockId = '{stockId}' &";
                }
                else if (!string.IsNullOrEmpty(lsStock))
                {
                    condition += " FK_StockId IN (" + lsStock + ") &";
                }
                else
                {
                    condition += " FK_StockId = '" + Guid.Empty + "' &";
                }
                // Worked example: keyword "abc", no stockId, user stocks "'a', 'b'" give "WHERE
                // 1=1 & (InventoryItemName LIKE @keyword | StockName LIKE @keyword) & FK_StockId
                // IN ('a', 'b') &". The trailing '&' is then trimmed, '|' becomes OR, and the
                // remaining '&' become AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Most recent data period first.
                condition += " ORDER BY DataPeriod DESC";
                return dc.VIewivstockinventoryitem.GetListObject(this.ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách tồn kho CIMS : KHÔNG CHỨA THÔNG TIN LÔ FE GIAM SÁT
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetStockOnHandListFilter(string keyword, Guid invenItemId, Guid stockId, string userId)
        {
            // Same stock restriction as GetStockOnHandList, with an optional filter on a single
            // inventory item id.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string lsStock = string.Join(", ", dc.MEnurolestock.GetListObject(this.ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId", "@FK_AccountId", userId).Select(a => a.FK_StockId).Select(b => $"'{b}'").ToList());
                string condition = "WHERE 1=1 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (InventoryItemName LIKE @keyword | StockName LIKE @keyword) &";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // The item filter is an extra AND clause independent of the stock choice below, so
                // both may narrow the result together.
                if (invenItemId != Guid.Empty)
                {
                    condition += $" FK_InventoryItemId = '{invenItemId}' &";
                }
                if (stockId != Guid.Empty)
                {
                    condition += $" FK_StockId = '{stockId}' &";
                }
                else if (!string.IsNullOrEmpty(lsStock))
                {
                    condition += " FK_StockId IN (" + lsStock + ") &";
                }
                else
                {
                    condition += " FK_StockId = '" + Guid.Empty + "' &";
                }
                
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY DataPeriod DESC";
                return dc.VIewivstockinventoryitem.GetListObject(this.ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lấy danh sách tồn kho CIMS CÓ THÔNG TIN LÔ
        /// </summary>
        public async Task<List<view_IVStockInventoryItemLot>> GetStockOnHandLotList(string keyword, Guid invenLotId, Guid stockId, string lot, string userId)
        {
            // Lists lot-level balances. It takes the same keyword and stock restriction as the
            // non-lot methods, plus an optional item id and an exact lot filter.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string lsStock = string.Join(", ", dc.MEnurolestock.GetListObject(this.ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId", "@FK_AccountId", userId).Select(a => a.FK_StockId).Select(b => $"'{b}'").ToList());
                string condition = "WHERE 1=1 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Here the keyword also matches the Lot column, so searching for a lot number
                    // finds its rows without the lot argument.
                    condition += " (InventoryItemName LIKE @keyword | StockName LIKE @keyword | Lot LIKE @keyword) &";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }
                if (invenLotId != Guid.Empty)
                {
                    // invenLotId is matched against the FK_InventoryItemId column.
                    condition += $" FK_InventoryItemId = '{invenLotId}' &";
                }
                if (stockId != Guid.Empty)
                {
                    condition += $" FK_StockId = '{stockId}' &";
                }
                else if (!string.IsNullOrEmpty(lsStock))
                {
                    condition += " FK_StockId IN (" + lsStock + ") &";
                }
                else
                {
                    condition += " FK_StockId = '" + Guid.Empty + "' &";
                }
                if (!string.IsNullOrEmpty(lot))
                {
                    // Exact lot match, added on top of any keyword LIKE. The lot value is passed
                    // as its own parameter pair after @keyword when both are present.
                    condition += " Lot = @lot &";
                    parameters.Add("@lot");
                    parameters.Add(lot);
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY DataPeriod DESC";
                return dc.VIewivstockinventoryitemlot.GetListObject(this.ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Converts a 1-based page number into a skip count with a fixed page size of 10. Page 3
        /// gives skip (3-1)*10 = 20, page 0 or a negative page is clamped to skip 0, and a null
        /// page means the first page.
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                var skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
        }

        /// <summary>
        /// Returns Take rows after skipping Skip rows, filtered by keyword and ordered by period
        /// ascending.
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // This clause has no '&'. The trailing '|' is removed by TrimEnd('|') after
                    // Trim, and the inner one becomes OR.
                    condition += " WHERE InventoryItemName like @keyword | StockName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // With no keyword the condition is only the ORDER BY, so paging runs over the
                // whole view.
                condition += " ORDER BY DataPeriod asc";
                // "*" selects all columns. Take and Skip are handed to the data layer's limit
                // query unchanged.
                return dc.VIewivstockinventoryitem.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns one page plus the total row count for the same keyword. The count comes from
        /// loading the full filtered list through GetList and taking its length, and both calls use
        /// the same keyword condition and ascending order.
        /// </summary>
        public async Task<Tuple<List<view_IVStockInventoryItem>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = await this.GetList(keyword);
                var data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_IVStockInventoryItem>, int>(data, list.Count);
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns up to 10 rows whose StockInventoryId differs from the given one. No ORDER BY is
        /// supplied, so which 10 are returned is left to the database.
        /// </summary>
        public async Task<List<view_IVStockInventoryItem>> GetSameList(Guid StockInventoryId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;
                return dc.VIewivstockinventoryitem.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE StockInventoryId<>@StockInventoryId  ", take, 0, "@StockInventoryId", StockInventoryId);
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Fetches the single view row for one StockInventoryId.
        /// </summary>
        public async Task<view_IVStockInventoryItem> GetDetails(Guid StockInventoryId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivstockinventoryitem.GetObject(this.ConnectionData.Schema, " WHERE StockInventoryId=@StockInventoryId ", "@StockInventoryId", StockInventoryId);
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Creates a row with a fresh StockInventoryId and the quantities and data period from the
        /// input, submits it, and returns the entity that was built here.
        /// </summary>
        public async Task<IVStockInventoryItem> Create(IVStockInventoryItemLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var IVStockInventoryItem = new IVStockInventoryItem();
                IVStockInventoryItem.StockInventoryId = Guid.NewGuid();
                IVStockInventoryItem.FK_StockId = Guid.NewGuid();
                IVStockInventoryItem.FK_InventoryItemId = Guid.NewGuid();
                IVStockInventoryItem.InitQUantity = input.InitQUantity;
                IVStockInventoryItem.InQuantity = input.InQuantity;
                IVStockInventoryItem.OutQuantity = input.OutQuantity;
                IVStockInventoryItem.DataPeriod = input.DataPeriod;
                dc.IVstockinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, IVStockInventoryItem);
                dc.SubmitChanges();
                return IVStockInventoryItem;
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Overwrites only the three quantities and the data period of an existing row; the stock
        /// and item keys stay as stored. Returns false without writing when no row has this id.
        /// </summary>
        public async Task<bool> Update(Guid StockInventoryId, IVStockInventoryItemLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var IVStockInventoryItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, StockInventoryId);
                if (IVStockInventoryItem != null)
                {
                    IVStockInventoryItem.InitQUantity = input.InitQUantity;
                    IVStockInventoryItem.InQuantity = input.InQuantity;
                    IVStockInventoryItem.OutQuantity = input.OutQuantity;
                    IVStockInventoryItem.DataPeriod = input.DataPeriod;
                    dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, IVStockInventoryItem);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The lookup before deleting lets the method return false for a missing id instead of
        /// issuing a delete for it.
        /// </summary>
        public async Task<bool> Delete(Guid StockInventoryId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, StockInventoryId);
                if (item != null)
                {
                    dc.IVstockinventoryitem.DeleteOnSubmit(this.ConnectionData.Schema, StockInventoryId);
                    dc.SubmitChanges();
                    return true;
                }

                return false;
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Looks up the row by id. If it exists, the input quantities and period are applied as an
        /// update; if not, a new row is built and inserted. The insert flag records which path was
        /// taken so the matching queue call is made.
        /// </summary>
        public async Task<view_IVStockInventoryItem> CreateOrUpdateMasterOnly(Guid StockInventoryId, IVStockInventoryItemLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var insert = false;

                var detail = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, StockInventoryId);

                // When no row matches, the caller's StockInventoryId is not reused: the new row
                // gets a freshly generated id, and that id is the one used for the returned view
                // lookup.
                if (detail == null)
                {
                    insert = true;//Thêm mới
                    detail = new IVStockInventoryItem();
                    detail.StockInventoryId = Guid.NewGuid();
                    detail.FK_StockId = Guid.NewGuid();
                    detail.FK_InventoryItemId = Guid.NewGuid();
                }


                detail.InitQUantity = input.InitQUantity;
                detail.InQuantity = input.InQuantity;
                detail.OutQuantity = input.OutQuantity;
                detail.DataPeriod = input.DataPeriod;

                if (insert)
                {
                    dc.IVstockinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, detail);
                }
                else
                {
                    dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, detail);
                }
                var returnItem = dc.VIewivstockinventoryitem.GetObject(this.ConnectionData.Schema, " WHERE StockInventoryId=@StockInventoryId ", "@StockInventoryId", detail.StockInventoryId);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Lấy danh sách nhóm hàng hóa
        /// </summary>
        public async Task<List<view_IVInventoryGroup>> GetListInvGroup()
        {
            // Returns all inventory groups for the schema, unfiltered.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinventorygroup.GetListObject(this.ConnectionData.Schema);
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Carries one stock/item balance into a target period. First it checks that outbound
        /// movements since the period start have their matching inbound records, then it adds the
        /// balance to an existing period row or inserts it.
        /// </summary>
        public async Task InventoryDataPeriodTransfer(IVStockInventoryItem input, string dataPeriodNow)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // dataPeriodNow must be exactly four digits in yyMM form, or ParseExact throws
                // before anything is read. For example, "2405" parses to 1 May 2024 at midnight,
                // and that becomes the CreateDate lower bound below.
                DateTime dataPeriod = DateTime.ParseExact(dataPeriodNow, "yyMM", CultureInfo.InvariantCulture);

                // Outbound detail lines for this stock and item created on or after the start of
                // the period. A null or empty result skips the checks entirely.
                var listOutDetail = dc.VIewivstocktransactionoutdetail.GetListObject(this.ConnectionData.Schema, "WHERE FK_Stock=@FK_Stock AND FK_InventoryItem=@FK_InventoryItem AND CreateDate>=@CreateDate", "@FK_Stock", input.FK_StockId, "@FK_InventoryItem", input.FK_InventoryItemId, "@CreateDate", dataPeriod);
                if (listOutDetail != null && listOutDetail.Count > 0)
                {
                    foreach (var detail in listOutDetail)
                    {
                        // Each detail's header is looked up as transaction type '62'. When it is
                        // one, an inbound record of type '11' must exist for the header's
                        // destination stock, otherwise the whole transfer stops with an exception.
                        // That lookup is keyed on destination stock and type alone.
                        var rsItemOut62 = dc.VIewivstocktransactionout.GetObject(this.ConnectionData.Schema, "WHERE Id=@Id AND FK_TransactionType='62'", "@Id", detail.FK_TransactionOutId);
                        if (rsItemOut62 != null)
                        {
                            var rsItemIn11 = dc.VIewivstocktransactionin.GetObject(this.ConnectionData.Schema, "WHERE FK_Stock=@FK_Stock AND FK_TransactionType='11'", "@FK_Stock", rsItemOut62.FK_ToStock);
                            if (rsItemIn11 == null)
                            {
                                throw new Exception($"Sản phẩm [{detail.InventoryItemName}] đã xuất chuyển kho từ [{rsItemOut62.StockName}] đến [{rsItemOut62.ToStockName}] nhưng chưa được nhập vào kho đích đến! Không thể chuyển kỳ tồn kho!");
                            }
                        }
                        // The same detail is checked independently against type '63', which
                        // requires an inbound of type '12' at the destination stock. A header
                        // matches at most one of the two type filters, since each query fixes a
                        // single FK_TransactionType.
                        var rsItemOut63 = dc.VIewivstocktransactionout.GetObject(this.ConnectionData.Schema, "WHERE Id=@Id AND FK_TransactionType='63'", "@Id", detail.FK_TransactionOutId);
                        if (rsItemOut63 != null)
                        {
                            var rsItemIn12 = dc.VIewivstocktransactionin.GetObject(this.ConnectionData.Schema, "WHERE FK_Stock=@FK_Stock AND FK_TransactionType='12'", "@FK_Stock", rsItemOut63.FK_ToStock);
                            if (rsItemIn12 == null)
                            {
                                throw new Exception($"Sản phẩm [{detail.InventoryItemName}] đã xuất đi sơ chế/gia công nhưng chưa được nhập về lại kho! Không thể chuyển kỳ tồn kho!");
                            }
                        }
                    }
                }

                // The target row is identified by stock, item and the input's own DataPeriod, so
                // the dataPeriodNow argument only sets the date bound for the checks above.
                var invItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod", "@FK_StockId", input.FK_StockId, "@FK_InventoryItemId", input.FK_InventoryItemId, "@DataPeriod", input.DataPeriod);
                
                if (invItem != null)
                {
                    // Merges into the existing row: stored InitQUantity 5 plus input 3 becomes 8.
                    // The status is replaced by the input's status.
                    invItem.InitQUantity += input.InitQUantity;
                    invItem.FK_StockInventoryStatusId = input.FK_StockInventoryStatusId;
                    dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, invItem);
                }
                else
                {
                    // With no row for that stock, item and period, the input entity itself is
                    // inserted with all its fields as given.
                    dc.IVstockinventoryitem.InsertOnSubmit(this.ConnectionData.Schema, input);
                }

                // The single submit comes after every check. An exception from the validation loop
                // happens before any change is queued, so nothing is written in that case.
                dc.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Lot-level counterpart of InventoryDataPeriodTransfer. The outbound check and the target
        /// row are both also keyed on the lot, and the period string follows the same yyMM rule.
        /// </summary>
        public async Task InventoryLotDataPeriodTransfer(IVStockInventoryItemLot input, string dataPeriodNow)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dataPeriod = DateTime.ParseExact(dataPeriodNow, "yyMM", CultureInfo.InvariantCulture);
                
                // The lot is matched against the detail's LotNo column, so only movements of this
                // lot block the transfer.
                var listOutDetail = dc.VIewivstocktransactionoutdetail.GetListObject(this.ConnectionData.Schema, "WHERE FK_Stock=@FK_Stock AND FK_InventoryItem=@FK_InventoryItem AND CreateDate>=@CreateDate AND LotNo=@LotNo", "@FK_Stock", input.FK_StockId, "@FK_InventoryItem", input.FK_InventoryItemId, "@CreateDate", dataPeriod, "@LotNo", input.Lot);
                if (listOutDetail != null && listOutDetail.Count > 0)
                {
                    foreach (var detail in listOutDetail)
                    {
                        var rsItemOut62 = dc.VIewivstocktransactionout.GetObject(this.ConnectionData.Schema, "WHERE Id=@Id AND FK_TransactionType='62'", "@Id", detail.FK_TransactionOutId);
                        if (rsItemOut62 != null)
                        {
                            var rsItemIn11 = dc.VIewivstocktransactionin.GetObject(this.ConnectionData.Schema, "WHERE FK_Stock=@FK_Stock AND FK_TransactionType='11'", "@FK_Stock", rsItemOut62.FK_ToStock);
                            if (rsItemIn11 == null)
                            {
                                throw new Exception($"Sản phẩm [{detail.InventoryItemName}] đã xuất chuyển kho từ [{rsItemOut62.StockName}] đến [{rsItemOut62.ToStockName}] nhưng chưa được nhập vào kho đích đến! Không thể chuyển kỳ tồn kho!");
                            }
                        }
                        var rsItemOut63 = dc.VIewivstocktransactionout.GetObject(this.ConnectionData.Schema, "WHERE Id=@Id AND FK_TransactionType='63'", "@Id", detail.FK_TransactionOutId);
                        if (rsItemOut63 != null)
                        {
                            var rsItemIn12 = dc.VIewivstocktransactionin.GetObject(this.ConnectionData.Schema, "WHERE FK_Stock=@FK_Stock AND FK_TransactionType='12'", "@FK_Stock", rsItemOut63.FK_ToStock);
                            if (rsItemIn12 == null)
                            {
                                throw new Exception($"Sản phẩm [{detail.InventoryItemName}] đã xuất đi sơ chế/gia công nhưng chưa được nhập về lại kho! Không thể chuyển kỳ tồn kho!");
                            }
                        }
                    }
                }
                // The target lot row must match stock, item, the input's DataPeriod and Lot. A
                // different lot of the same item in the same period leads to an insert rather than
                // a merge.
                var invItem = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE FK_StockId=@FK_StockId AND FK_InventoryItemId=@FK_InventoryItemId AND DataPeriod=@DataPeriod AND Lot=@Lot", "@FK_StockId", input.FK_StockId, "@FK_InventoryItemId", input.FK_InventoryItemId, "@DataPeriod", input.DataPeriod, "@Lot", input.Lot);
                if (invItem != null)
                {
                    // On the lot entity the field is InitQuantity, and it accumulates the same way
                    // as the non-lot case: 10 stored plus 4 incoming gives 14.
                    invItem.InitQuantity += input.InitQuantity;
                    invItem.FK_StockInventoryStatusId = input.FK_StockInventoryStatusId;
                    dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, invItem);
                }
                else
                {
                    dc.IVstockinventoryitemlot.InsertOnSubmit(this.ConnectionData.Schema, input);
                }

                dc.SubmitChanges();
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Sets a new status on one balance row, chosen by isItemLot: the non-lot table keyed by
        /// StockInventoryId, or the lot table keyed by StockInventoryLotId.
        /// </summary>
        public async Task UpdateStockInventoryStatus(Guid Id, int status, bool isItemLot = false)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                if (!isItemLot)
                {
                    var invItem = dc.IVstockinventoryitem.GetObject(this.ConnectionData.Schema, "WHERE StockInventoryId=@StockInventoryId" ,"@StockInventoryId", Id);
                    // The status changes only when the current status id is 2. A row in any other
                    // status, or a missing row, is left untouched. For example, current 2 with
                    // status 3 becomes 3, while current 1 stays 1.
                    if (invItem != null && invItem.FK_StockInventoryStatusId == 2)
                    {
                        invItem.FK_StockInventoryStatusId = status;
                        dc.IVstockinventoryitem.Update(this.ConnectionData.Schema, invItem);
                    }
                }
                else
                {
                    var invItem = dc.IVstockinventoryitemlot.GetObject(this.ConnectionData.Schema, "WHERE StockInventoryLotId=@StockInventoryLotId", "@StockInventoryLotId", Id);
                    if (invItem != null && invItem.FK_StockInventoryStatusId == 2)
                    {
                        invItem.FK_StockInventoryStatusId = status;
                        dc.IVstockinventoryitemlot.Update(this.ConnectionData.Schema, invItem);
                    }
                }
                // SubmitChanges runs on both branches, whether or not an update was queued.
                dc.SubmitChanges();
            }
            catch (Exception sqlex)
            {
                throw sqlex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// lấy ra danh sách picker sơ chế
        /// </summary>
        public async Task<List<view_IVInventoryItem>> GetInventoryItem()
        {
            // Returns the inventory items whose Inactive column is 0; the list starts empty and is
            // replaced by the query result.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            List<view_IVInventoryItem> lst = new List<view_IVInventoryItem>();
            try
            {
                dc.Open();
                lst = dc.VIewivinventoryitem.GetListObject(this.ConnectionData.Schema, "where Inactive = 0");
            }
            catch (Exception) { }
            finally
            {
                dc.Close();
            }
            return lst;
        }
    }
}
