/*
 * Manages configuration rows that tie a module name and a filter condition to a message template
 * and a search key. Reads go to a view and writes go to the table, through a data context. Each
 * public method creates, opens and closes its own data context, so calls share no connection.
 * Keyword searches match ZaloKeySearch through the @keyword parameter and assemble the WHERE
 * clause with the same "&" and "|" marker rewriting. Rows are keyed by an integer Id supplied by
 * the caller, and Delete removes the row outright.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using System.Data.SqlClient;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// The schema name in ConnectionData is passed to every query and write.
    /// </summary>
    public class SysZaloConfigLogic : BaseLogic
    {
        public SysZaloConfigLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        #region View
        /// <summary>
        /// Returns every config from the view with no filter.
        /// </summary>
        public async Task<List<view_SysZaloConfig>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsyszaloconfig.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_SysZaloConfig>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // "1=1" gives the "&" marker a left operand, so "WHERE 1=1 AND ..." stays valid
                // SQL. With no keyword the marker is trimmed and the clause reduces to "WHERE 1=1
                // ORDER BY Id asc".
                string condition = "WHERE 1=1 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " ZaloKeySearch like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                // "|" has to be trimmed before "&" because with a keyword the string ends in "|".
                // For example, keyword "abc" yields "WHERE 1=1 AND ZaloKeySearch like N'%' +
                // @keyword + '%' ORDER BY Id asc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY Id asc";
                return dc.VIewsyszaloconfig.GetListObject(ConnectionData.Schema, condition, args);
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
        /// Uses a fixed page size of 10. Page 2 gives skip 10, and null, zero or negative pages
        /// give skip 0.
        /// </summary>
        public async Task<List<view_SysZaloConfig>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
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
        /// With an empty keyword the condition is only " ORDER BY Id asc", so every config is paged
        /// by ascending Id.
        /// </summary>
        public async Task<List<view_SysZaloConfig>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE ZaloKeySearch like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY Id asc";
                return dc.VIewsyszaloconfig.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// The count is over the configs matching the keyword. GetPage uses a separate data
        /// context.
        /// </summary>
        public async Task<Tuple<List<view_SysZaloConfig>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count ignores Take and Skip. With 23 matches, Take 10 and Skip 20 return 3
                // rows and a count of 23.
                List<view_SysZaloConfig> list = await GetList(keyword);
                List<view_SysZaloConfig> data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_SysZaloConfig>, int>(data, list.Count);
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
        /// Returns up to 10 configs with a different Id. There is no ORDER BY, so the order is left
        /// to the database.
        /// </summary>
        public async Task<List<view_SysZaloConfig>> GetSameList(int Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewsyszaloconfig.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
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

        public async Task<view_SysZaloConfig> GetDetails(int Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsyszaloconfig.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// Finds one config for the module whose FilterCondition equals any of the comma-separated
        /// CompanyId values, binding each value as its own parameter.
        /// </summary>
        public async Task<view_SysZaloConfig> GetDetails(string ModuleName, string CompanyId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> args = new List<object> { "@ModuleName", ModuleName };
                List<string> names = new List<string>();
                // A null CompanyId becomes an empty string, which still splits into one empty
                // element. The query then binds @CompanyId0 to an empty string instead of dropping
                // the IN clause.
                string[] ids = (CompanyId ?? string.Empty).Split(',');
                for (int i = 0; i < ids.Length; i++)
                {
                    names.Add("@CompanyId" + i);
                    args.Add("@CompanyId" + i);
                    // Spaces and single quotes around each value are stripped. For example, "'A1',
                    // 'B2'" binds @CompanyId0 = A1 and @CompanyId1 = B2, and the clause reads
                    // "FilterCondition IN(@CompanyId0,@CompanyId1)".
                    args.Add(ids[i].Trim().Trim('\''));
                }
                return dc.VIewsyszaloconfig.GetObject(ConnectionData.Schema, " WHERE ModuleName=@ModuleName AND FilterCondition IN(" + string.Join(",", names) + ")", args.ToArray());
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
        /// Matches on ModuleName only, without the FilterCondition match used by the two-argument
        /// GetDetails.
        /// </summary>
        public async Task<view_SysZaloConfig> GetDetailModule(string ModuleName)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsyszaloconfig.GetObject(ConnectionData.Schema, " WHERE ModuleName=@ModuleName", "@ModuleName", ModuleName);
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
        #endregion View

        #region Logic
        /// <summary>
        /// The Id comes from input rather than being generated here, and the returned object is the
        /// entity that was submitted.
        /// </summary>
        public async Task<SysZaloConfig> Create(SysZaloConfigLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = new SysZaloConfig();
                item.Id = input.Id;
                item.ZaloKeySearch = input.ZaloKeySearch;
                item.ModuleName = input.ModuleName;
                item.FilterCondition = input.FilterCondition;
                item.MessageTemplate = input.MessageTemplate;
                dc.SYszaloconfig.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Replaces the four content fields of the row with that Id, leaving the Id itself as it
        /// is. Returns false when no such row exists.
        /// </summary>
        public async Task<bool> Update(int Id, SysZaloConfigLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.SYszaloconfig.GetObject(ConnectionData.Schema, Id);
                if (item is not null)
                {
                    item.ZaloKeySearch = input.ZaloKeySearch;
                    item.ModuleName = input.ModuleName;
                    item.FilterCondition = input.FilterCondition;
                    item.MessageTemplate = input.MessageTemplate;
                    dc.SYszaloconfig.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Hard delete: the row is fetched first only so that an unknown Id can return false, then
        /// it is removed by Id.
        /// </summary>
        public async Task<bool> Delete(int Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.SYszaloconfig.GetObject(ConnectionData.Schema, Id);
                if (item is not null)
                {
                    dc.SYszaloconfig.DeleteOnSubmit(ConnectionData.Schema, Id);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Inserts or updates a config and returns its view row. The lookup uses the Id argument,
        /// while the row written and the view row read back both use input.Id.
        /// </summary>
        public async Task<view_SysZaloConfig?> CreateOrUpdateMasterOnly(int Id, SysZaloConfigLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.SYszaloconfig.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new SysZaloConfig();
                }
                item.Id = input.Id;
                item.ZaloKeySearch = input.ZaloKeySearch;
                item.ModuleName = input.ModuleName;
                item.FilterCondition = input.FilterCondition;
                item.MessageTemplate = input.MessageTemplate;
                if (insert)
                {
                    dc.SYszaloconfig.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.SYszaloconfig.Update(ConnectionData.Schema, item);
                }
                // The view row is read through the same context before SubmitChanges is called,
                // and that read is what the method returns.
                var returnItem = dc.VIewsyszaloconfig.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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
        #endregion Logic
    }
}
