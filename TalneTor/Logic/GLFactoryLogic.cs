/*
 * Reads and writes factory records through a data context that each public method creates, opens
 * and closes in its own finally block, so no connection outlives a call, even when the call
 * throws. Reads use the view_GLFactory view, and writes go to the GLFactory table and are
 * persisted with SubmitChanges. The page-number GetPage works out Take and Skip and hands them to
 * the Take/Skip overload, and GetTuplePage pairs that page with a separately loaded count.
 * Deleting a factory sets Inactive instead of removing the row, and only GetList(keyword) filters
 * those rows out.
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
    /// Keeps no state beyond the connection data handed to BaseLogic; ConnectionString and Schema
    /// are read again on every call.
    /// </summary>
    public class GLFactoryLogic : BaseLogic
    {
        public GLFactoryLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Unfiltered, so inactive factories are included, unlike GetList(keyword).
        /// </summary>
        public async Task<List<view_GLFactory>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglfactory.GetListObject(ConnectionData.Schema);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }
        public async Task<List<view_GLFactory>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The Inactive filter is always present, so this overload returns active rows
                // only; with no keyword the trailing & is stripped later and WHERE Inactive=0
                // stands alone.
                string condition = "WHERE "
                     + nameof(GLFactory.Inactive) + "=0" + " &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword travels as the @keyword parameter, and the % wildcards are
                    // joined around it in SQL, which makes this a contains match.
                    condition += " " + nameof(GLFactory.FactoryName) + " like N'%' + @keyword + '%'" + " | ";
                    // Parameters are a flat array of a name followed by its value; with no keyword
                    // it stays empty.
                    parameters = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim(); //xóa kí tự trắng đầu cuối ko bắt buộc
                condition = condition.TrimEnd('|');//trim kí tự | cuối
                condition = condition.Replace("|", "OR");
                // This must run before the & is replaced, or a call with no keyword would end in a
                // dangling AND.
                condition = condition.TrimEnd('&');//trim kí tự & cuối
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY FactoryId asc";
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglfactory.GetListObject(ConnectionData.Schema, condition, parameters);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }

        }

        //Method Page dành cho quickquery
        public async Task<List<view_GLFactory>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages are 1-based with a fixed size of 10: page 1 gives Skip 0 and page 3 gives
                // (3 - 1) * 10 = 20. Page 0 would give -10, which the clamp turns into 0, and a
                // null page also gets the first page.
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
        public async Task<List<view_GLFactory>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts empty, so with no keyword the query has no WHERE and pages over every
                // view row, inactive ones included.
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // With a keyword, Trim drops the leading space and TrimEnd('|') drops the
                    // trailing separator, which leaves a single condition, so the Replace to OR
                    // changes nothing.
                    condition +=
                         " WHERE "
                         + nameof(GLFactory.FactoryName) + " like N'%' + @keyword + '%'" + "|";
                    parameters = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim(); //xóa kí tự trắng đầu cuối ko bắt buộc
                condition = condition.TrimEnd('|');//trim kí tự | cuối
                condition = condition.Replace("|", "OR");

                // With no keyword this becomes the whole condition; the leading space keeps it
                // apart from any WHERE text. A fixed order keeps Skip and Take consistent from one
                // page to the next.
                condition += " ORDER BY FactoryId asc";
#pragma warning disable CA1062 // 驗證公用方法的引數
                // Take and Skip are passed on as given; only the page-number overload clamps Skip.
                return dc.VIewglfactory.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Returns one page plus a total. The total counts the rows in the view matching the
        /// keyword, ignoring Inactive, as the page does.
        /// </summary>
        public async Task<Tuple<List<view_GLFactory>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {

            // This context serves only the count; GetPage opens a second one for the rows.
            // Example: with 25 matching rows, Take 10 and Skip 20, data holds 5 rows and the count
            // is 25.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                // The count comes from loading every matching row and reading list.Count, so the
                // work grows with the number of matches and not with the page size.
                List<view_GLFactory> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewglfactory.GetListObject(ConnectionData.Schema)
                    : dc.VIewglfactory.GetListObject(ConnectionData.Schema, "WHERE FactoryName like N'%' + @keyword + '%'", "@keyword", keyword);
#pragma warning restore CA1062 // 驗證公用方法的引數
                List<view_GLFactory> data = await GetPage(keyword, Take, Skip);

                return Tuple.Create(data, list.Count);

            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }
        /// <summary>
        /// Returns up to 10 view rows whose FactoryId differs from the one given, with no ordering
        /// and no Inactive filter.
        /// </summary>
        public async Task<List<view_GLFactory>> GetSameList(Guid FactoryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewglfactory.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE "
                    + " FactoryId<>@FactoryId " + " ", take, 0, "@FactoryId", FactoryId);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// No Inactive filter, so soft-deleted factories can still be read here.
        /// </summary>
        public async Task<view_GLFactory> GetDetails(Guid FactoryId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglfactory.GetObject(ConnectionData.Schema, " WHERE FactoryId=@FactoryId ", "@FactoryId", FactoryId);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Always generates a new Guid key and marks the row active. One dc.CurrentTime() value
        /// stamps both CreateDate and MofifyDate, so the two are equal on a new row. Returns the
        /// inserted object itself, not a row read back from the view.
        /// </summary>
        public async Task<GLFactory> Create(GLFactoryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                GLFactory item = new GLFactory();

                item.FactoryId = Guid.NewGuid();
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.FactoryName = input.FactoryName;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.FK_OrgranizationId = input.FK_OrgranizationId;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.Location = input.Location;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.Note = input.Note;
#pragma warning restore CS0618 // 類型或成員已經過變更
                item.Inactive = false;
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.CreateUser = input.CreateUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                item.CreateDate = currentTime;
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.MofifyUser = input.MofifyUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                item.MofifyDate = currentTime;

#pragma warning disable CA1062 // 驗證公用方法的引數
                dc.GLfactory.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Overwrites only the editable fields. FactoryId, CreateUser, CreateDate and Inactive keep
        /// their stored values, so an update does not reactivate a deleted factory. Returns false
        /// without writing when no row has that key.
        /// </summary>
        public async Task<bool> Update(Guid FactoryId, GLFactoryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

#pragma warning disable CA1062 // 驗證公用方法的引數
                GLFactory item = dc.GLfactory.GetObject(ConnectionData.Schema, FactoryId);
#pragma warning restore CA1062 // 驗證公用方法的引數
                if (item != null)
                {

#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.FactoryName = input.FactoryName;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.FK_OrgranizationId = input.FK_OrgranizationId;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.Location = input.Location;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.Note = input.Note;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.MofifyUser = input.MofifyUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                    item.MofifyDate = currentTime;

#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLfactory.Update(ConnectionData.Schema, item);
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
        /// Soft delete: after this, GetList(keyword) no longer returns the row, but GetList(), both
        /// GetPage overloads and GetDetails still do. Returns false when the key is not found.
        /// </summary>
        public async Task<bool> Delete(Guid FactoryId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                GLFactory item = dc.GLfactory.GetObject(ConnectionData.Schema, FactoryId);
#pragma warning restore CA1062 // 驗證公用方法的引數
                if (item != null)
                {
                    //xóa 1 row
                    item.Inactive = true;

#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLfactory.Update(ConnectionData.Schema, item);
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
        public async Task<view_GLFactory> CreateOrUpdateMasterOnly(Guid FactoryId, GLFactoryLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
#pragma warning disable CA1062 // 驗證公用方法的引數
                GLFactory item = dc.GLfactory.GetObject(ConnectionData.Schema, FactoryId);
#pragma warning restore CA1062 // 驗證公用方法的引數
                // A missing row is created rather than reported; the FactoryId argument is used
                // only for the lookup, and the new row gets a fresh Guid.
                if (item == null)
                {
                    insert = true;
                    item = new GLFactory();
                    item.FactoryId = Guid.NewGuid();
                    // CreateDate is stamped only on insert.
                    item.CreateDate = currentTime;
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.CreateUser = input.CreateUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                }
#pragma warning disable CS0618 // 類型或成員已經過變更
                // These run on both paths. Inactive is never assigned here, so a new row keeps
                // GLFactory's default and an existing row keeps its stored state.
                item.FactoryName = input.FactoryName;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.FK_OrgranizationId = input.FK_OrgranizationId;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.Location = input.Location;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.Note = input.Note;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.MofifyUser = input.MofifyUser;
                item.MofifyDate = currentTime;
#pragma warning restore CS0618 // 類型或成員已經過變更

                if (insert)
                {
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLfactory.InsertOnSubmit(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數

                }
                else
                {
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLfactory.Update(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數
                }

#pragma warning disable CA1062 // 驗證公用方法的引數
                // Reads by item.FactoryId, which on the insert path is the generated Guid and not
                // the argument; this read comes before SubmitChanges.
                view_GLFactory returnItem = dc.VIewglfactory.GetObject(ConnectionData.Schema, " WHERE FactoryId=@FactoryId ", "@FactoryId", item.FactoryId);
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

        //Master
        public async Task<List<HROrganization>> GetMasterFK_OrgranizationIdList() //kiểu khóa ngoại
        {
            // The empty list is replaced by the query result, which holds every HROrganization row
            // in the schema with no filter or ordering.
            List<HROrganization> ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                ls = dc.HRorganization.GetListObject(ConnectionData.Schema);
#pragma warning restore CA1062 // 驗證公用方法的引數

                return ls;
            }
            catch (Exception) { throw; }
            finally { dc.Close(); }


        }



    }
}
