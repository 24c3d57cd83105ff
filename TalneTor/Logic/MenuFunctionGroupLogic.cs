/*
 * Manages menu function groups. It lists and pages the view_MenuFunctionGroup view with an
 * optional GroupName search and reads details. It also creates, updates, upserts or deletes rows
 * in the MenuFunctionGroup table. Each method except GetPage(keyword, page), which delegates,
 * opens its own dcDataContextM, passes ConnectionData.Schema on every call and closes the context
 * in finally. Keys are strings supplied by the caller through the input DTO, and deleting removes
 * the row. Two further methods return the child groups and functions of a menu group, ordered by
 * SortIndex.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class MenuFunctionGroupLogic : BaseLogic
    {
        public MenuFunctionGroupLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every group from the view, with no filter and no ordering.
        /// </summary>
        public async Task<List<view_MenuFunctionGroup>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmenufunctiongroup.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_MenuFunctionGroup>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is bound as @Keyword and wrapped in % on the SQL side, so it
                    // matches anywhere in GroupName.
                    condition += " WHERE GroupName like N'%' + @Keyword + N'%' | ";
                    args = new object[] { "@Keyword", keyword };
                }
                // With no keyword the condition stays empty and becomes just " ORDER BY GroupName
                // asc". With a keyword, Trim and then TrimEnd('|') strip the trailing marker
                // before the sort is appended.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY GroupName asc";

                return dc.VIewmenufunctiongroup.GetListObject(ConnectionData.Schema, condition, args);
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
        /// Page size is 10 and pages are 1-based: page 2 gives Skip 10, and a null, 0 or negative
        /// page gives Skip 0.
        /// </summary>
        public async Task<List<view_MenuFunctionGroup>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;
                if (page.HasValue)
                {
                    Skip = (page.Value - 1) * Take;
                    Skip = Skip < 0 ? 0 : Skip;
                }
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Builds the same condition as GetList(keyword) and passes it to GetListObjectLimit with
        /// Take and Skip.
        /// </summary>
        public async Task<List<view_MenuFunctionGroup>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE GroupName like N'%' + @Keyword + N'%' | ";
                    args = new object[] { "@Keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY GroupName asc";

                return dc.VIewmenufunctiongroup.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// The count is of the groups matching the keyword, as in the page. GetPage uses its own
        /// connection.
        /// </summary>
        public async Task<Tuple<List<view_MenuFunctionGroup>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total comes from loading the full filtered list and counting it, so its cost
                // grows with the number of matching groups.
                var list = await GetList(keyword);
                List<view_MenuFunctionGroup> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_MenuFunctionGroup>, int>(data, list.Count);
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
        /// Returns up to 10 groups other than Id. There is no ORDER BY, so which 10 is not fixed by
        /// this code.
        /// </summary>
        public async Task<List<view_MenuFunctionGroup>> GetSameList(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int Take = 10;

                return dc.VIewmenufunctiongroup.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", Take, 0, "@Id", Id);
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

        public async Task<view_MenuFunctionGroup> GetDetails(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmenufunctiongroup.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// Id comes from the input, so the caller chooses the key; nothing here checks whether it
        /// is already taken.
        /// </summary>
        public async Task<MenuFunctionGroup> Create(MenuFunctionGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                MenuFunctionGroup item = new MenuFunctionGroup();
                item.Id = input.Id;
                item.GroupName = input.GroupName;
                item.SortIndex = input.SortIndex;
                item.Icon = input.Icon;
                item.CssClass = input.CssClass;
                item.CreateDate = input.CreateDate;
                item.Status = input.Status;
                item.FK_MenuGroup = input.FK_MenuGroup;
                item.ProjectUsed = input.ProjectUsed;
                item.ProgramGroup = input.ProgramGroup;

                dc.MEnufunctiongroup.InsertOnSubmit(ConnectionData.Schema, item);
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

        public async Task<bool> Update(string Id, MenuFunctionGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                MenuFunctionGroup item = dc.MEnufunctiongroup.GetObject(ConnectionData.Schema, Id);

                if (item != null)
                {
                    // The row was found by the Id argument, but input.Id now overwrites item.Id;
                    // the two values are not compared.
                    item.Id = input.Id;
                    item.GroupName = input.GroupName;
                    item.SortIndex = input.SortIndex;
                    item.Icon = input.Icon;
                    item.CssClass = input.CssClass;
                    item.CreateDate = input.CreateDate;
                    item.Status = input.Status;
                    item.FK_MenuGroup = input.FK_MenuGroup;
                    item.ProjectUsed = input.ProjectUsed;
                    item.ProgramGroup = input.ProgramGroup;


                    dc.MEnufunctiongroup.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                // Returns false and writes nothing when no group has the given Id.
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
        /// Hard delete, unlike the soft delete used for devices: the row is removed by Id after an
        /// existence check, and false is returned when it is absent.
        /// </summary>
        public async Task<bool> Delete(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                MenuFunctionGroup item = dc.MEnufunctiongroup.GetObject(ConnectionData.Schema, Id);

                if (item != null)
                {
                    dc.MEnufunctiongroup.DeleteOnSubmit(ConnectionData.Schema, Id);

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

        public async Task<view_MenuFunctionGroup> CreateOrUpdateMasterOnly(string Id, MenuFunctionGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                bool insert = false;
                MenuFunctionGroup item = dc.MEnufunctiongroup.GetObject(ConnectionData.Schema, Id);
                // On a miss a new group is built and gets input.Id as its key, not the Id
                // argument. Both paths then run the same field copy as Update.
                if (item == null)
                {
                    insert = true;
                    item = new MenuFunctionGroup();
                }

                item.Id = input.Id;
                item.GroupName = input.GroupName;
                item.SortIndex = input.SortIndex;
                item.Icon = input.Icon;
                item.CssClass = input.CssClass;
                item.CreateDate = input.CreateDate;
                item.Status = input.Status;
                item.FK_MenuGroup = input.FK_MenuGroup;
                item.ProjectUsed = input.ProjectUsed;
                item.ProgramGroup = input.ProgramGroup;

                if (insert)
                {
                    dc.MEnufunctiongroup.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.MEnufunctiongroup.Update(ConnectionData.Schema, item);
                }

                // The view is read by item.Id, which equals input.Id on both paths, and before
                // SubmitChanges runs.
                view_MenuFunctionGroup returnItem = dc.VIewmenufunctiongroup.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);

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
        /// A null or empty parentId selects top-level groups (FK_MenuGroup is null); any other
        /// value selects the direct children of parentId. Both are ordered by SortIndex.
        /// </summary>
        public async Task<List<MenuFunctionGroup>> GetListMobileGroupMenu(string parentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                if (string.IsNullOrEmpty(parentId))
                {
                    return dc.MEnufunctiongroup.GetListObject(ConnectionData.Schema, "where FK_MenuGroup is null order by SortIndex");
                }
                else
                {
                    return dc.MEnufunctiongroup.GetListObject(ConnectionData.Schema, "where FK_MenuGroup = @FK_MenuGroup order by SortIndex", "@FK_MenuGroup", parentId);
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
        /// Returns the functions under one menu group, ordered by SortIndex. Unlike the group
        /// method, there is no separate branch for an empty parentId.
        /// </summary>
        public async Task<List<MenuFunction>> GetListMobileFunctionMenu(string parentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

               return dc.MEnufunction.GetListObject(ConnectionData.Schema, "where FK_MenuGroup = @FK_MenuGroup order by SortIndex", "@FK_MenuGroup", parentId);
               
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
