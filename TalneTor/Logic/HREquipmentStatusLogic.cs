/*
 * Reads and writes equipment status records: queries go through the view_HREquipmentStatus view,
 * and writes go through the HREquipmentStatus table, all under the connection string and schema
 * held in the base class's ConnectionData. Each method that touches the database creates its own
 * data context, opens it, does its work and closes it in a finally block, so no context is shared
 * between calls. Keyword searches build WHERE text with '|' and '&' placeholder markers that are
 * trimmed and turned into OR and AND, while the keyword itself goes in as the @Keyword parameter.
 * Deletion only sets Inactive, and CreateOrUpdateMasterOnly chooses between insert and update by
 * looking the ID up first.
 */
using ElleDor;
using TalneTor.Logic;
using ElleDor.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class HREquipmentStatusLogic : BaseLogic
    {

        /// <summary>
        /// Hands the connection data to BaseLogic, which exposes it as ConnectionData; every method
        /// here reads its connection string and schema from there.
        /// </summary>
        public HREquipmentStatusLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Passes no condition, so unlike GetList(keyword) this does not leave out Inactive rows.
        /// </summary>
        public async Task<List<view_HREquipmentStatus>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrequipmentstatus.GetListObject(this.ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on exception alike, so the context opened above is closed on
                // every path.
                dc.Close();
            }
        }
        public async Task<List<view_HREquipmentStatus>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' and '|' are placeholders: each clause ends with one so another
                // can be appended, and the trims below strip the last one before the rest become
                // AND and OR.
                string condition = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " StatusName like @Keyword | ";
                    // Args are name/value pairs, and the keyword is wrapped in % for a contains
                    // match without entering the SQL text; for example, "ab" becomes "%ab%".
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                // With keyword "ab" the text ends in "|", which is cut, and '&' becomes AND,
                // giving "WHERE Inactive=0 AND StatusName like @Keyword ORDER BY ShortCode asc".
                // With no keyword it ends in "&", which the TrimEnd below removes, leaving "WHERE
                // Inactive=0 ORDER BY ShortCode asc".
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd(new char[] { '&' });
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY ShortCode asc";
                return dc.VIewhrequipmentstatus.GetListObject(this.ConnectionData.Schema, condition, args);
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
        /// Turns a 1-based page number into skip = (page - 1) * 10 with a fixed page size of 10.
        /// Page 3 skips 20, page 1 or null skips 0, and page 0 or a negative page gives a negative
        /// skip that is clamped to 0.
        /// </summary>
        public async Task<List<view_HREquipmentStatus>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = ((int)page - 1) * take;
                    skip = (skip < 0) ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike GetList(keyword), no Inactive filter is added here, so Inactive rows can appear
        /// in pages. An empty keyword leaves the condition as just " ORDER BY ShortCode asc", and
        /// all columns ("*") are requested.
        /// </summary>
        public async Task<List<view_HREquipmentStatus>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE StatusName like @Keyword | ";
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY ShortCode asc";
                return dc.VIewhrequipmentstatus.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        public async Task<Tuple<List<view_HREquipmentStatus>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count comes from the view rows matching the keyword, as in GetPage. It
                // is returned as the second item next to the requested page.
                List<view_HREquipmentStatus> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrequipmentstatus.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewhrequipmentstatus.GetListObject(this.ConnectionData.Schema, "WHERE StatusName like @Keyword", "@Keyword", "%" + keyword + "%");
                // GetPage opens a second data context of its own while this one is still open;
                // this one is closed only in the finally below.
                List<view_HREquipmentStatus> data = await GetPage(keyword, Take, Skip);
                // The count is the size of the full matching list, not of the page, so with 23
                // matches and Take 10 the page holds at most 10 rows while the count is 23.
                return new Tuple<List<view_HREquipmentStatus>, int>(data, list.Count);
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
        /// Returns up to 10 view rows whose EquipmentStatusID differs from the given one. No ORDER
        /// BY or Inactive condition is passed, so this code does not fix which ten rows come back.
        /// </summary>
        public async Task<List<view_HREquipmentStatus>> GetSameList(Guid EquipmentStatusID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewhrequipmentstatus.GetListObjectLimit(this.ConnectionData.Schema, "*",
                "WHERE EquipmentStatusID<>@EquipmentStatusID  "
                , take, 0
                , "@EquipmentStatusID", EquipmentStatusID);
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
        public async Task<view_HREquipmentStatus> GetDetails(Guid EquipmentStatusID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrequipmentstatus.GetObject(this.ConnectionData.Schema
                , " WHERE EquipmentStatusID=@EquipmentStatusID "
                , "@EquipmentStatusID", EquipmentStatusID);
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
        /// The ID is generated here with Guid.NewGuid. CreatedDate and LastModifyDate share one
        /// value from the context's CurrentTime, and Inactive starts false. The returned object is
        /// the table entity, not the view row.
        /// </summary>
        public async Task<HREquipmentStatus> Create(HREquipmentStatusLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                HREquipmentStatus item = new HREquipmentStatus();
                item.EquipmentStatusID = Guid.NewGuid();
                item.ShortCode = input.ShortCode;
				item.StatusName = input.StatusName;
				item.TypeStatus = input.TypeStatus;
				item.CreatedDate = currentTime;
				item.CreateUser = input.CreateUser;
				item.LastModifyDate = currentTime;
				item.LastModifyUser = input.LastModifyUser;
				item.Inactive = false;
				item.RowVersion = input.RowVersion;
				dc.HRequipmentstatus.InsertOnSubmit(this.ConnectionData.Schema, item);
                // Commits the pending insert; if it throws, the exception is rethrown and the
                // finally still closes the context.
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
        /// Returns false without writing when no row has the ID. CreatedDate, CreateUser and
        /// Inactive keep their stored values, so an update does not reactivate a deleted row.
        /// </summary>
        public async Task<bool> Update(Guid EquipmentStatusID, HREquipmentStatusLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                HREquipmentStatus item = dc.HRequipmentstatus.GetObject(this.ConnectionData.Schema, EquipmentStatusID);
                if (item != null)
                {
                    item.ShortCode = input.ShortCode;
					item.StatusName = input.StatusName;
					item.TypeStatus = input.TypeStatus;
					// Unlike Create, this timestamp comes from DateTime.Now in this process, not
					// from the context's CurrentTime read above.
					item.LastModifyDate = DateTime.Now;
					item.LastModifyUser = input.LastModifyUser;
					item.RowVersion = input.RowVersion;
					dc.HRequipmentstatus.Update(this.ConnectionData.Schema, item);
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
        /// The row stays in place and only Inactive is set to true. GetList(keyword) then hides it,
        /// while GetList(), GetPage and GetSameList pass no Inactive condition. Returns false if
        /// the ID is not found.
        /// </summary>
        public async Task<bool> Delete(Guid EquipmentStatusID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HREquipmentStatus item = dc.HRequipmentstatus.GetObject(this.ConnectionData.Schema, EquipmentStatusID);
                if (item != null)
                {

                    item.Inactive = true;
                    dc.HRequipmentstatus.Update(this.ConnectionData.Schema, item);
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
        /// When no row has the given EquipmentStatusID, a new row is built with a fresh Guid rather
        /// than that ID, and only in that case are CreatedDate and CreateUser set. Inactive is not
        /// assigned on either path, unlike in Create.
        /// </summary>
        public async Task<view_HREquipmentStatus> CreateOrUpdateMasterOnly(Guid EquipmentStatusID, HREquipmentStatusLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                HREquipmentStatus item = dc.HRequipmentstatus.GetObject(this.ConnectionData.Schema, EquipmentStatusID);
                if (item == null)
                {
                    insert = true;
                    item = new HREquipmentStatus();
                    item.EquipmentStatusID = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.ShortCode = input.ShortCode;
				item.StatusName = input.StatusName;
				item.TypeStatus = input.TypeStatus;
				item.LastModifyUser = input.LastModifyUser;
				item.LastModifyDate = currentTime;
				item.RowVersion = input.RowVersion;
				if (insert)
                {
                    dc.HRequipmentstatus.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRequipmentstatus.Update(this.ConnectionData.Schema, item);
                }
                // The view row is looked up by item.EquipmentStatusID, so an insert uses the newly
                // generated ID. This read runs before the SubmitChanges call below.
                view_HREquipmentStatus returnItem = dc.VIewhrequipmentstatus.GetObject(this.ConnectionData.Schema
                , " WHERE EquipmentStatusID=@EquipmentStatusID "
                , "@EquipmentStatusID", item.EquipmentStatusID);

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
