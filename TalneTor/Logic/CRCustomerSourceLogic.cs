/*
 * Serves customer-source records: reads go through the view_CRCustomerSource interface and writes
 * through the CRCustomerSource one, each scoped by ConnectionData.Schema. Every method builds its
 * own data context from ConnectionData.ConnectionString, opens it and closes it in a finally
 * block, so no connection is shared between calls. A nested call such as GetTuplePage into GetPage
 * therefore uses two connections. Writes take their timestamps from dc.CurrentTime() and take
 * effect when dc.SubmitChanges() runs. Deleting marks a row inactive rather than removing it.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class CRCustomerSourceLogic : BaseLogic
    {
        public CRCustomerSourceLogic(BaseLogicConnectionData data)
            : base(data)
        {
        }

        /// <summary>
        /// Returns every view row with no filter and no order, so rows marked inactive by Delete
        /// are included. The method has no await, so it runs synchronously and returns an already
        /// completed task.
        /// </summary>
        public async Task<List<view_CRCustomerSource>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrcustomersource.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_CRCustomerSource>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The condition is built with & and | as joiners, then trimmed and replaced. With
                // keyword "abc" it becomes "WHERE Inactive=0 AND CustomerSourceName like @keyword
                // ORDER BY CustomerSourceName asc", with @keyword bound to "%abc%". With no
                // keyword the trailing & is trimmed, leaving "WHERE Inactive=0 ORDER BY ...".
                // Unlike GetList(), this overload excludes inactive rows.
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " CustomerSourceName like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                // Trim removes the space after the final |, which TrimEnd('|') would otherwise not
                // reach.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CustomerSourceName asc";
                return dc.VIewcrcustomersource.GetListObject(ConnectionData.Schema, condition, parameters);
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

        public async Task<List<view_CRCustomerSource>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages are 1-based with a fixed size of 10: page 3 gives skip (3-1)*10 = 20. Page
                // 0 or a negative page would give a negative skip and is clamped to 0, and a null
                // page starts at the first row.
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

        public async Task<List<view_CRCustomerSource>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Without a keyword the condition is only " ORDER BY CustomerSourceName asc",
                    // so every row, inactive ones included, is paged.
                    condition += " WHERE CustomerSourceName like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CustomerSourceName asc";
                // Requests all columns ("*") and returns Take rows after skipping Skip, in
                // CustomerSourceName order.
                return dc.VIewcrcustomersource.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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

        public async Task<Tuple<List<view_CRCustomerSource>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is the count of rows matching the same keyword filter as the page.
                List<view_CRCustomerSource> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrcustomersource.GetListObject(ConnectionData.Schema)
                    : dc.VIewcrcustomersource.GetListObject(ConnectionData.Schema, " WHERE CustomerSourceName like @keyword ", new object[] { "@keyword", "%" + keyword + "%" });
                // GetPage opens a second data context of its own, so the count and the page come
                // from two separate queries. The count loads every matching row into memory and
                // takes list.Count. Inactive rows are counted, as they are in GetPage.
                List<view_CRCustomerSource> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_CRCustomerSource>, int>(data, list.Count);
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

        public async Task<List<view_CRCustomerSource>> GetSameList(Guid CustomerSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns up to 10 rows other than the given one, starting at the first row. The
                // condition has no ORDER BY.
                int take = 10;
                return dc.VIewcrcustomersource.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE CustomerSourceId<>@CustomerSourceId  ", take, 0, "@CustomerSourceId", CustomerSourceId);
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

        public async Task<view_CRCustomerSource> GetDetails(Guid CustomerSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrcustomersource.GetObject(ConnectionData.Schema, " WHERE CustomerSourceId=@CustomerSourceId ", "@CustomerSourceId", CustomerSourceId);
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

        public async Task<CRCustomerSource> Create(CRCustomerSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Creation and modification share one timestamp from the data context, so
                // CreateDate equals ModifyDate on a new row.
                DateTime currentTime = dc.CurrentTime();
                CRCustomerSource item = new CRCustomerSource();
                // The id is generated here rather than taken from the input, and the returned item
                // carries it.
                item.CustomerSourceId = Guid.NewGuid();
                item.CustomerSourceName = input.CustomerSourceName;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.inactive = false;
                item.TextColor = input.TextColor;
                item.BackColor = input.BackColor;
                dc.CRcustomersource.InsertOnSubmit(ConnectionData.Schema, item);
                // InsertOnSubmit queues the insert and SubmitChanges commits it. An exception from
                // either is rethrown, and the context is still closed.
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

        public async Task<bool> Update(Guid CustomerSourceId, CRCustomerSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // Loads the row by its key. If nothing comes back, the method returns false
                // without writing. CreateUser, CreateDate and inactive keep their loaded values,
                // so updating a deleted row does not reactivate it.
                CRCustomerSource item = dc.CRcustomersource.GetObject(ConnectionData.Schema, CustomerSourceId);
                if (item != null)
                {
                    item.CustomerSourceName = input.CustomerSourceName;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.TextColor = input.TextColor;
                    item.BackColor = input.BackColor;
                    dc.CRcustomersource.Update(ConnectionData.Schema, item);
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

        public async Task<bool> Delete(Guid CustomerSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                CRCustomerSource item = dc.CRcustomersource.GetObject(ConnectionData.Schema, CustomerSourceId);
                if (item != null)
                {
                    // This is a soft delete: the row stays and only inactive is set. That hides
                    // the row from GetList(keyword) but not from GetList(), GetPage or GetDetails.
                    // ModifyUser and ModifyDate are left unchanged.
                    item.inactive = true;
                    dc.CRcustomersource.Update(ConnectionData.Schema, item);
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

        public async Task<view_CRCustomerSource> CreateOrUpdateMasterOnly(Guid CustomerSourceId, CRCustomerSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                CRCustomerSource item = dc.CRcustomersource.GetObject(ConnectionData.Schema, CustomerSourceId);
                // When no row has the given id, a fresh Guid is generated instead of reusing
                // CustomerSourceId, so the returned row's id can differ from the one passed in.
                if (item == null)
                {
                    insert = true;
                    item = new CRCustomerSource();
                    item.CustomerSourceId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.CustomerSourceName = input.CustomerSourceName;
                // ModifyDate is set on both paths, and inactive is never set here.
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.TextColor = input.TextColor;
                item.BackColor = input.BackColor;

                if (insert) dc.CRcustomersource.InsertOnSubmit(ConnectionData.Schema, item);
                else dc.CRcustomersource.Update(ConnectionData.Schema, item);

                // The view row is looked up by item.CustomerSourceId, which is the new id on
                // insert, through the same open context. SubmitChanges runs after this read.
                view_CRCustomerSource returnItem = dc.VIewcrcustomersource.GetObject(ConnectionData.Schema, " WHERE CustomerSourceId=@CustomerSourceId ", "@CustomerSourceId", item.CustomerSourceId);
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
