/*
 * Reads and writes inventory item categories, reading the view_IVInventoryItemCategory view and
 * writing the IVInventoryItemCategory table, with every database call scoped by
 * ConnectionData.Schema. Each method that reaches the database creates, opens and finally closes
 * its own data context, so nothing is shared between calls. Searches match the keyword against
 * both CategoryCode and CategoryName through a single bound @keyword parameter, and results are
 * ordered by CategoryCode. The page-number GetPage feeds the Take/Skip GetPage, which GetTuplePage
 * pairs with a total count. Delete sets Inactive instead of removing the row.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Takes ConnectionData from BaseLogic for the connection string and schema, and keeps no
    /// fields of its own.
    /// </summary>
    public class IVInventoryItemCategoryLogic : BaseLogic
    {
        public IVInventoryItemCategoryLogic(BaseLogicConnectionData data) : base(data) { }

        public async Task<List<view_IVInventoryItemCategory>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns only active categories, with no ORDER BY.
                var list = dc.VIewivinventoryitemcategory.GetListObject(ConnectionData.Schema, " where Inactive = 0 ");
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_IVInventoryItemCategory>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Example with a keyword: "WHERE Inactive=0 & (CategoryCode like @keyword |
                // CategoryName like @keyword)" keeps both tests in one group. The inner '|' becomes OR and
                // '&' becomes AND. The same @keyword parameter feeds both LIKE tests.
                var condition = "WHERE Inactive=0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (CategoryCode like @keyword | CategoryName like @keyword) ";
                }
                // With no keyword the group is never appended, and the trailing '&' is removed by
                // TrimEnd('&'), leaving "WHERE Inactive=0 ORDER BY CategoryCode asc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CategoryCode asc";
                // @keyword is bound even when the text does not reference it; a null keyword
                // interpolates to "%%".
                var list = dc.VIewivinventoryitemcategory.GetListObject(ConnectionData.Schema, condition, "@keyword", $"%{keyword}%");
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Fixed page size of 10, with 1-based pages: page 4 gives skip 30, while null, 1, 0 or a
        /// negative page all give skip 0.
        /// </summary>
        public async Task<List<view_IVInventoryItemCategory>> GetPage(string keyword, int? page)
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
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// There is no Inactive test here, so inactive categories are paged as well.
        /// </summary>
        public async Task<List<view_IVInventoryItemCategory>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                if (!String.IsNullOrEmpty(keyword))
                {
                    // After trimming and replacement this becomes "WHERE CategoryCode like
                    // @keyword OR CategoryName like @keyword ORDER BY CategoryCode asc". No
                    // parentheses are needed because no AND stands beside the ORs. An empty
                    // keyword leaves only the ORDER BY.
                    condition += " WHERE CategoryCode like @keyword | CategoryName like @keyword | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CategoryCode asc";
                var list = dc.VIewivinventoryitemcategory.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", $"%{keyword}%");
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// The count comes from a read with the same keyword filter as the page, not the whole
        /// view. GetPage opens a separate context for the data.
        /// </summary>
        public async Task<Tuple<List<view_IVInventoryItemCategory>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count uses the same two-column OR filter as GetPage and no Inactive test.
                // Every matching row is loaded just to read list.Count.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewivinventoryitemcategory.GetListObject(ConnectionData.Schema)
                    : dc.VIewivinventoryitemcategory.GetListObject(ConnectionData.Schema, "WHERE CategoryCode like @keyword OR CategoryName like @keyword", "@keyword", $"%{keyword}%");
                var data = await GetPage(keyword, Take, Skip);
                var tuple = new Tuple<List<view_IVInventoryItemCategory>, int>(data, list.Count);
                return tuple;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns at most 10 categories other than the given one, from offset 0, with no ORDER BY
        /// and no Inactive filter.
        /// </summary>
        public async Task<List<view_IVInventoryItemCategory>> GetSameList(Guid CategoryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                var condition = @$"WHERE CategoryId<>@CategoryId  ";
                var list = dc.VIewivinventoryitemcategory.GetListObjectLimit(ConnectionData.Schema, "*", condition, take, 0, "@CategoryId", CategoryId);
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<view_IVInventoryItemCategory> GetDetails(Guid CategoryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = @$" WHERE CategoryId=@CategoryId ";
                var item = dc.VIewivinventoryitemcategory.GetObject(ConnectionData.Schema, condition, "@CategoryId", CategoryId);
                return item;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// The new row gets a fresh Guid, Inactive false, and a single dc.CurrentTime() value for
        /// both CreateDate and ModifyDate. Code, name and description are copied from the input,
        /// and the table entity is returned.
        /// </summary>
        public async Task<IVInventoryItemCategory> Create(IVInventoryItemCategoryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                IVInventoryItemCategory item = new IVInventoryItemCategory();
                item.CategoryId = Guid.NewGuid();
                item.CategoryCode = input.CategoryCode;
                item.CategoryName = input.CategoryName;
                item.Description = input.Description;
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                dc.IVinventoryitemcategory.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns false if the id has no row. Code, name, description and modifier are
        /// overwritten, and ModifyDate comes from DateTime.Now, the clock of the running process,
        /// rather than from dc.CurrentTime() as in Create. CreateUser, CreateDate and Inactive stay
        /// as stored.
        /// </summary>
        public async Task<bool> Update(Guid CategoryId, IVInventoryItemCategoryLogicInputDto input)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.IVinventoryitemcategory.GetObject(ConnectionData.Schema, CategoryId);
                if (item != null)
                {
                    item.CategoryCode = input.CategoryCode;
                    item.CategoryName = input.CategoryName;
                    item.Description = input.Description;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = DateTime.Now;
                    dc.IVinventoryitemcategory.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Soft delete: setting Inactive hides the category from both GetList overloads, but not
        /// from GetPage, GetTuplePage, GetSameList or GetDetails. Returns false when the id is not
        /// found.
        /// </summary>
        public async Task<bool> Delete(Guid CategoryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.IVinventoryitemcategory.GetObject(ConnectionData.Schema, CategoryId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.IVinventoryitemcategory.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Upserts on the given id. A miss creates a row with a new Guid rather than the passed id.
        /// CreateUser and CreateDate are set only on insert, while code, name, modifier and
        /// ModifyDate are set in both cases. Description is not assigned on either path, unlike
        /// Create and Update.
        /// </summary>
        public async Task<view_IVInventoryItemCategory> CreateOrUpdateMasterOnly(Guid CategoryId, IVInventoryItemCategoryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                IVInventoryItemCategory item = dc.IVinventoryitemcategory.GetObject(ConnectionData.Schema, CategoryId);
                if (item == null)
                {
                    insert = true;
                    item = new IVInventoryItemCategory();
                    item.CategoryId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.CategoryCode = input.CategoryCode;
                item.CategoryName = input.CategoryName;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                if (insert)
                {
                    dc.IVinventoryitemcategory.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVinventoryitemcategory.Update(ConnectionData.Schema, item);
                }
                // The view row is read by the final id before SubmitChanges runs, within the same
                // open context.
                var returnItem = dc.VIewivinventoryitemcategory.GetObject(ConnectionData.Schema, " WHERE CategoryId=@CategoryId ", "@CategoryId", item.CategoryId);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
