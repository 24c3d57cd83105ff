/*
 * Reads and writes wiki types the same way as the document logic. Each public method opens its own
 * data context from ConnectionData, works against ConnectionData.Schema and closes the context in
 * finally. Reads go through the type view, with keyword search on TypeName; writes build or load a
 * WKWikiType, stage it and call SubmitChanges. GetPage(keyword, page) turns a page number into
 * Take and Skip and delegates to the other overload, and GetTuplePage pairs such a page with a
 * total count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Xử lý cho đối tượng WKWikiType
    /// </summary>
    public class WKWikiTypeLogic : BaseLogic
    {
        public WKWikiTypeLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the type view, inactive types included, with no ordering.
        /// </summary>
        public async Task<List<view_WKWikiType>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewwkwikitype.GetListObject(this.ConnectionData.Schema);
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

        public async Task<List<view_WKWikiType>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // Same & and | clean-up as in the document GetList. With a keyword it gives
                // roughly "WHERE Inactive = 0 AND TypeName like @Keyword ORDER BY TypeName asc";
                // without one the trailing & is trimmed, leaving the Inactive filter and the
                // ordering.
                string condition = "WHERE Inactive = 0 & ";
                object[] parameters = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " TypeName like @Keyword | ";
                    // A name followed by its value; the surrounding % makes LIKE match the keyword
                    // anywhere in TypeName.
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY TypeName asc";


                return dc.VIewwkwikitype.GetListObject(this.ConnectionData.Schema, condition, parameters);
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
        /// Ten types per page from a 1-based number: page 2 gives skip 10, and null, 0 or a
        /// negative page give skip 0.
        /// </summary>
        public async Task<List<view_WKWikiType>> GetPage(string keyword, int? page)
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

                var result = await GetPage(keyword, take, skip);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No Inactive filter here, unlike GetList(keyword); with no keyword, only " ORDER BY
        /// TypeName asc" is sent.
        /// </summary>
        public async Task<List<view_WKWikiType>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE TypeName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY TypeName asc";

                return dc.VIewwkwikitype.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// The total counts the types matching the keyword, so it is the number of matches.
        /// </summary>
        public async Task<Tuple<List<view_WKWikiType>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Loads every matching row just to take its Count, on this context, while GetPage
                // opens a second one for the page.
                var all = string.IsNullOrEmpty(keyword)
                    ? dc.VIewwkwikitype.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewwkwikitype.GetListObject(this.ConnectionData.Schema, "WHERE TypeName like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_WKWikiType>, int>(data, all.Count);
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
        /// Returns up to 10 types other than the given one; with no ORDER BY, which ten come back
        /// is left to the database.
        /// </summary>
        public async Task<List<view_WKWikiType>> GetSameList(Guid WikiTypeId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewwkwikitype.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE WikiTypeId<>@WikiTypeId  ", take, 0, "@WikiTypeId", WikiTypeId);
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
        /// Reads one type view row by id, passing the id as a named parameter.
        /// </summary>
        public async Task<view_WKWikiType> GetDetails(Guid WikiTypeId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewwkwikitype.GetObject(this.ConnectionData.Schema, " WHERE WikiTypeId=@WikiTypeId ", "@WikiTypeId", WikiTypeId);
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
        /// FK_WikiTypeParent is the parent given by the caller, or null for a top-level type.
        /// </summary>
        public async Task<WKWikiType> Create(WKWikiTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new WKWikiType();
                // A new Guid keys each type, and both dates share one CurrentTime reading.
                item.WikiTypeId = Guid.NewGuid();
                item.TypeName = input.TypeName;
                item.Description = input.Description;
                item.FK_WikiTypeParent = input.FK_WikiTypeParent;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                dc.WKwikitype.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Only TypeName, Description and ModifyUser change; FK_WikiTypeParent, CreateUser and the
        /// dates keep their stored values. When the id has no row, false is returned and nothing is
        /// written.
        /// </summary>
        public async Task<bool> Update(Guid WikiTypeId, WKWikiTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.WKwikitype.GetObject(this.ConnectionData.Schema, WikiTypeId);

                if (item != null)
                {
                    item.TypeName = input.TypeName;
                    item.Description = input.Description;
                    item.ModifyUser = input.ModifyUser;

                    dc.WKwikitype.Update(ConnectionData.Schema, item);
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
        /// The row is looked up first, so a missing id returns false without a delete being issued.
        /// </summary>
        public async Task<bool> Delete(Guid WikiTypeId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                var item = dc.WKwikitype.GetObject(this.ConnectionData.Schema, WikiTypeId);

                if (item != null)
                {
                    dc.WKwikitype.DeleteOnSubmit(ConnectionData.Schema, WikiTypeId);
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
        /// Cập nhật bảng chính, bỏ qua bảng con
        /// </summary>
        public async Task<view_WKWikiType> CreateOrUpdateMasterOnly(Guid WikiTypeId, WKWikiTypeLogicInputDto input)
        {
            // A missing id inserts under a new generated id, not the one passed.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.WKwikitype.GetObject(this.ConnectionData.Schema, WikiTypeId);

                // The parent, the creation stamps and CreateUser are set only on insert, so
                // calling this for an existing type never moves it under another parent.
                if (item == null)
                {
                    insert = true;
                    item = new WKWikiType();
                    item.WikiTypeId = Guid.NewGuid();
                    item.FK_WikiTypeParent = input.FK_WikiTypeParent;
                    item.CreateDate = currentTime;
                    item.ModifyDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }


                // Written on both the insert and the update path.
                item.TypeName = input.TypeName;
                item.Description = input.Description;
                item.ModifyUser = input.ModifyUser;

                if (insert)
                {
                    dc.WKwikitype.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.WKwikitype.Update(ConnectionData.Schema, item);
                }

                // The returned object is the view row read by the item's id through this same
                // context.
                var returnItem = dc.VIewwkwikitype.GetObject(this.ConnectionData.Schema, " WHERE WikiTypeId=@WikiTypeId ", "@WikiTypeId", item.WikiTypeId);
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
