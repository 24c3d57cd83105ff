/*
 * Reads and writes design groups through the ElleDor data context: list, search, page and detail
 * queries read the view_DSDesignGroup view, while create, update, soft delete and upsert write
 * DSDesignGroup rows. Each method builds its own dcDataContextM from ConnectionData, opens it,
 * runs its queries against ConnectionData.Schema and closes it in a finally block, so no
 * connection is shared between calls. Search methods build a SQL WHERE fragment as text and pass
 * the keyword separately as a parameter. GetPage(keyword, page) and GetTuplePage both hand the
 * real paging query to GetPage(keyword, Take, Skip).
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class DSDesignGroupLogic : BaseLogic
    {
        public DSDesignGroupLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Passes no condition or parameters to the view query, so no keyword, Inactive or ordering
        /// clause is added here.
        /// </summary>
        public async Task<List<view_DSDesignGroup>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_DSDesignGroup> lst = dc.VIewdsdesigngroup.GetListObject(ConnectionData.Schema);
                return lst;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs after both a return and a rethrown exception, so the connection is released
                // either way.
                dc.Close();
            }

        }

        public async Task<List<view_DSDesignGroup>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The '&' and '|' markers stand for AND and OR; the steps below trim a dangling
                // marker at the end before replacing the rest, so the text stays valid whichever
                // optional clauses were added.
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The pattern is concatenated in SQL around the @Keyword parameter, so the
                    // keyword itself is not pasted into the text; it matches any GroupName
                    // containing the keyword.
                    condition += " GroupName like N'%' + @Keyword + N'%' | ";
                    // Parameters are given as a name followed by its value.
                    parameters = new object[] { "@Keyword", keyword };
                }

                // With a keyword, the text ends in "N'%' |", the '|' is trimmed and '&' becomes
                // AND, giving WHERE Inactive=0 AND GroupName like N'%' + @Keyword + N'%' ORDER BY
                // GroupName asc. With no keyword, the trailing '&' is trimmed instead, giving
                // WHERE Inactive=0 ORDER BY GroupName asc.
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd(new char[] { '&' });
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY GroupName asc";
                List<view_DSDesignGroup> lst = dc.VIewdsdesigngroup.GetListObject(ConnectionData.Schema, condition, parameters);
                return lst;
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
        /// Turns a 1-based page number into a skip of (page - 1) times 10, with a fixed page size
        /// of 10. Page 3 gives skip 20, while page 0, a negative page or null gives skip 0 and so
        /// the first page.
        /// </summary>
        public async Task<List<view_DSDesignGroup>> GetPage(string keyword, int? page)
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
        /// Fetches Take rows after skipping Skip, ordered by GroupName. Only the optional keyword
        /// filter is added, with no Inactive condition; with no keyword the condition is just the
        /// ORDER BY clause.
        /// </summary>
        public async Task<List<view_DSDesignGroup>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE GroupName like N'%' + @Keyword + N'%' | ";
                    parameters = new object[] { "@Keyword", keyword };
                }

                // Only a '|' marker can occur in this condition, so only it is trimmed and
                // replaced.
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY GroupName asc";
                List<view_DSDesignGroup> lst = dc.VIewdsdesigngroup.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
                return lst;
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
        /// Returns one page together with the number of rows matching the keyword, so a caller can
        /// work out how many pages there are.
        /// </summary>
        public async Task<Tuple<List<view_DSDesignGroup>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total comes from the view list filtered by the same keyword as the page.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewdsdesigngroup.GetListObject(ConnectionData.Schema)
                    : dc.VIewdsdesigngroup.GetListObject(ConnectionData.Schema, " WHERE GroupName like N'%' + @Keyword + N'%' ", new object[] { "@Keyword", keyword });
                // GetPage opens its own data context; the one opened here is used only for the
                // count.
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_DSDesignGroup>, int>(data, list.Count());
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
        /// Returns up to 10 groups whose GroupId differs from the given one, starting at offset 0.
        /// No ORDER BY is passed, so which rows come back is left to the database.
        /// </summary>
        public async Task<List<view_DSDesignGroup>> GetSameList(Guid GroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                List<view_DSDesignGroup> lst = dc.VIewdsdesigngroup.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE GroupId<>@GroupId  ", take, 0, "@GroupId", GroupId);
                return lst;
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
        /// Looks up one view row by GroupId; what comes back when none matches is decided by
        /// GetObject.
        /// </summary>
        public async Task<view_DSDesignGroup> GetDetails(Guid GroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                view_DSDesignGroup item = dc.VIewdsdesigngroup.GetObject(ConnectionData.Schema, " WHERE GroupId=@GroupId ", "@GroupId", GroupId);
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
        /// Inserts a group with a freshly generated GroupId and Inactive set to false. CreateDate
        /// and ModifyDate share one timestamp from dc.CurrentTime(), so they are equal on creation.
        /// </summary>
        public async Task<DSDesignGroup> Create(DSDesignGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                DSDesignGroup item = new DSDesignGroup();

                item.GroupId = Guid.NewGuid();
                item.GroupName = input.GroupName;
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                dc.DSdesigngroup.InsertOnSubmit(ConnectionData.Schema, item);
                // InsertOnSubmit only queues the row; nothing is written until SubmitChanges.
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
        /// Changes only GroupName, ModifyUser and ModifyDate, so CreateUser, CreateDate and
        /// Inactive keep their stored values. Returns false without writing when no row has that
        /// GroupId.
        /// </summary>
        public async Task<bool> Update(Guid GroupId, DSDesignGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                DSDesignGroup item = dc.DSdesigngroup.GetObject(ConnectionData.Schema, GroupId);
                if (item != null)
                {
                    item.GroupName = input.GroupName;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    dc.DSdesigngroup.Update(ConnectionData.Schema, item);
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
        /// Soft delete: the row stays and Inactive is set to true, which GetList(keyword) then
        /// leaves out through its Inactive=0 condition. Returns false when the id is not found.
        /// </summary>
        public async Task<bool> Delete(Guid GroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DSDesignGroup item = dc.DSdesigngroup.GetObject(ConnectionData.Schema, GroupId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.DSdesigngroup.Update(ConnectionData.Schema, item);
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
        /// Updates the group if GroupId exists, otherwise inserts a new one. On insert the row gets
        /// a generated GroupId rather than the GroupId argument, so the returned view row is looked
        /// up by item.GroupId.
        /// </summary>
        public async Task<view_DSDesignGroup> CreateOrUpdateMasterOnly(Guid GroupId, DSDesignGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                DSDesignGroup item = dc.DSdesigngroup.GetObject(ConnectionData.Schema, GroupId);
                if (item == null)
                {
                    insert = true;
                    item = new DSDesignGroup();
                    item.GroupId = Guid.NewGuid();
                    // CreateDate and CreateUser are set only on this insert path, so an update
                    // keeps the original creator; ModifyDate is set again below for both paths.
                    item.CreateDate = currentTime;
                    item.ModifyDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.GroupName = input.GroupName;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                if (insert)
                {
                    dc.DSdesigngroup.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.DSdesigngroup.Update(ConnectionData.Schema, item);
                }
                view_DSDesignGroup returnItem = dc.VIewdsdesigngroup.GetObject(ConnectionData.Schema, " WHERE GroupId=@GroupId ", "@GroupId", item.GroupId);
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
