/*
 * Reads and writes inventory ledger lot rows. The queries read the view_IVInventoryLedgerLot view,
 * and the write methods change IVInventoryLedgerLot rows. Apart from GetPage(string, int?), which
 * only works out paging values and delegates, each method creates a data context from
 * ConnectionData, opens it, works against ConnectionData.Schema and closes it in finally, so calls
 * share no connection. Keyword searches match item name, stock name or lot number and are ordered
 * by item name. They are used by GetList(string), GetPage and GetTuplePage, which adds the total
 * match count. Create and CreateOrUpdateMasterOnly assign a fresh Guid to each new row.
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
    /// Connection string and schema for every query come from the ConnectionData held by BaseLogic.
    /// </summary>
    public class IVInventoryLedgerLotLogic : BaseLogic
    {
        /// <summary>
        /// All state is the connection data passed to BaseLogic, so one instance can be reused
        /// across calls.
        /// </summary>
        public IVInventoryLedgerLotLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        #region "Service"

        /// <summary>
        /// Returns the whole view with no filter or ordering. The method has no await, so the query
        /// finishes synchronously before the task is returned, as in every method here except the
        /// two that await.
        /// </summary>
        public async Task<List<view_IVInventoryLedgerLot>> GetList()
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinventoryledgerlot.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing in finally releases the connection on both success and exception; the
                // List is complete before this runs.
                dc.Close();
            }
        }

        /// <summary>
        /// Returns rows whose item name, stock name or lot number contains keyword, ordered by item
        /// name. A null or empty keyword returns every row in that order.
        /// </summary>
        public async Task<List<view_IVInventoryLedgerLot>> GetList(string keyword)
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
                    // Three LIKE clauses joined by '|' placeholders, with a final '|' that is
                    // trimmed below. The keyword never enters this text, only the parameter, so a
                    // '|' or '&' in it cannot be rewritten.
                    condition += " WHERE InventoryItemName like @Keyword | StockName like @Keyword | LotNo like @Keyword | ";
                    // For example, keyword A12 becomes %A12%, which matches it anywhere in item
                    // name, stock name or lot number; a % or _ in the keyword acts as a wildcard.
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                // After Trim, TrimEnd('|') and Replace, the text reads WHERE InventoryItemName
                // like @Keyword OR StockName like @Keyword OR LotNo like @Keyword. The '&' steps
                // change nothing, since no '&' was written.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // Added after the joins are resolved, so an empty keyword still yields a condition
                // made of only this ORDER BY.
                condition += " ORDER BY InventoryItemName asc";
                return dc.VIewivinventoryledgerlot.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Unlike the keyword search, lotNo must equal LotNo exactly here, and CreateDate must fall
        /// between fromDate and toDate with both ends included. A toDate at midnight therefore
        /// leaves out rows created later that day.
        /// </summary>
        public async Task<List<view_IVInventoryLedgerLot>> GetList(Guid stockId, Guid invItemId, string lotNo, DateTime fromDate, DateTime toDate)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Parameters are alternating name and value entries: five pairs for the five
                // placeholders in the condition.
                return dc.VIewivinventoryledgerlot.GetListObject(ConnectionData.Schema, "where FK_StockId = @FK_StockId and FK_InventoryItemId = @FK_InventoryItemId and LotNo = @LotNo and CreateDate >= @FromDate and CreateDate <= @ToDate", new object[] { "@FK_StockId", stockId, "@FK_InventoryItemId", invItemId, "@LotNo", lotNo, "@FromDate", fromDate, "@ToDate", toDate });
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
        /// The page size is fixed at 10. Page 2 gives skip 10, and null, zero or negative pages
        /// give skip 0, the first page.
        /// </summary>
        public async Task<List<view_IVInventoryLedgerLot>> GetPage(string keyword, int? page)
        {
            try
            {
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
        /// Builds the same keyword condition as GetList(string) and asks GetListObjectLimit for all
        /// columns, with Take and Skip passed on as given.
        /// </summary>
        public async Task<List<view_IVInventoryLedgerLot>> GetPage(string keyword, int Take, int Skip)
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
                    condition += " WHERE InventoryItemName like @Keyword | StockName like @Keyword | LotNo like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                // This condition never contains '&', so resolving the '|' joins is all that is
                // needed.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // The ordering gives Skip a repeatable item-name sequence to step through. Rows
                // that share a name have no set order among themselves.
                condition += " ORDER BY InventoryItemName asc";
                return dc.VIewivinventoryledgerlot.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Item2 counts the lot rows matching the keyword, while Item1 is the filtered page. Item2
        /// is read through GetList, and the page on the context GetPage opens.
        /// </summary>
        public async Task<Tuple<List<view_IVInventoryLedgerLot>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count comes from loading every matching row and does not depend on Take or
                // Skip. With 41 matches and Take 10, a caller can show five pages while Item1
                // holds one of them.
                List<view_IVInventoryLedgerLot> list = await GetList(keyword);

                // The page is read with the same keyword in a separate query, so the count and the
                // page agree unless rows change between the two reads.
                List<view_IVInventoryLedgerLot> data = await GetPage(keyword, Take, Skip);
                var tupleobj = new Tuple<List<view_IVInventoryLedgerLot>, int>(data, list.Count);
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
        /// Returns up to 10 lot rows whose id differs from the given one, with no other filter and
        /// no ORDER BY, so the database picks which rows come back. An unknown id excludes nothing.
        /// </summary>
        public async Task<List<view_IVInventoryLedgerLot>> GetSameList(Guid InventoryLedgerLotId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewivinventoryledgerlot.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE InventoryLedgerLotId<>@InventoryLedgerLotId  ", take, 0, new object[] { "@InventoryLedgerLotId", InventoryLedgerLotId });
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
        /// Looks up one lot view row by id; the result when no row matches is whatever GetObject
        /// returns.
        /// </summary>
        public async Task<view_IVInventoryLedgerLot> GetDetails(Guid InventoryLedgerLotId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinventoryledgerlot.GetObject(ConnectionData.Schema, " WHERE InventoryLedgerLotId=@InventoryLedgerLotId ", new object[] { "@InventoryLedgerLotId", InventoryLedgerLotId });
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
        public async Task<IVInventoryLedgerLot> Create(IVInventoryLedgerLotLogicInputDto input)
        {
            // Every new lot row gets a fresh Guid and a CreateDate read once from
            // dc.CurrentTime(). The other fields are copied from input.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                IVInventoryLedgerLot item = new IVInventoryLedgerLot();
                item.InventoryLedgerLotId = Guid.NewGuid();
                item.FK_InventoryItemId = input.FK_InventoryItemId;
                item.FK_StockId = input.FK_StockId;               
                // LotNo and LotDate are copied as given; this method applies no format or range
                // rule to them.
                item.LotNo = input.LotNo;
                item.LotDate = input.LotDate;
                item.RefId = input.RefId;
                item.RefDetailID = input.RefDetailID;
                item.RefNo = input.RefNo;
                item.InwardQuantity = input.InwardQuantity;
                // The input names its inward property InwardQuantity but its outward one
                // OutWardQuantity, which maps to the entity's OutwardQuantity.
                item.OutwardQuantity = input.OutWardQuantity;
                item.CreateDate = currentTime;
                dc.IVinventoryledgerlot.InsertOnSubmit(ConnectionData.Schema, item);
                // The row is written only when SubmitChanges runs. The return value is the entity
                // built here, not the view row, so columns that only the view provides are not
                // read back.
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
        public async Task<bool> Update(Guid InventoryLedgerLotId, IVInventoryLedgerLotLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                IVInventoryLedgerLot item = dc.IVinventoryledgerlot.GetObject(ConnectionData.Schema, InventoryLedgerLotId);

                if (item != null)
                {
                    // Lot number, lot date, RefNo and both quantities are overwritten. Item,
                    // stock, RefId, RefDetailID and CreateDate keep their stored values.
                    item.LotNo = input.LotNo;
                    item.LotDate = input.LotDate;
                    item.RefNo = input.RefNo;
                    item.InwardQuantity = input.InwardQuantity;
                    item.OutwardQuantity = input.OutWardQuantity;
                    dc.IVinventoryledgerlot.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();

                    return true;
                }
                // An unknown id returns false and writes nothing, so callers must check the
                // result.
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
        public async Task<bool> Delete(Guid InventoryLedgerLotId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Reading first lets a missing id return false instead of queuing a delete.
                IVInventoryLedgerLot item = dc.IVinventoryledgerlot.GetObject(ConnectionData.Schema, InventoryLedgerLotId);

                if (item != null)
                {
                    dc.IVinventoryledgerlot.DeleteOnSubmit(ConnectionData.Schema, InventoryLedgerLotId);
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
        public async Task<view_IVInventoryLedgerLot> CreateOrUpdateMasterOnly(Guid InventoryLedgerLotId, IVInventoryLedgerLotLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool insert = false;

                // When no row has this id, a new row is built under a fresh Guid. The id passed in
                // is therefore not the one stored, and repeated calls with it keep inserting new
                // rows.
                IVInventoryLedgerLot item = dc.IVinventoryledgerlot.GetObject(ConnectionData.Schema, InventoryLedgerLotId);
                if (item == null)
                {
                    insert = true;

                    item = new IVInventoryLedgerLot();
                    item.InventoryLedgerLotId = Guid.NewGuid();
                    item.FK_InventoryItemId = input.FK_InventoryItemId;
                    item.FK_StockId = input.FK_StockId;
                    item.RefId = input.RefId;
                    item.RefDetailID = input.RefDetailID;
                    item.CreateDate = currentTime;

                }
                // Applied on both the insert and update paths. The fields set only inside the
                // insert branch stay fixed after the first save.
                item.LotNo = input.LotNo;
                item.LotDate = input.LotDate;
                item.RefNo = input.RefNo;
                item.InwardQuantity = input.InwardQuantity;
                item.OutwardQuantity = input.OutWardQuantity;

                if (insert)
                {
                    dc.IVinventoryledgerlot.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVinventoryledgerlot.Update(ConnectionData.Schema, item);
                }

                // The insert or update above has already run in this context's transaction, so
                // the view row read here shows it. SubmitChanges then commits both.
                view_IVInventoryLedgerLot returnItem = dc.VIewivinventoryledgerlot.GetObject(ConnectionData.Schema, " WHERE InventoryLedgerLotId=@InventoryLedgerLotId ", new object[] { "@InventoryLedgerLotId", item.InventoryLedgerLotId });

                dc.SubmitChanges();

                // The returned view row was found by item.InventoryLedgerLotId, so it carries the
                // id actually stored, which callers need after an insert.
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
