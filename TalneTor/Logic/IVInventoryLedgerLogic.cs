/*
 * Reads and writes inventory ledger rows. The queries read the view_IVInventoryLedger view, and
 * Create, Update, Delete and CreateOrUpdateMasterOnly change IVInventoryLedger rows. Apart from
 * GetPage(string, int?), which only works out paging values and delegates, each method creates a
 * data context from ConnectionData, opens it, runs its calls against ConnectionData.Schema and
 * closes it in a finally block, so no connection is shared between calls. Filters are SQL
 * condition fragments whose parameters are passed as alternating name and value entries. The
 * keyword search, GetPage and GetTuplePage all use one keyword filter and order rows by
 * InventoryItemName.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ElleDor;
using ElleDor.Models;
using TalneTor;

namespace TalneTor.Logic
{
    /// <summary>
    /// Every query takes ConnectionString and Schema from the ConnectionData that BaseLogic holds.
    /// </summary>
    public class IVInventoryLedgerLogic : BaseLogic
    {
        /// <summary>
        /// The only state is the connection data handed to BaseLogic, so one instance can serve any
        /// number of calls.
        /// </summary>
        public IVInventoryLedgerLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        #region "Service" 

        /// <summary>
        /// Returns the ledger view rows for the given stock, or every row when no stock id is passed.
        /// </summary>
        public async Task<List<view_IVInventoryLedger>> GetList(Guid? fK_StockId)
        {

            // The method contains no await, so the query runs synchronously before the returned
            // task completes. The same holds for every method here except GetPage(string, int?)
            // and GetTuplePage.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // A null stock id skips the filter and returns the whole view. A value limits rows
                // to that stock through a bound parameter.
                if (fK_StockId.HasValue)
                    return dc.VIewivinventoryledger.GetListObject(ConnectionData.Schema, "where FK_StockId = @FK_StockId", new object[] { "@FK_StockId", fK_StockId.Value });
                return dc.VIewivinventoryledger.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing in finally releases the connection whether the query returns or throws.
                // The List has already been built by this point.
                dc.Close();
            }
        }

        /// <summary>
        /// Returns the rows for one item in one stock whose CreateDate lies between fromDate and
        /// toDate. Both ends are inclusive, so a toDate at midnight leaves out rows created later
        /// that day.
        /// </summary>
        public async Task<List<view_IVInventoryLedger>> GetList(Guid stockId, Guid invItemId, DateTime fromDate, DateTime toDate)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinventoryledger.GetListObject(ConnectionData.Schema, "where FK_StockId = @FK_StockId and FK_InventoryItemId = @FK_InventoryItemId and CreateDate >= @FromDate and CreateDate <= @ToDate", new object[] { "@FK_StockId", stockId, "@FK_InventoryItemId", invItemId, "@FromDate", fromDate, "@ToDate", toDate });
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
        /// Returns rows whose item or stock name contains keyword, ordered by item name. With a
        /// null or empty keyword no WHERE is added, and all rows come back in that order.
        /// </summary>
        public async Task<List<view_IVInventoryLedger>> GetList(string keyword)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];

                //keyword
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The clauses are joined by '|' placeholders with a trailing '|' that the
                    // trimming below removes. The keyword travels only as a parameter, so a pipe
                    // or ampersand typed by the user never reaches this text.
                    condition += " WHERE InventoryItemName like @Keyword | StockName like @Keyword | ";
                    // Wrapping the keyword in % lets LIKE match it anywhere in a name, so bolt
                    // becomes %bolt%. A % or _ typed by the user still acts as a LIKE wildcard.
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                // Trace for a keyword: Trim drops the outer spaces, TrimEnd removes the last '|',
                // and Replace turns the one left into OR. The result is WHERE InventoryItemName
                // like @Keyword OR StockName like @Keyword. The '&' steps find nothing and leave
                // the text unchanged.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // Appended after the joins are resolved, so with no keyword the condition is just
                // this ORDER BY clause.
                condition += " ORDER BY InventoryItemName asc";
                return dc.VIewivinventoryledger.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Turns a one-based page number into a slice of 10 rows. Page 3 gives skip 20 and page 1
        /// gives 0, while null, zero or negative pages clamp to 0, the first page.
        /// </summary>
        public async Task<List<view_IVInventoryLedger>> GetPage(string keyword, int? page)
        {
            try
            {
                // The page size is fixed here; callers that need another size call GetPage(string,
                // int, int) directly.
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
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
        /// Uses the same keyword filter and ordering as GetList(string), but fetches through
        /// GetListObjectLimit with all columns. Take and Skip are passed on as given.
        /// </summary>
        public async Task<List<view_IVInventoryLedger>> GetPage(string keyword, int Take, int Skip)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];

                //keyword
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE InventoryItemName like @Keyword | StockName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                // The condition built above never contains '&', so resolving the '|' joins is
                // enough.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // Ordering by item name gives consecutive pages a repeatable sequence. Rows with
                // equal item names have no set order among themselves.
                condition += " ORDER BY InventoryItemName asc";
                return dc.VIewivinventoryledger.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Item2 is the count of the view rows matching the keyword, read through GetList. Item1 is the
        /// filtered page. The page comes from GetPage, which opens its own context.
        /// </summary>
        public async Task<Tuple<List<view_IVInventoryLedger>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The full keyword-matching list is loaded only for its Count, which does not
                // depend on Take or Skip. With 23 matches and Take 10, Item2 is 23 and a caller
                // can derive three pages.
                List<view_IVInventoryLedger> list = await GetList(keyword);

                // The page uses the same keyword, so the count and the page agree unless rows
                // change between the two reads.
                List<view_IVInventoryLedger> data = await GetPage(keyword, Take, Skip);
                var tupleobj = new Tuple<List<view_IVInventoryLedger>, int>(data, list.Count);
                return tupleobj;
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
        /// Returns up to 10 view rows whose id differs from the one given, with no other filter and
        /// no ORDER BY, so the database decides which rows appear. An unknown id excludes nothing.
        /// </summary>
        public async Task<List<view_IVInventoryLedger>> GetSameList(Guid InventoryLedgerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewivinventoryledger.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE InventoryLedgerId<>@InventoryLedgerId  ", take, 0, new object[] { "@InventoryLedgerId", InventoryLedgerId });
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
        /// Reads one view row by its id; the result when no row matches is whatever GetObject
        /// returns.
        /// </summary>
        public async Task<view_IVInventoryLedger> GetDetails(Guid InventoryLedgerId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinventoryledger.GetObject(ConnectionData.Schema, " WHERE InventoryLedgerId=@InventoryLedgerId ", new object[] { "@InventoryLedgerId", InventoryLedgerId });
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
        /// Create
        /// </summary> 
        public async Task<IVInventoryLedger> Create(IVInventoryLedgerLogicInputDto input)
        {
            // A new Guid is always assigned, so the returned entity carries the id that is
            // actually stored.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                IVInventoryLedger item = new IVInventoryLedger();
                item.InventoryLedgerId = Guid.NewGuid();
                item.FK_InventoryItemId = input.FK_InventoryItemId;
                item.FK_StockId = input.FK_StockId;                
                item.RefId = input.RefId; 
                item.RefNo = input.RefNo;
                item.RefDetailId = input.RefDetailId;
                // The input spells these properties InWardQuantity and OutWardQuantity, while the
                // entity uses InwardQuantity and OutwardQuantity. One row can carry both an inward
                // and an outward amount.
                item.InwardQuantity = input.InWardQuantity;
                item.OutwardQuantity = input.OutWardQuantity;
                item.CreateDate = currentTime;
                dc.IVinventoryledger.InsertOnSubmit(ConnectionData.Schema, item);
                // Nothing is written until SubmitChanges runs. The return value is the entity
                // built here, not a view row; CreateOrUpdateMasterOnly is the method that returns
                // the view row.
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
        /// Update
        /// </summary>  
        public async Task<bool> Update(Guid InventoryLedgerId, IVInventoryLedgerLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                IVInventoryLedger item = dc.IVinventoryledger.GetObject(ConnectionData.Schema, InventoryLedgerId);

                if (item != null)
                {
                    // Only RefNo and the two quantities change. Item, stock, RefId, RefDetailId
                    // and CreateDate keep their stored values.
                    item.RefNo = input.RefNo;
                    item.InwardQuantity = input.InWardQuantity;
                    item.OutwardQuantity = input.OutWardQuantity;
                    dc.IVinventoryledger.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();

                    return true;
                }
                // A missing id returns false without writing, so callers must check the result
                // instead of expecting an exception.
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
        /// Delete
        /// </summary>  
        public async Task<bool> Delete(Guid InventoryLedgerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The row is read first only to detect a missing id; in that case false is
                // returned and no delete is queued.
                IVInventoryLedger item = dc.IVinventoryledger.GetObject(ConnectionData.Schema, InventoryLedgerId);

                if (item != null)
                {
                    dc.IVinventoryledger.DeleteOnSubmit(ConnectionData.Schema, InventoryLedgerId);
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
        /// CreateOrUpdateMasterOnly
        /// </summary> 
        public async Task<view_IVInventoryLedger> CreateOrUpdateMasterOnly(Guid InventoryLedgerId, IVInventoryLedgerLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool insert = false;

                // The lookup uses the given id. When no row exists, the new row gets a fresh Guid
                // rather than the id passed in, so repeated calls with the same unknown id insert
                // a new row each time.
                IVInventoryLedger item = dc.IVinventoryledger.GetObject(ConnectionData.Schema, InventoryLedgerId);
                if (item == null)
                {
                    insert = true;

                    item = new IVInventoryLedger();
                    item.InventoryLedgerId = Guid.NewGuid();
                    item.FK_InventoryItemId = input.FK_InventoryItemId;
                    item.FK_StockId = input.FK_StockId;
                    item.RefId = input.RefId;
                    item.RefDetailId = input.RefDetailId;
                    item.CreateDate = currentTime;

                }
                // These fields are set on both paths. Item, stock, RefId, RefDetailId and
                // CreateDate are fixed at insert and never changed by later calls.
                item.RefNo = input.RefNo;
                item.InwardQuantity = input.InWardQuantity;
                item.OutwardQuantity = input.OutWardQuantity;


                if (insert)
                {
                    dc.IVinventoryledger.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVinventoryledger.Update(ConnectionData.Schema, item);
                }

                // The insert or update above has already run in this context's transaction, so
                // the view row read here shows it. SubmitChanges then commits both.
                view_IVInventoryLedger returnItem = dc.VIewivinventoryledger.GetObject(ConnectionData.Schema, " WHERE InventoryLedgerId=@InventoryLedgerId ", new object[] { "@InventoryLedgerId", item.InventoryLedgerId });

                dc.SubmitChanges();

                // The view row was looked up by item.InventoryLedgerId, so after an insert callers
                // must take the stored id from this row, not from their argument.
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
    }
}
