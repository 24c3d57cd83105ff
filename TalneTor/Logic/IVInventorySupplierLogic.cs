/*
 * Reads and writes inventory supplier records: lookups come from the view_IVInventorySupplier
 * view, and changes go to the IVInventorySupplier table. Each public method builds its own data
 * context from the connection string, opens it, runs one query or change and closes it in a
 * finally block, so no context is shared between calls. Every query and write is scoped by the
 * schema held in ConnectionData. Removal is soft: Delete sets Inactive, which only the GetList
 * overloads filter on.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// All methods take the connection string and schema from the inherited ConnectionData.
    /// </summary>
    public class IVInventorySupplierLogic : BaseLogic
    {
        public IVInventorySupplierLogic(BaseLogicConnectionData data)
            : base(data)
        {
        }

        public async Task<List<view_IVInventorySupplier>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns only active suppliers, with no search and no ordering; the empty array
                // means the condition has no parameters.
                return dc.VIewivinventorysupplier.GetListObject(ConnectionData.Schema, "where Inactive = 0", Array.Empty<object>());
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

        public async Task<List<view_IVInventorySupplier>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0";
                object[] param = Array.Empty<object>();
                // A null or empty keyword skips the search clause, so every active supplier comes
                // back sorted by name.
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is bound as a parameter and wrapped in wildcards inside the SQL,
                    // so it matches anywhere in either name. The parentheses keep both ORed tests
                    // inside the Inactive filter; without them an inactive row whose contact name
                    // matched would be returned.
                    condition += " AND (SupplierName like N'%' + @keyword + N'%' OR ContactName like N'%' + @keyword + N'%')";
                    // Parameters are passed as a flat array of a name followed by its value.
                    param = new object[] { "@keyword", keyword };
                }

                // ORDER BY must follow any WHERE text, so it is appended after the search clause.
                condition += " ORDER BY SupplierName asc";

                return dc.VIewivinventorysupplier.GetListObject(ConnectionData.Schema, condition, param);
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

        public async Task<List<view_IVInventorySupplier>> GetPage(string keyword, int? page)
        {
            try
            {
                // Page size is fixed at 10 and pages count from 1. Page 3 gives skip (3-1)*10 =
                // 20. Page 0 gives -10, which is clamped to 0, and a null page also starts at 0.
                int take = 10;
                int skip = 0;
                if (page != null)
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

        public async Task<List<view_IVInventorySupplier>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The condition starts empty rather than with an Inactive filter, so inactive
                // suppliers appear in pages. With no keyword the condition is only the ORDER BY.
                string condition = string.Empty;
                object[] param = Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // No parentheses are needed because the OR forms the whole WHERE clause.
                    condition = "WHERE SupplierName like N'%' + @keyword + N'%' OR ContactName like N'%' + @keyword + N'%'";
                    param = new object[] { "@keyword", keyword };
                }

                condition += " ORDER BY SupplierName asc";

                // The "*" argument selects every column, and Take and Skip are passed through
                // unchanged.
                return dc.VIewivinventorysupplier.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, param);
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
        /// The count covers the rows matching the keyword, regardless of Inactive. It is read
        /// before the page is fetched.
        /// </summary>
        public async Task<Tuple<List<view_IVInventorySupplier>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The full matching list is loaded only so it can be counted. Its WHERE clause is
                // the same as the one in GetPage, so the total and the page agree.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewivinventorysupplier.GetListObject(ConnectionData.Schema)
                    : dc.VIewivinventorysupplier.GetListObject(ConnectionData.Schema, "WHERE SupplierName like N'%' + @keyword + N'%' OR ContactName like N'%' + @keyword + N'%'", "@keyword", keyword);
                // GetPage opens its own data context, so a second connection is opened while this
                // one is still open.
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_IVInventorySupplier>, int>(data, list.Count);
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

        public async Task<List<view_IVInventorySupplier>> GetSameList(Guid SupplierId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
               // Returns up to 10 suppliers other than the given one, starting at offset 0, with
               // no ordering and no Inactive filter.
               return dc.VIewivinventorysupplier.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE SupplierId<>@SupplierId  ", take, 0, "@SupplierId", SupplierId);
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

        public async Task<view_IVInventorySupplier> GetDetails(Guid SupplierId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Reads from the view rather than the table, so the result has the view's shape.
                // Inactive rows are still found.
                var item = dc.VIewivinventorysupplier.GetObject(ConnectionData.Schema, " WHERE SupplierId=@SupplierId ", "@SupplierId", SupplierId);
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

        public async Task<IVInventorySupplier> Create(IVInventorySupplierLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The time comes from the data context's CurrentTime. One value is used for both
                // CreateDate and ModifyDate, so the two match on a new row.
                DateTime currentTime = dc.CurrentTime();
                IVInventorySupplier item = new IVInventorySupplier();
                // The id is always a new Guid made here.
                item.SupplierId = Guid.NewGuid();
                item.SupplierCode = input.SupplierCode;
                item.SupplierName = input.SupplierName;
                item.ContactName = input.ContactName;
                item.Phone = input.Phone;
                item.Email = input.Email;
                item.Address = input.Address;
                item.TaxCode = input.TaxCode;
                item.BankName = input.BankName;
                item.BankAccount = input.BankAccount;
                item.PaymentTerms = input.PaymentTerms;
                // New suppliers start active, so GetList includes them.
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.IsDefault = input.IsDefault;
                // InsertOnSubmit queues the row and SubmitChanges writes it. The caller gets back
                // the in-memory object with its generated id.
                dc.IVinventorysupplier.InsertOnSubmit(ConnectionData.Schema, item);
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

        public async Task<bool> Update(Guid SupplierId, IVInventorySupplierLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // The record is looked up by its id. If it is missing, the method returns false
                // and writes nothing.
                IVInventorySupplier item = dc.IVinventorysupplier.GetObject(ConnectionData.Schema, SupplierId);
                if (item != null)
                {

                    // Inactive, CreateUser and CreateDate keep their stored values, so an update
                    // does not reactivate a deleted supplier.
                    item.SupplierCode = input.SupplierCode;
                    item.SupplierName = input.SupplierName;
                    item.ContactName = input.ContactName;
                    item.Phone = input.Phone;
                    item.Email = input.Email;
                    item.Address = input.Address;
                    item.TaxCode = input.TaxCode;
                    item.BankName = input.BankName;
                    item.BankAccount = input.BankAccount;
                    item.PaymentTerms = input.PaymentTerms;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.IsDefault = input.IsDefault;

                    dc.IVinventorysupplier.Update(ConnectionData.Schema, item);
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

        public async Task<bool> Delete(Guid SupplierId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                IVInventorySupplier item = dc.IVinventorysupplier.GetObject(ConnectionData.Schema, SupplierId);
                if (item != null)
                {
                    // The row stays in place, marked Inactive. GetList hides it, while GetPage,
                    // GetDetails and GetSameList still return it.
                    item.Inactive = true;
                    dc.IVinventorysupplier.Update(ConnectionData.Schema, item);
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

        public async Task<view_IVInventorySupplier> CreateOrUpdateMasterOnly(Guid SupplierId, IVInventorySupplierLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // After the fields are copied, the insert flag chooses between InsertOnSubmit and
                // Update.
                bool insert = false;
                IVInventorySupplier item = dc.IVinventorysupplier.GetObject(ConnectionData.Schema, SupplierId);
                if (item == null)
                {
                    insert = true;
                    item = new IVInventorySupplier();
                    // A new Guid is used on insert, so the SupplierId passed in serves only as a
                    // lookup key. Calling again with the same unmatched id inserts another row.
                    item.SupplierId = Guid.NewGuid();
                    // CreateDate is set only on insert. An existing record keeps its stored one.
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.SupplierCode = input.SupplierCode;
                item.SupplierName = input.SupplierName;
                item.ContactName = input.ContactName;
                item.Phone = input.Phone;
                item.Email = input.Email;
                item.Address = input.Address;
                item.TaxCode = input.TaxCode;
                item.BankName = input.BankName;
                item.BankAccount = input.BankAccount;
                item.PaymentTerms = input.PaymentTerms;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.IsDefault = input.IsDefault;
                if (insert)
                {
                    dc.IVinventorysupplier.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVinventorysupplier.Update(ConnectionData.Schema, item);
                }
                // The view row is read by the item's id before SubmitChanges is called.
                var returnItem = dc.VIewivinventorysupplier.GetObject(ConnectionData.Schema, " WHERE SupplierId=@SupplierId ", "@SupplierId", item.SupplierId);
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


    }
}
