/*
 * Reads and writes ticket status records. Each method that talks to the database opens its own
 * data context from ConnectionData.ConnectionString, works in ConnectionData.Schema, and closes
 * the context in a finally block whether the call succeeds or throws. Reads go through the
 * VIewtkticketstatus view and writes through TKticketstatus. Keyword searches build a SQL
 * condition in which '&' and '|' stand in for AND and OR, and they pass the keyword as a named
 * parameter. Paging turns a one-based page number into take and skip values, and GetTuplePage
 * pairs one page with the total match count.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class TKTicketStatusLogic : BaseLogic
    {
        public TKTicketStatusLogic(BaseLogicConnectionData data) : base(data) { }
        /// <summary>
        /// Passes no condition, so no Inactive filter or ordering is applied here.
        /// </summary>
        public async Task<List<view_TKTicketStatus>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                return dc.VIewtkticketstatus.GetListObject(ConnectionData.Schema);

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
        public async Task<List<view_TKTicketStatus>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                //Init SQL query
                string condition = @"WHERE Inactive=0 &";
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " StatusName like @Keyword | ";
                    // Parameters are a flat list of name-then-value pairs. For keyword "open" the
                    // value is "%open%", which matches the text anywhere in StatusName.
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // The trims must come before each Replace, or a dangling OR or AND would remain.
                // For example, "WHERE Inactive=0 & StatusName like @Keyword | " becomes "WHERE
                // Inactive=0 AND StatusName like @Keyword ORDER BY StatusName asc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += @" ORDER BY StatusName asc";

                return dc.VIewtkticketstatus.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());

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
        /// Converts a one-based page number into a fixed page of 10. Page 3 gives skip 20; page 0
        /// or a negative page would give a negative skip and is clamped to 0; null gives the first
        /// page.
        /// </summary>
        public async Task<List<view_TKTicketStatus>> GetPage(string keyword, int? page)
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
        /// No Inactive condition is added, unlike GetList(keyword), so inactive rows can appear in
        /// pages. With no keyword the condition is just the ORDER BY clause.
        /// </summary>
        public async Task<List<view_TKTicketStatus>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                //Init SQL query
                string condition = string.Empty;
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // WHERE sits inside the keyword clause because there is no fixed leading
                    // condition to attach it to.
                    condition += " WHERE StatusName like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                condition = condition.Trim();
                // " WHERE StatusName like @Keyword | " is trimmed and stripped of its trailing
                // '|', and then the ordering is appended.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += @" ORDER BY StatusName asc";

                // "*" requests all columns. Take and Skip pass through unchanged, so callers are
                // responsible for their ranges.
                return dc.VIewtkticketstatus.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());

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
        /// The count is taken from the rows matching the keyword. The list holds only the requested
        /// page of matches.
        /// </summary>
        public async Task<Tuple<List<view_TKTicketStatus>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Loads every matching row only to count them, using the same keyword condition as
                // GetPage, so the count and the page agree on which rows match. With 23 matches,
                // Take 10 and Skip 20 return 3 rows and a count of 23.
                List<view_TKTicketStatus> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewtkticketstatus.GetListObject(ConnectionData.Schema)
                    : dc.VIewtkticketstatus.GetListObject(ConnectionData.Schema, "WHERE StatusName like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                // GetPage opens a second context of its own, so two contexts are open during this
                // call.
                List<view_TKTicketStatus> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_TKTicketStatus>, int>(data, list.Count);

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
        /// Returns up to 10 rows whose StatusId differs from the one given. No ordering is passed,
        /// so which rows come back depends on the database.
        /// </summary>
        public async Task<List<view_TKTicketStatus>> GetSameList(Guid StatusId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewtkticketstatus.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE StatusId<>@StatusId  ", take, 0, "@StatusId", StatusId);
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
        /// Looks up a single view row by its StatusId, passed as a name/value parameter pair.
        /// </summary>
        public async Task<view_TKTicketStatus> GetDetails(Guid StatusId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewtkticketstatus.GetObject(ConnectionData.Schema, " WHERE StatusId=@StatusId ", "@StatusId", StatusId);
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
        /// A new StatusId is generated here, and CreateDate and ModifyDate both take the database
        /// time from CurrentTime, so they match exactly. The row always starts active.
        /// </summary>
        public async Task<TKTicketStatus> Create(TKTicketStatusLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                TKTicketStatus item = new TKTicketStatus();
                item.StatusId = Guid.NewGuid();
                item.StatusName = input.StatusName;
                item.TextColor = input.TextColor;
                item.BackColor = input.BackColor;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                item.CanChange = input.CanChange;
                item.SortIndex = input.SortIndex;

                // The insert is registered first and persisted by the SubmitChanges call that
                // follows.
                dc.TKticketstatus.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                // The returned entity carries the generated StatusId, so the caller learns the new
                // key.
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
        /// Returns false when no row has the given StatusId. CreateUser, CreateDate and Inactive
        /// are left as they were, and ModifyDate takes the application clock through DateTime.Now.
        /// </summary>
        public async Task<bool> Update(Guid StatusId, TKTicketStatusLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                TKTicketStatus item = dc.TKticketstatus.GetObject(ConnectionData.Schema, StatusId);

                if (item != null)
                {
                    item.StatusName = input.StatusName;
                    item.TextColor = input.TextColor;
                    item.BackColor = input.BackColor;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = DateTime.Now;
                    item.CanChange = input.CanChange;
                    item.SortIndex = input.SortIndex;
                    dc.TKticketstatus.Update(ConnectionData.Schema, item);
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
        /// A soft delete: the row stays in the table with Inactive set to true. GetList(keyword)
        /// then excludes it, while the other reads still return it. Returns false when the id is
        /// not found.
        /// </summary>
        public async Task<bool> Delete(Guid StatusId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                TKTicketStatus item = dc.TKticketstatus.GetObject(ConnectionData.Schema, StatusId);

                if (item != null)
                {
                    item.Inactive = true;
                    dc.TKticketstatus.Update(ConnectionData.Schema, item);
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
        /// Looks up StatusId and inserts a new row when none exists. The new row gets a fresh Guid,
        /// not the StatusId that was passed in. Only the name, the colors and the modify fields are
        /// copied from the input, so CanChange and SortIndex are not set on either path.
        /// </summary>
        public async Task<view_TKTicketStatus> CreateOrUpdateMasterOnly(Guid StatusId, TKTicketStatusLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool insert = false;

                TKTicketStatus item = dc.TKticketstatus.GetObject(ConnectionData.Schema, StatusId);

                // The create fields are set only for a new row, so an existing row keeps its
                // original creator and creation time.
                if (item == null)
                {
                    insert = true;

                    item = new TKTicketStatus();
                    item.StatusId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.StatusName = input.StatusName;
                item.TextColor = input.TextColor;
                item.BackColor = input.BackColor;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                // The choice between insert and update rests on the lookup result recorded in
                // insert.
                if (insert)
                {
                    dc.TKticketstatus.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.TKticketstatus.Update(ConnectionData.Schema, item);
                }


                // The view row is re-read by the StatusId held on the item, which for an insert is
                // the newly generated key.
                view_TKTicketStatus returnItem = dc.VIewtkticketstatus.GetObject(ConnectionData.Schema, " WHERE StatusId=@StatusId ", "@StatusId", item.StatusId);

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
