/*
 * Reads and writes phone service rows for the TLPhoneService table and its joined
 * view_TLPhoneService view, and lists the SystemIpProvider rows that FK_Provider refers to. Every
 * method builds its own data context from ConnectionData, opens it, runs one unit of work and
 * closes it in a finally block, so no connection or tracked entity is shared between calls. The
 * list methods build a WHERE text with '&' and '|' placeholders, trim the dangling ones, then turn
 * them into AND and OR. GetTuplePage pairs a full match count with one page taken through GetPage.
 * Writes stamp times from dc.CurrentTime(), and Delete sets Inactive instead of removing the row.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;
namespace TalneTor.Logic
{
    public class TLPhoneServiceLogic : BaseLogic
    {
        public TLPhoneServiceLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        /// <summary>
        /// Returns every view row for the schema with no filter and no ORDER BY, so inactive rows
        /// are included and the row order is whatever the view gives.
        /// </summary>
        public async Task<List<view_TLPhoneService>> GetList()
        {
            // The context belongs to this call only; Close in finally releases it whether the
            // query returns or throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewtlphoneservice.GetListObject(ConnectionData.Schema);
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
        /// Returns active rows, optionally matched by keyword on either of two columns, ordered by
        /// Id ascending.
        /// </summary>
        public async Task<List<view_TLPhoneService>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' is a placeholder for "AND"; it is removed below when no keyword
                // clause follows it.
                string condition = @"WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += @" (TenGoiCuoc like @Keyword | ProdiverName like @Keyword) ";
                    // The '%' wrappers make LIKE a substring match, so the keyword "abc" becomes
                    // the parameter value "%abc%".
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                // Trim comes first so the TrimEnd calls see the real last character. With no
                // keyword: "WHERE Inactive=0 &" loses its '&' and becomes "WHERE Inactive=0". With
                // "abc": the text ends in ')', so neither TrimEnd removes anything, '|' becomes OR
                // and '&' becomes AND, giving "WHERE Inactive=0 AND (TenGoiCuoc like @Keyword OR
                // ProdiverName like @Keyword)".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // The trailing '&' must be trimmed before the Replace below; after Replace it
                // would be the word AND and would stay in the SQL text.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += @" ORDER BY Id asc";
                return dc.VIewtlphoneservice.GetListObject(ConnectionData.Schema, condition, args);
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
        /// Turns a 1-based page number into a fixed page of 10 rows. A null page gives skip 0. Page
        /// 3 gives skip (3-1)*10 = 20. Page 0 or a negative page gives a negative skip, which is
        /// clamped to 0, so it returns the first page.
        /// </summary>
        public async Task<List<view_TLPhoneService>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    skip = (skip < 0) ? 0 : skip;
                }
                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns Take rows after skipping Skip rows, ordered by Id ascending and optionally
        /// filtered by keyword. Unlike GetList(keyword), this adds no Inactive condition.
        /// </summary>
        public async Task<List<view_TLPhoneService>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                object[] args = new object[0];

                if (!String.IsNullOrEmpty(keyword))
                {
                    // Trace for the keyword "abc": Trim leaves "WHERE ... like @Keyword |".
                    // TrimEnd('|') drops the last bar, and Replace turns the remaining one into
                    // OR. With no keyword the condition is empty, and only " ORDER BY Id asc" is
                    // sent.
                    condition += @" WHERE TenGoiCuoc like @Keyword | ProdiverName like @Keyword | ";
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY Id asc";

                // The "*" selects all view columns; Take and Skip go straight to
                // GetListObjectLimit with no range check here.
                return dc.VIewtlphoneservice.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// Returns one page plus the total number of matching rows, so a caller can work out the
        /// page count. For example, with 23 matches, Take 10 and Skip 20, it returns 3 rows and 23.
        /// </summary>
        public async Task<Tuple<List<view_TLPhoneService>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count comes from loading every matching row and taking list.Count. It uses
                // the same keyword LIKE on both columns as GetPage, with no Inactive filter, so
                // the total agrees with what GetPage can page through.
                List<view_TLPhoneService> list = string.IsNullOrEmpty(keyword) ? dc.VIewtlphoneservice.GetListObject(ConnectionData.Schema) : dc.VIewtlphoneservice.GetListObject(ConnectionData.Schema, @" WHERE TenGoiCuoc like @Keyword OR ProdiverName like @Keyword ", new object[] { "@Keyword", "%" + keyword + "%" });

                // GetPage builds and closes its own context, while this method's context stays
                // open until its finally block runs.
                List<view_TLPhoneService> data = await this.GetPage(keyword, Take, Skip);

                return new Tuple<List<view_TLPhoneService>, int>(data, list.Count);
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

        public async Task<List<view_TLPhoneService>> GetSameList(int Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Takes up to 10 rows whose Id differs from the given one, starting at offset 0,
                // with no ORDER BY in the condition.
                return dc.VIewtlphoneservice.GetListObjectLimit(ConnectionData.Schema, "*", @"WHERE Id<>@Id  ", take, 0, "@Id", Id);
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


        public async Task<view_TLPhoneService> GetDetails(int Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks the row up by Id in the view, so the result carries the view's joined
                // columns rather than the bare TLPhoneService entity.
                return dc.VIewtlphoneservice.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// Inserts a new active row with the caller-supplied Id and returns the entity as built
        /// here, not the view row.
        /// </summary>
        public async Task<TLPhoneService> Create(TLPhoneServiceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp is read and used for both CreateDate and ModifyDate, so on a new
                // row the two are equal.
                DateTime currentTime = dc.CurrentTime();

                TLPhoneService item = new TLPhoneService();
                item.Id = input.Id;
                item.TenGoiCuoc = input.TenGoiCuoc;
                item.ThanhToan = input.ThanhToan;
                item.TienCuocCoDinh = input.TienCuocCoDinh;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.ModifyDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.Inactive = false;
                item.FK_Provider = input.FK_Provider;

                dc.TLphoneservice.InsertOnSubmit(ConnectionData.Schema, item);
                // InsertOnSubmit only queues the row; SubmitChanges writes it before the context
                // is closed.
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
        /// Returns false when no row has the given Id; otherwise it overwrites the editable fields
        /// and returns true. CreateDate, CreateUser and Inactive are left as stored.
        /// </summary>
        public async Task<bool> Update(int Id, TLPhoneServiceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                TLPhoneService item = dc.TLphoneservice.GetObject(ConnectionData.Schema, Id);

                if (item != null)
                {
                    // The Id argument is used only for the lookup; the entity's Id is then set
                    // from input.Id.
                    item.Id = input.Id;

                    item.TenGoiCuoc = input.TenGoiCuoc;
                    item.ThanhToan = input.ThanhToan;
                    item.TienCuocCoDinh = input.TienCuocCoDinh;
                    item.ModifyDate = currentTime;
                    item.ModifyUser = input.ModifyUser;
                    item.FK_Provider = input.FK_Provider;

                    dc.TLphoneservice.Update(ConnectionData.Schema, item);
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
        /// Soft delete: it sets Inactive to true and keeps the row. GetList(keyword) then excludes
        /// it, while GetList(), GetPage and GetTuplePage still return it. It returns false when no
        /// row has the Id.
        /// </summary>
        public async Task<bool> Delete(int Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                TLPhoneService item = dc.TLphoneservice.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;

                    dc.TLphoneservice.Update(ConnectionData.Schema, item);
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
        /// Upsert keyed on the Id argument. If no row exists, a new one is built with CreateDate
        /// and CreateUser set; an existing row keeps its creation fields. Both paths then copy the
        /// same input fields and stamp ModifyDate.
        /// </summary>
        public async Task<view_TLPhoneService> CreateOrUpdateMasterOnly(int Id, TLPhoneServiceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool insert = false;
                TLPhoneService item = dc.TLphoneservice.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new TLPhoneService();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                //Id
                item.Id = input.Id;

                //TenGoiCuoc
                item.TenGoiCuoc = input.TenGoiCuoc;

                //ThanhToan
                item.ThanhToan = input.ThanhToan;

                //TienCuocCoDinh
                item.TienCuocCoDinh = input.TienCuocCoDinh;

                //ModifyUser
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                //FK_Provider
                item.FK_Provider = input.FK_Provider;

                // The insert flag chosen at lookup time decides between InsertOnSubmit and Update,
                // so the lookup must stay before the field copies.
                if (insert)
                {
                    dc.TLphoneservice.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.TLphoneservice.Update(ConnectionData.Schema, item);
                }
                // The returned view row is looked up by item.Id, which by this point holds
                // input.Id. This lookup runs before SubmitChanges.
                view_TLPhoneService returnItem = dc.VIewtlphoneservice.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);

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

        /// <summary>
        /// Returns the provider rows that FK_Provider values can point to, for example to fill a
        /// selection list.
        /// </summary>
        public async Task<List<SystemIpProvider>> GetMasterFK_ProviderList()
        {
            // Starts as an empty list and is replaced by the query result. If the query throws,
            // the bare throw passes the exception on, and this list is never returned.
            List<SystemIpProvider> ls = new List<SystemIpProvider>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.SYstemipprovider.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }
    }
}
