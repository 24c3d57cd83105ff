/*
 * Reads and writes menu roles: full list, keyword search, paging with a total, lookup by Id,
 * create, update, soft delete and upsert. Every method opens its own data context, does its work
 * and closes the context in a finally block, so no connection is shared between calls. Reads go
 * through the view_MenuRole view and writes go through MEnurole. Keyword conditions are built as
 * strings with '|' and '&' placeholders that later become OR and AND, while the keyword itself
 * travels only as the @Keyword parameter. No method awaits the database itself, so the work runs
 * synchronously on the caller's thread.
 */
using ElleDor;
using ElleDor.Models;
using TalneTor;
using TalneTor.Logic;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace TalneTor.Logic
{
    //MenuRole
    public class MenuRoleLogic : BaseLogic
    {

        public MenuRoleLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        /// <summary>
        /// Passes only the schema, so no filter or ordering is added here and rows come back in
        /// whatever order the view yields.
        /// </summary>
        public async Task<List<view_MenuRole>> GetList()
        {
            // The close in finally runs after the returned List has been built, so the caller gets
            // fully read rows even though the connection is already closed.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmenurole.GetListObject(ConnectionData.Schema);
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
        /// For keyword "ab" the condition ends up as "WHERE Inactive=0 AND (RoleName like … OR Code
        /// like …) ORDER BY Code asc". With a null or empty keyword it is "WHERE Inactive=0 ORDER
        /// BY Code asc", so rows marked inactive by Delete are left out either way.
        /// </summary>
        public async Task<List<view_MenuRole>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The trailing '&' is a joiner placeholder. If no keyword clause follows,
                // TrimEnd('&') below strips it, and otherwise Replace turns it into AND.
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Matches the keyword as a substring of either column. The '|' between the two
                    // tests becomes OR in the steps below.
                    condition += @" (RoleName like N'%' + @Keyword + '%' | Code like N'%' + @Keyword + '%') ";
                    parameters = new object[] { "@Keyword", keyword };
                }
                // Trim runs first so that any trailing placeholder is the very last character and
                // TrimEnd can remove it.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY Code asc";

                return dc.VIewmenurole.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Page size is fixed at 10. Page 3 gives skip 20 and page 1 gives 0, while a null, zero or
        /// negative page clamps to 0 and so returns the first page.
        /// </summary>
        public async Task<List<view_MenuRole>> GetPage(string keyword, int? page)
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
        /// Take and Skip pass to GetListObjectLimit unchecked. Unlike GetList(keyword), this method
        /// adds no Inactive condition, so roles marked inactive appear in pages. With an empty
        /// keyword the condition is just " ORDER BY Code asc".
        /// </summary>
        public async Task<List<view_MenuRole>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // After Trim the string ends in '|', which TrimEnd('|') removes, leaving
                    // "WHERE RoleName like … OR Code like …".
                    condition += @" WHERE RoleName like N'%' + @Keyword + '%' | Code like N'%' + @Keyword + '%' | ";
                    parameters = new object[] { "@Keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY Code asc";

                return dc.VIewmenurole.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// The count uses the same keyword filter as the page, so it is the number of roles
        /// matching the keyword; the page itself is read through a second, separate
        /// connection opened by GetPage.
        /// </summary>
        public async Task<Tuple<List<view_MenuRole>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This condition is written out with OR directly rather than through the
                // placeholders, and an empty keyword reads the whole view. It must stay in step
                // with GetPage's filter for the count to match the pages, and the full matching
                // list is loaded only to take its Count.
                List<view_MenuRole> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewmenurole.GetListObject(ConnectionData.Schema)
                    : dc.VIewmenurole.GetListObject(ConnectionData.Schema, @"WHERE RoleName like N'%' + @Keyword + '%' OR Code like N'%' + @Keyword + '%'", new object[] { "@Keyword", keyword });
                List<view_MenuRole> data = await GetPage(keyword, Take, Skip);
                return Tuple.Create(data, list.Count);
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
        /// Returns at most 10 roles whose Id differs from the given one. No ORDER BY is passed, so
        /// which 10 come back is left to the database.
        /// </summary>
        public async Task<List<view_MenuRole>> GetSameList(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewmenurole.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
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

        public async Task<view_MenuRole> GetDetails(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Whatever GetObject yields when no row has this Id is passed straight back
                // unchecked.
                return dc.VIewmenurole.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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

        public async Task<MenuRole> Create(MenuRoleLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The created and last-modified stamps both take this one value, so on a new row
                // they are equal.
                DateTime currentTime = dc.CurrentTime();

                MenuRole item = new MenuRole();
                // The key is always a fresh Guid string, so every call inserts a new row, even for
                // a Code that already exists.
                item.Id = Guid.NewGuid().ToString();
                item.Code = input.Code;
                item.RoleName = input.RoleName;
                item.AtCreatedDate = currentTime;
                item.AtCreatedBy = input.AtCreatedBy;
                item.AtLastModifiedDate = currentTime;
                item.AtLastModifiedBy = input.AtLastModifiedBy;
                item.Inactive = false;
                item.Prioty = 0;
                
                dc.MEnurole.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Returns false without writing when no role has this Id. AtCreatedBy is overwritten from
        /// input, while AtCreatedDate and Inactive keep their stored values, so updating does not
        /// reactivate a role that Delete marked inactive.
        /// </summary>
        public async Task<bool> Update(string Id, MenuRoleLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                MenuRole item = dc.MEnurole.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Code = input.Code;
                    item.RoleName = input.RoleName;
                    item.AtCreatedBy = input.AtCreatedBy;
                    item.AtLastModifiedDate = currentTime;
                    item.AtLastModifiedBy = input.AtLastModifiedBy;
                    item.Prioty = 0;

                    dc.MEnurole.Update(ConnectionData.Schema, item);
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
        /// Soft delete: the row stays and only Inactive becomes true, which GetList(keyword)
        /// filters out and the other reads do not. Returns false when the Id is not found.
        /// </summary>
        public async Task<bool> Delete(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                MenuRole item = dc.MEnurole.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.MEnurole.Update(ConnectionData.Schema, item);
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
        /// When no role has this Id, the new row gets a fresh Guid rather than the given Id, so
        /// callers must take the Id from the returned view row. Prioty is set to 0 on both the
        /// insert and the update path.
        /// </summary>
        public async Task<view_MenuRole> CreateOrUpdateMasterOnly(string Id, MenuRoleLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;

                MenuRole item = dc.MEnurole.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new MenuRole();
                    item.Id = Guid.NewGuid().ToString();
                    item.AtCreatedDate = currentTime;
                    item.Prioty = 0;

                }
                item.Code = input.Code;
                item.RoleName = input.RoleName;
                item.AtCreatedBy = input.AtCreatedBy;
                item.AtLastModifiedBy = input.AtLastModifiedBy;
                item.AtLastModifiedDate = currentTime;
                item.Prioty = 0;


                if (insert)
                {
                    dc.MEnurole.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.MEnurole.Update(ConnectionData.Schema, item);
                }

                // The insert or update above has already run in this context's transaction, so
                // the view row read here shows it. SubmitChanges then commits both.
                view_MenuRole returnItem = dc.VIewmenurole.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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
