/*
 * Reads and writes inventory group records, reading the view_IVInventoryGroup view and writing the
 * IVInventoryGroup table, with every database call scoped by ConnectionData.Schema. Each method
 * that reaches the database creates its own data context, opens it inside try and closes it in
 * finally, so no connection is shared between calls. Keyword searches mark their clauses with '&'
 * and '|', trim the leftover marker, turn the rest into AND and OR, and bind the keyword as
 * @keyword. The page-number GetPage feeds the Take/Skip GetPage, which GetTuplePage also calls to
 * pair a page with a total. Delete only sets Inactive.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Takes ConnectionData from BaseLogic for the connection string and schema, and declares no
    /// fields of its own.
    /// </summary>
    public class IVInventoryGroupLogic : BaseLogic
    {
        public IVInventoryGroupLogic(BaseLogicConnectionData data) : base(data) { }

        public async Task<List<view_IVInventoryGroup>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns only active groups, with no ORDER BY.
                var list = dc.VIewivinventorygroup.GetListObject(ConnectionData.Schema, "where Inactive = 0");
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
        /// Returns the groups of one category, matched on FK_Category through a bound parameter.
        /// Inactive groups are not filtered out here, unlike GetList().
        /// </summary>
        public async Task<List<view_IVInventoryGroup>> GetListByCategory(Guid categoryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewivinventorygroup.GetListObject(ConnectionData.Schema, " where FK_Category = @FK_Category ", "@FK_Category", categoryId);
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
        public async Task<List<view_IVInventoryGroup>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Worked example: with keyword "tool" the condition becomes "WHERE Inactive=0 AND
                // GroupName like @keyword ORDER BY GroupName asc". With no keyword the trailing
                // '&' is trimmed, giving "WHERE Inactive=0 ORDER BY GroupName asc".
                var condition = "WHERE Inactive=0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " GroupName like @keyword | ";
                }
                // Trim runs first because the appended clause ends in a space, and TrimEnd('|')
                // only removes a '|' that is the last character.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // '&' is still last here only when no keyword clause was appended; removing it
                // before the Replace keeps a bare trailing AND out of the SQL.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY GroupName asc";
                // The keyword is bound even when the condition does not use it; a null keyword
                // interpolates to "%%".
                var list = dc.VIewivinventorygroup.GetListObject(ConnectionData.Schema, condition, "@keyword", $"%{keyword}%");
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
        /// Fixed page size of 10, with 1-based pages: page 2 gives skip 10, while page 1 or null
        /// gives 0, and page 0 or a negative page is clamped to skip 0.
        /// </summary>
        public async Task<List<view_IVInventoryGroup>> GetPage(string keyword, int? page)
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

        public async Task<List<view_IVInventoryGroup>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE GroupName like @keyword | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY GroupName asc";
                var list = dc.VIewivinventorygroup.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", $"%{keyword}%");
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
        /// view. The page is fetched through GetPage, which uses its own context.
        /// </summary>
        public async Task<Tuple<List<view_IVInventoryGroup>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // All matching rows are loaded only to read list.Count. Like GetPage, this read
                // does not exclude inactive groups, so the total and the pages agree.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewivinventorygroup.GetListObject(ConnectionData.Schema)
                    : dc.VIewivinventorygroup.GetListObject(ConnectionData.Schema, "WHERE GroupName like @keyword", "@keyword", $"%{keyword}%");
                var data = await GetPage(keyword, Take, Skip);
                var tuple = new Tuple<List<view_IVInventoryGroup>, int>(data, list.Count);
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
        /// Returns at most 10 groups other than the given one, from offset 0, with no ORDER BY and
        /// no Inactive filter.
        /// </summary>
        public async Task<List<view_IVInventoryGroup>> GetSameList(Guid InventoryItemGroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                var condition = @$"WHERE InventoryItemGroupId<>@InventoryItemGroupId  ";
                var list = dc.VIewivinventorygroup.GetListObjectLimit(ConnectionData.Schema, "*", condition, take, 0, "@InventoryItemGroupId", InventoryItemGroupId);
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
        /// Fetches one view row by id, with the id bound as a parameter.
        /// </summary>
        public async Task<view_IVInventoryGroup> GetDetails(Guid InventoryItemGroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = @$" WHERE InventoryItemGroupId=@InventoryItemGroupId ";
                var item = dc.VIewivinventorygroup.GetObject(ConnectionData.Schema, condition, "@InventoryItemGroupId", InventoryItemGroupId);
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
        /// The new row gets a fresh Guid, Inactive false, and one dc.CurrentTime() value for both
        /// CreateDate and ModifyDate. The table entity is returned, not the view row.
        /// </summary>
        public async Task<IVInventoryGroup> Create(IVInventoryGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                IVInventoryGroup item = new IVInventoryGroup();
                item.InventoryItemGroupId = Guid.NewGuid();
                item.GroupName = input.GroupName;
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                dc.IVinventorygroup.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Returns false if the id is not found. Only GroupName, ModifyUser and ModifyDate change,
        /// with ModifyDate taken from dc.CurrentTime(); CreateUser, CreateDate and Inactive keep
        /// their stored values.
        /// </summary>
        public async Task<bool> Update(Guid InventoryItemGroupId, IVInventoryGroupLogicInputDto input)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.IVinventorygroup.GetObject(ConnectionData.Schema, InventoryItemGroupId);
                if (item != null)
                {
                    item.GroupName = input.GroupName;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    dc.IVinventorygroup.Update(ConnectionData.Schema, item);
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
        /// Soft delete through Inactive = true. The row then drops out of GetList() but still
        /// appears in GetListByCategory, the paging methods, GetSameList and GetDetails. Returns
        /// false when the id has no row.
        /// </summary>
        public async Task<bool> Delete(Guid InventoryItemGroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.IVinventorygroup.GetObject(ConnectionData.Schema, InventoryItemGroupId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.IVinventorygroup.Update(ConnectionData.Schema, item);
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
        /// Upserts on the given id. A miss creates a row with a new Guid instead of the passed id,
        /// so callers should read the id from the result. CreateUser and CreateDate are set only on
        /// insert, while GroupName, ModifyUser and ModifyDate are set in both cases.
        /// </summary>
        public async Task<view_IVInventoryGroup> CreateOrUpdateMasterOnly(Guid InventoryItemGroupId, IVInventoryGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                IVInventoryGroup item = dc.IVinventorygroup.GetObject(ConnectionData.Schema, InventoryItemGroupId);
                if (item == null)
                {
                    insert = true;
                    item = new IVInventoryGroup();
                    item.InventoryItemGroupId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.GroupName = input.GroupName;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                if (insert)
                {
                    dc.IVinventorygroup.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVinventorygroup.Update(ConnectionData.Schema, item);
                }
                // The view row is looked up by the final id before SubmitChanges runs.
                var returnItem = dc.VIewivinventorygroup.GetObject(ConnectionData.Schema, " WHERE InventoryItemGroupId=@InventoryItemGroupId ", "@InventoryItemGroupId", item.InventoryItemGroupId);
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
