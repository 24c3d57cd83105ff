/*
 * Reads view_DSStatus rows through dc.VIewdsstatus and writes DSStatus entities through
 * dc.DSstatus, passing ConnectionData.Schema each time. Each method except the int? GetPage, which
 * forwards to the Take/Skip overload, opens a dcDataContextM of its own and closes it in finally,
 * so calls share no state. An optional keyword becomes a parameterised LIKE on StatusName. A
 * status holds a name, Color, CanChange and SortIndex; Delete flags it inactive, and
 * CreateOrUpdateMasterOnly takes a new row's Id from the input.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class DSStatusLogic : BaseLogic
    {
        public DSStatusLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Sends no condition: rows are not narrowed by Inactive and come in the order
        /// GetListObject gives.
        /// </summary>
        public async Task<List<view_DSStatus>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Nothing here awaits, so the method completes synchronously inside the returned
                // task.
                return dc.VIewdsstatus.GetListObject(ConnectionData.Schema);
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
        /// Active statuses, optionally only those whose StatusName contains the keyword, sorted by
        /// StatusName.
        /// </summary>
        public async Task<List<view_DSStatus>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " StatusName like @keyword | ";
                    parameters.Add("@keyword");
                    // Keyword open becomes %open%, a contains-match for LIKE; name and value sit
                    // side by side in the flat array.
                    parameters.Add($"%{keyword}%");
                }
                // With a keyword, trimming and replacement yield "WHERE Inactive=0 AND StatusName
                // like @keyword"; the | never survives because it is only ever trailing.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // Strips the '&' left when no keyword was added, so the text is "WHERE Inactive=0"
                // and no dangling AND precedes ORDER BY.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += $" ORDER BY StatusName asc";
                return dc.VIewdsstatus.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Maps a 1-based page to Skip with 10 rows per page; no page means the first.
        /// </summary>
        public async Task<List<view_DSStatus>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;
                if (page.HasValue)
                {
                    // Page 2 gives (2 - 1) * 10 = 10, so rows 11 to 20; page 0 gives -10, clamped
                    // below.
                    Skip = (page.Value - 1) * Take;
                    Skip = Skip < 0 ? 0 : Skip;
                }
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Adds no Inactive condition, unlike GetList(keyword), and passes Take and Skip on
        /// unchanged.
        /// </summary>
        public async Task<List<view_DSStatus>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The WHERE lives inside the keyword branch because the condition starts
                    // empty.
                    condition += " WHERE StatusName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add($"%{keyword}%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += $" ORDER BY StatusName asc";
                return dc.VIewdsstatus.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// Pairs one page with the number of view rows matching the keyword. The keyword filters
        /// the count as it does the page.
        /// </summary>
        public async Task<Tuple<List<view_DSStatus>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is list.Count after all matching view rows are loaded.
                List<view_DSStatus> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewdsstatus.GetListObject(ConnectionData.Schema)
                    : dc.VIewdsstatus.GetListObject(ConnectionData.Schema, "WHERE StatusName like @keyword", "@keyword", $"%{keyword}%");
                // GetPage runs its own context, so dc stays open while a second connection reads
                // the page.
                List<view_DSStatus> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_DSStatus>, int>(data, list.Count);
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
        public async Task<List<view_DSStatus>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                // At most 10 rows other than the given Id, from offset 0, with no ordering or
                // Inactive condition.
                return dc.VIewdsstatus.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", Take, 0, new object[] { "@Id", Id });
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
        public async Task<view_DSStatus> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One view row by parameterised Id; the result for no match is whatever GetObject
                // returns.
                return dc.VIewdsstatus.GetObject(ConnectionData.Schema, $" WHERE Id=@Id ", new object[] { "@Id", Id });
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
        /// Adds an active status with a generated Guid and both dates from dc.CurrentTime(); the
        /// returned value is the entity, not a view row.
        /// </summary>
        public async Task<DSStatus> Create(DSStatusLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                DSStatus item = new DSStatus();
                item.Id = Guid.NewGuid();
                item.StatusName = input.StatusName;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                item.CanChange = input.CanChange;
                item.SortIndex = input.SortIndex;
                item.Color = input.Color;
                // Only queued until SubmitChanges on the next line.
                dc.DSstatus.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// False and no write when the Id has no row; otherwise the editable fields and modify
        /// stamp are saved and true is returned. CreateUser is kept.
        /// </summary>
        public async Task<bool> Update(Guid Id, DSStatusLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.DSstatus.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.StatusName = input.StatusName;
                    item.ModifyUser = input.ModifyUser;
                    // Stamped from DateTime.Now on this process, unlike the dc.CurrentTime() used
                    // by Create.
                    item.ModifyDate = DateTime.Now;
                    item.Color = input.Color;
                    item.CanChange = input.CanChange;
                    item.SortIndex = input.SortIndex;
                    dc.DSstatus.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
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
        /// Soft delete: Inactive becomes true and the row is kept, so GetList(keyword) drops it.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.DSstatus.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.DSstatus.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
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
        /// Inserts when no status has this Id, otherwise updates it. A new row takes its Id from
        /// input.Id. An update keeps the Id of the status found.
        /// </summary>
        public async Task<view_DSStatus> CreateOrUpdateMasterOnly(Guid Id, DSStatusLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.DSstatus.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    // Inactive is not assigned here or in the update branch.
                    item = new DSStatus();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                    // Id finds an existing row, but input.Id names a new one, so a later call with
                    // the same Id finds this row only when input.Id equals Id.
                    item.Id = input.Id;
                }
                item.StatusName = input.StatusName;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Color = input.Color;
                item.CanChange = input.CanChange;
                item.SortIndex = input.SortIndex;
                if (insert)
                {
                    dc.DSstatus.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.DSstatus.Update(ConnectionData.Schema, item);
                }
                // The view row is fetched by item.Id before SubmitChanges is called.
                view_DSStatus returnItem = dc.VIewdsstatus.GetObject(ConnectionData.Schema, $" WHERE Id=@Id ", new object[] { "@Id", item.Id });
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
