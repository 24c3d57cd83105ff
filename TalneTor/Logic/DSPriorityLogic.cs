/*
 * Reads view_DSPriority rows through dc.VIewdspriority and writes DSPriority entities through
 * dc.DSpriority, each with ConnectionData.Schema. Every method but the int? GetPage opens a fresh
 * dcDataContextM and closes it in finally, so nothing carries over between calls. List and page
 * queries build SQL condition text plus name/value parameter arrays from an optional keyword
 * matched against PriorityName. Records carry a name and a PriorityColor, and Delete marks one
 * inactive instead of removing it.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class DSPriorityLogic : BaseLogic
    {
        public DSPriorityLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Adds no condition, so the result is not narrowed by Inactive and its order is left to
        /// GetListObject.
        /// </summary>
        public async Task<List<view_DSPriority>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // No await occurs, so this runs synchronously and returns an already completed
                // task.
                return dc.VIewdspriority.GetListObject(ConnectionData.Schema);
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
        /// Active priorities only, optionally those whose PriorityName contains the keyword, sorted
        /// by PriorityName.
        /// </summary>
        public async Task<List<view_DSPriority>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " PriorityName like @keyword | ";
                    parameters.Add("@keyword");
                    // For keyword high the value is %high%, so LIKE matches it anywhere in the
                    // name; the array alternates name and value.
                    parameters.Add($"%{keyword}%");
                }
                // With a keyword, Trim, then TrimEnd('|') and the & to AND give "WHERE Inactive=0
                // AND PriorityName like @keyword".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // Needed when no keyword was added: it removes the trailing '&' so the text is
                // "WHERE Inactive=0" before ORDER BY is appended.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += $" ORDER BY PriorityName asc";
                return dc.VIewdspriority.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Pages are 1-based with 10 rows each; a null page means Skip 0.
        /// </summary>
        public async Task<List<view_DSPriority>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;
                if (page.HasValue)
                {
                    // Page 1 gives Skip 0 and page 4 gives (4 - 1) * 10 = 30; the next line turns
                    // a negative result into 0.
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
        /// Adds no Inactive condition, so the page can hold rows that GetList(keyword) leaves out;
        /// Take and Skip reach GetListObjectLimit as given.
        /// </summary>
        public async Task<List<view_DSPriority>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // WHERE is written here because the condition starts empty; without a keyword
                    // only the ORDER BY clause is sent.
                    condition += " WHERE PriorityName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add($"%{keyword}%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += $" ORDER BY PriorityName asc";
                return dc.VIewdspriority.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// The int is the row count of the view rows matching the keyword, regardless of Take or
        /// Skip.
        /// </summary>
        public async Task<Tuple<List<view_DSPriority>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Loads every matching view row just to read list.Count; the keyword condition
                // matches the one GetPage builds.
                List<view_DSPriority> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewdspriority.GetListObject(ConnectionData.Schema)
                    : dc.VIewdspriority.GetListObject(ConnectionData.Schema, "WHERE PriorityName like @keyword", "@keyword", $"%{keyword}%");
                // GetPage opens its own context, so two connections are open at once here.
                List<view_DSPriority> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_DSPriority>, int>(data, list.Count);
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
        public async Task<List<view_DSPriority>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Up to 10 rows with a different Id, from offset 0, unordered and with no Inactive
                // condition.
                int Take = 10;
                return dc.VIewdspriority.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", Take, 0, new object[] { "@Id", Id });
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
        public async Task<view_DSPriority> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewdspriority.GetObject(ConnectionData.Schema, $" WHERE Id=@Id ", new object[] { "@Id", Id });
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
        /// Inserts an active priority with a new Guid and both dates from dc.CurrentTime(), then
        /// returns the entity rather than a view row.
        /// </summary>
        public async Task<DSPriority> Create(DSPriorityLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                DSPriority item = new DSPriority();
                item.Id = Guid.NewGuid();
                item.PriorityName = input.PriorityName;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                item.PriorityColor = input.PriorityColor;
                // Queued only; SubmitChanges below writes it.
                dc.DSpriority.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Leaves CreateUser and Inactive alone, and returns false, writing nothing, when the Id is
        /// not found.
        /// </summary>
        public async Task<bool> Update(Guid Id, DSPriorityLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.DSpriority.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.PriorityName = input.PriorityName;
                    item.ModifyUser = input.ModifyUser;
                    // Takes DateTime.Now from this process rather than the context time that
                    // Create uses.
                    item.ModifyDate = DateTime.Now;
                    item.PriorityColor = input.PriorityColor;
                    dc.DSpriority.Update(ConnectionData.Schema, item);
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
        /// Sets Inactive to true and saves instead of deleting; GetList(keyword) then excludes the
        /// row. False means no row had this Id.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.DSpriority.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.DSpriority.Update(ConnectionData.Schema, item);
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
        /// Update-or-insert keyed by Id, returning the view row for the saved priority.
        /// </summary>
        public async Task<view_DSPriority> CreateOrUpdateMasterOnly(Guid Id, DSPriorityLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.DSpriority.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new DSPriority();
                    // Insert uses a new Guid, not Id, so the same unknown Id inserts again on
                    // every call.
                    item.Id = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    // CreateUser is set only for a new row; an existing row keeps its creator,
                    // while ModifyUser and ModifyDate are refreshed in both cases.
                    item.CreateUser = input.CreateUser;
                }
                item.PriorityName = input.PriorityName;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.PriorityColor = input.PriorityColor;
                if (insert)
                {
                    dc.DSpriority.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.DSpriority.Update(ConnectionData.Schema, item);
                }
                // Read by item.Id before SubmitChanges runs; for an insert that is the Guid made
                // above.
                view_DSPriority returnItem = dc.VIewdspriority.GetObject(ConnectionData.Schema, $" WHERE Id=@Id ", new object[] { "@Id", item.Id });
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
