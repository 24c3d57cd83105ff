/*
 * Manages ticket priority rows, with each call working in its own data context. Reads go to the
 * priority view and writes go to the priority table, followed by SubmitChanges. Keyword searches
 * build a SQL condition string with '&' and '|' markers that are trimmed or replaced by AND and
 * OR, and the keyword itself is passed as a parameter. GetTuplePage pairs a count query with
 * GetPage, which opens a second context. Delete only sets Inactive, so GetList(keyword) hides
 * deleted priorities while GetList(), paging, counts and GetDetails still return them.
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
    /// Business logic for ticket priority levels. Each call uses its own data context, which is
    /// closed in a finally block.
    /// </summary>
    public class TKTicketPriorityLogic : BaseLogic
    {
        public TKTicketPriorityLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        #region View
        /// <summary>
        /// Returns every row of the view, inactive ones included, with no ORDER BY, so row order is
        /// whatever the database returns.
        /// </summary>
        public async Task<List<view_TKTicketPriority>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewtkticketpriority.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The return expression is evaluated before the finally block runs, so the list is
                // already filled when the context is closed.
                dc.Close();
            }
        }

        /// <summary>
        /// Lists active priorities ordered by name. Without a keyword the clause reduces to "WHERE
        /// Inactive=0".
        /// </summary>
        public async Task<List<view_TKTicketPriority>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Example with keyword "High": after the trims and replacements the clause is
                    // "WHERE Inactive=0 AND PriorityName like N'%' + @keyword + '%'  ORDER BY
                    // PriorityName asc". Because the wildcards are joined on the SQL side, any %
                    // or _ inside the keyword also acts as a LIKE wildcard.
                    condition += " PriorityName like N'%' + @keyword + '%' | ";
                    // args holds alternating parameter names and values. An empty array means the
                    // condition uses no parameters.
                    args = new object[] { "@keyword", keyword };
                }
                // Trim, then strip the trailing '|', then strip a trailing '&' that has nothing
                // after it. The order matters so each marker ends up last when it is trimmed.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY PriorityName asc";
                return dc.VIewtkticketpriority.GetListObject(ConnectionData.Schema, condition, args);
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
        /// Pages are 10 rows long and numbered from 1. A page of 0 or less is clamped to skip 0.
        /// </summary>
        public async Task<List<view_TKTicketPriority>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // For example, page 3 gives (3 - 1) * 10 = 20 rows skipped, and page 0 gives
                    // -10, which the next line raises to 0.
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                // The Take/Skip overload does the query. This overload only turns a page number
                // into a skip count.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike GetList(keyword), inactive priorities are included here.
        /// </summary>
        public async Task<List<view_TKTicketPriority>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // With no keyword the condition stays empty, so the query ends up with just "
                // ORDER BY PriorityName asc" and no WHERE clause. With a keyword there is only one
                // term, so the '|' replacement finds nothing after the trailing marker is trimmed.
                string condition = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE PriorityName like N'%' + @keyword + '%' | ";
                    args = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY PriorityName asc";
                // Take and Skip are passed through unchecked here. Only GetPage(keyword, page)
                // clamps the skip value.
                return dc.VIewtkticketpriority.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// The count covers the priorities matching the keyword, ignoring the Inactive flag.
        /// </summary>
        public async Task<Tuple<List<view_TKTicketPriority>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count is found by loading every matching row and taking list.Count, so its
                // cost grows with the table. The condition matches GetPage's filter, and the
                // missing ORDER BY does not change the count.
                List<view_TKTicketPriority> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewtkticketpriority.GetListObject(ConnectionData.Schema)
                    : dc.VIewtkticketpriority.GetListObject(ConnectionData.Schema, "WHERE PriorityName like N'%' + @keyword + '%'", new object[] { "@keyword", keyword });
                // The page and the count come from two separate queries run on two different data
                // contexts.
                List<view_TKTicketPriority> data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_TKTicketPriority>, int>(data, list.Count);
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
        /// Returns up to 10 priorities whose PriorityId is different from the given one, with no
        /// ordering set.
        /// </summary>
        public async Task<List<view_TKTicketPriority>> GetSameList(Guid PriorityId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // The "<>" test excludes only the given id. If no row has that id, the first 10
                // rows are returned, and inactive rows are included either way.
                return dc.VIewtkticketpriority.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE PriorityId<>@PriorityId  ", take, 0, "@PriorityId", PriorityId);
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

        public async Task<view_TKTicketPriority> GetDetails(Guid PriorityId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // There is no Inactive filter, so a soft-deleted priority is still returned by its
                // id.
                return dc.VIewtkticketpriority.GetObject(ConnectionData.Schema, " WHERE PriorityId=@PriorityId ", "@PriorityId", PriorityId);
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
        /// Creates an active priority with a new Guid. Create and modify stamps use the database
        /// time.
        /// </summary>
        public async Task<TKTicketPriority> Create(TKTicketPriorityLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The time is read once, so CreateDate and ModifyDate hold the same value.
                DateTime currentTime = dc.CurrentTime();
                var item = new TKTicketPriority();
                // The id is generated here rather than taken from the input. The returned item is
                // how the caller learns it.
                item.PriorityId = Guid.NewGuid();
                item.PriorityName = input.PriorityName;
                item.TextColor = input.TextColor;
                item.BackColor = input.BackColor;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                dc.TKticketpriority.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                // The table entity is returned, not the view row that the read methods return.
                return item;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { dc.Close(); }
        }

        /// <summary>
        /// ModifyDate is set from the application server's clock, not from currentTime, which was
        /// read from the database.
        /// </summary>
        public async Task<bool> Update(Guid PriorityId, TKTicketPriorityLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.TKticketpriority.GetObject(ConnectionData.Schema, PriorityId);
                // Inactive, CreateUser and CreateDate are left untouched, so updating a
                // soft-deleted priority keeps it inactive.
                if (item is not null)
                {
                    item.PriorityName = input.PriorityName;
                    item.TextColor = input.TextColor;
                    item.BackColor = input.BackColor;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = DateTime.Now;
                    dc.TKticketpriority.Update(ConnectionData.Schema, item);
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
        /// This is a soft delete. The row stays and drops out of GetList(keyword).
        /// </summary>
        public async Task<bool> Delete(Guid PriorityId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only Inactive changes. ModifyUser and ModifyDate keep their old values, and
                // calling Delete again on the same id still returns true because the row still
                // exists.
                var item = dc.TKticketpriority.GetObject(ConnectionData.Schema, PriorityId);
                if (item is not null)
                {
                    item.Inactive = true;
                    dc.TKticketpriority.Update(ConnectionData.Schema, item);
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
        /// Upserts by PriorityId. If nothing is found, a new Guid is issued and the id that was
        /// passed in is not used.
        /// </summary>
        public async Task<view_TKTicketPriority?> CreateOrUpdateMasterOnly(Guid PriorityId, TKTicketPriorityLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // On the update path the existing row keeps its CreateUser, CreateDate and
                // Inactive values. Only the fields set below are overwritten.
                var item = dc.TKticketpriority.GetObject(ConnectionData.Schema, PriorityId);
                if (item == null)
                {
                    insert = true;
                    item = new TKTicketPriority();
                    // Because a fresh Guid replaces the requested id, the caller has to take the
                    // id from the returned view row.
                    item.PriorityId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.PriorityName = input.PriorityName;
                item.TextColor = input.TextColor;
                item.BackColor = input.BackColor;
                item.ModifyUser = input.ModifyUser;
                // Both the insert and update paths stamp ModifyDate with the database time read
                // above, unlike Update, which uses the server clock.
                item.ModifyDate = currentTime;
                if (insert)
                {
                    dc.TKticketpriority.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.TKticketpriority.Update(ConnectionData.Schema, item);
                }
                // The view is read before SubmitChanges, so whether it reflects this write depends
                // on the data context.
                var returnItem = dc.VIewtkticketpriority.GetObject(ConnectionData.Schema, " WHERE PriorityId=@PriorityId ", "@PriorityId", item.PriorityId);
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
