/*
 * Reads and writes line records keyed by a string Id that the caller supplies. Each public method
 * opens its own data context and closes it in finally, reads through the view_GLLine view, and
 * writes to the GLLine table followed by SubmitChanges. Keyword search and sorting both use
 * LineName, so results come back in name order. Change tracking uses LastUpdate and UserUpdate,
 * and deleting sets Inactive instead of removing the row.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Holds no state beyond the connection data given to BaseLogic.
    /// </summary>
    public class GLLineLogic : BaseLogic
    {
        public GLLineLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Every view row, inactive ones included.
        /// </summary>
        public async Task<List<view_GLLine>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglline.GetListObject(ConnectionData.Schema);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }
        public async Task<List<view_GLLine>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE "
                     + nameof(GLLine.Inactive) + "=0" + " &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " " + nameof(GLLine.LineName) + " like N'%' + @keyword + '%'" + " | ";
                    parameters = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim(); //xóa kí tự trắng đầu cuối ko bắt buộc
                condition = condition.TrimEnd('|');//trim kí tự | cuối
                condition = condition.Replace("|", "OR");
                // Must come before & is turned into AND, so the keyword-less case ends cleanly at
                // Inactive=0.
                condition = condition.TrimEnd('&');//trim kí tự & cuối
                condition = condition.Replace("&", "AND");

                // Sorting by name means lines that share a LineName have no defined order between
                // them.
                condition += " ORDER BY LineName asc";
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglline.GetListObject(ConnectionData.Schema, condition, parameters);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }

        }

        //Method Page dành cho quickquery
        public async Task<List<view_GLLine>> GetPage(string keyword, int? page)
        {
            try
            {
                // Ten rows per page, 1-based: page 4 gives Skip 30, and pages below 1 clamp to
                // Skip 0.
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = (Convert.ToInt32(page) - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //Method Page dành cho datatable
        public async Task<List<view_GLLine>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Empty without a keyword, so the page covers every view row, inactive ones too.
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition +=
                         " WHERE "
                         + nameof(GLLine.LineName) + " like N'%' + @keyword + '%'" + "|";
                    parameters = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim(); //xóa kí tự trắng đầu cuối ko bắt buộc
                condition = condition.TrimEnd('|');//trim kí tự | cuối
                condition = condition.Replace("|", "OR");

                // With a name tie-break missing, the Skip and Take boundaries are stable only when
                // LineName values are distinct.
                condition += " ORDER BY LineName asc";
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglline.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// The count is the number of view rows matching the keyword, independent of Inactive.
        /// </summary>
        public async Task<Tuple<List<view_GLLine>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {

            // The count reads through this context, and the page rows come from GetPage on a
            // second one. Loading the full matching list to count it costs in proportion to the
            // matches: 15 matches with Take 10 and Skip 10 gives 5 rows and a count of 15.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                List<view_GLLine> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewglline.GetListObject(ConnectionData.Schema)
                    : dc.VIewglline.GetListObject(ConnectionData.Schema, "WHERE LineName like N'%' + @keyword + '%'", "@keyword", keyword);
#pragma warning restore CA1062 // 驗證公用方法的引數
                List<view_GLLine> data = await GetPage(keyword, Take, Skip);

                return Tuple.Create(data, list.Count);

            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }
        /// <summary>
        /// Up to 10 view rows whose Id differs from the given one, unordered and unfiltered by
        /// Inactive.
        /// </summary>
        public async Task<List<view_GLLine>> GetSameList(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewglline.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE "
                    + " Id<>@Id " + " ", take, 0, "@Id", Id);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Matches on the string Id with no Inactive filter.
        /// </summary>
        public async Task<view_GLLine> GetDetails(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglline.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Id comes from input rather than being generated. The row starts active, and one
        /// dc.CurrentTime() value stamps both LastUpdate and CreateDate.
        /// </summary>
        public async Task<GLLine> Create(GLLineLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                GLLine item = new GLLine();

#pragma warning disable CS0618 // 類型或成員已經過變更
                item.Id = input.Id;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.LineName = input.LineName;
#pragma warning restore CS0618 // 類型或成員已經過變更
                item.LastUpdate = currentTime;
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.UserUpdate = input.UserUpdate;
#pragma warning restore CS0618 // 類型或成員已經過變更
                item.CreateDate = currentTime;
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.CreateUser = input.CreateUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                item.Inactive = false;

#pragma warning disable CA1062 // 驗證公用方法的引數
                dc.GLline.InsertOnSubmit(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning disable IDE0059 // 不必要的指派
#pragma warning disable CA1062 // 驗證公用方法的引數
                dc.SubmitChanges();
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning restore IDE0059 // 不必要的指派

                return item;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Found by the Id argument, then Id is overwritten from input, so the item handed to
        /// Update carries input.Id even when it differs. CreateDate, CreateUser and Inactive stay
        /// as stored, and the method returns false when nothing matches.
        /// </summary>
        public async Task<bool> Update(string Id, GLLineLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

#pragma warning disable CA1062 // 驗證公用方法的引數
                GLLine item = dc.GLline.GetObject(ConnectionData.Schema, Id);
#pragma warning restore CA1062 // 驗證公用方法的引數
                if (item != null)
                {

#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.Id = input.Id;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.LineName = input.LineName;
#pragma warning restore CS0618 // 類型或成員已經過變更
                    item.LastUpdate = currentTime;
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.UserUpdate = input.UserUpdate;
#pragma warning restore CS0618 // 類型或成員已經過變更

#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLline.Update(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning disable IDE0059 // 不必要的指派
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.SubmitChanges();
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning restore IDE0059 // 不必要的指派

                    return true;
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Soft delete; afterwards only GetList(keyword) excludes the row. Returns false for an
        /// unknown Id.
        /// </summary>
        public async Task<bool> Delete(string Id)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                GLLine item = dc.GLline.GetObject(ConnectionData.Schema, Id);
#pragma warning restore CA1062 // 驗證公用方法的引數
                if (item != null)
                {
                    //xóa 1 row
                    item.Inactive = true;

#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLline.Update(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning disable IDE0059 // 不必要的指派
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.SubmitChanges();
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning restore IDE0059 // 不必要的指派

                    return true;
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }//delete

        //create or update master
        public async Task<view_GLLine> CreateOrUpdateMasterOnly(string Id, GLLineLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
#pragma warning disable CA1062 // 驗證公用方法的引數
                GLLine item = dc.GLline.GetObject(ConnectionData.Schema, Id);
#pragma warning restore CA1062 // 驗證公用方法的引數
                // A missing row is created instead of reported. Only this branch sets CreateDate
                // and CreateUser, and Inactive is never assigned, so the new row keeps GLLine's
                // default.
                if (item == null)
                {
                    insert = true;
                    item = new GLLine();
                    item.CreateDate = currentTime;
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.CreateUser = input.CreateUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                }
#pragma warning disable CS0618 // 類型或成員已經過變更
                // Runs on both paths, so an existing row can also be given input.Id as its key.
                item.Id = input.Id;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.LineName = input.LineName;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.UserUpdate = input.UserUpdate;
                item.LastUpdate = currentTime;
#pragma warning restore CS0618 // 類型或成員已經過變更

                if (insert)
                {
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLline.InsertOnSubmit(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數

                }
                else
                {
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLline.Update(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數
                }

#pragma warning disable CA1062 // 驗證公用方法的引數
                // Reads by item.Id, which is input.Id on both paths; the read comes before
                // SubmitChanges.
                view_GLLine returnItem = dc.VIewglline.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning disable IDE0059 // 不必要的指派
#pragma warning disable CA1062 // 驗證公用方法的引數
                dc.SubmitChanges();
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning restore IDE0059 // 不必要的指派

                return returnItem;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }


    }
}
