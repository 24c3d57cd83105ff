/*
 * Reads and writes SysServerMaintenance records, querying through the view_SysServerMaintenance
 * view and changing rows through the SysServerMaintenance table, and also loads the SysServer
 * list. Each method opens its own data context built from ConnectionData.ConnectionString, passes
 * ConnectionData.Schema to every query and closes the context in a finally block. Keyword searches
 * match ServerName with a %keyword% LIKE pattern and sort by CreateDate, oldest first. These
 * queries use no inactive flag: Delete removes the row, and new records get a generated Guid key
 * and a CreateDate from the data context's CurrentTime.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class SysServerMaintenanceLogic : BaseLogic
    {
        public SysServerMaintenanceLogic(BaseLogicConnectionData data) : base(data) { }

		/// <summary>
		/// Returns the view rows with no condition passed.
		/// </summary>
		public async Task<List<view_SysServerMaintenance>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsysservermaintenance.GetListObject(ConnectionData.Schema);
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
		
		public async Task<List<view_SysServerMaintenance>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE 1=1 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " ServerName like @Keyword | ";
                    // The keyword is only placed in the parameter array, so '&' or '|' inside it
                    // is never replaced. The % signs match it anywhere in ServerName.
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
				// Trim runs first so that the trailing '|' is the last character and TrimEnd can
				// remove it.
				condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";
                return dc.VIewsysservermaintenance.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Fixed page size of 10. Page 2 gives skip 10, and null, zero or negative pages are
        /// clamped to skip 0.
        /// </summary>
        public async Task<List<view_SysServerMaintenance>> GetPage(string? keyword, int ? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = (skip < 0 ? 0 : skip);
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Applies the same filter as GetList(keyword), written as an optional WHERE, so an empty
        /// keyword selects all rows. Results are ordered by CreateDate ascending, taking Take rows
        /// after Skip.
        /// </summary>
        public async Task<List<view_SysServerMaintenance>> GetPage(string? keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE ServerName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
				condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";
                return dc.VIewsysservermaintenance.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// The total comes from GetList(keyword), which applies the same ServerName filter as
        /// GetPage, so the count matches the set being paged. For example, 12 matches with Take 10
        /// and Skip 10 give a 2-row page and a count of 12. A null or empty keyword counts every
        /// row, and both calls open their own data contexts.
        /// </summary>
        public async Task<Tuple<List<view_SysServerMaintenance>, int>> GetTuplePage(string? keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_SysServerMaintenance> list = await GetList(keyword);
                List<view_SysServerMaintenance> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_SysServerMaintenance>, int>(data, list.Count);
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
        /// Returns up to 10 records other than the given MaintenanceId, starting at skip 0, with no
        /// ORDER BY.
        /// </summary>
        public async Task<List<view_SysServerMaintenance>> GetSameList(Guid MaintenanceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewsysservermaintenance.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE MaintenanceId<>@MaintenanceId  ", take, 0, "@MaintenanceId", MaintenanceId);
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

        public async Task<view_SysServerMaintenance> GetDetails(Guid MaintenanceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsysservermaintenance.GetObject(ConnectionData.Schema, " WHERE MaintenanceId=@MaintenanceId ", "@MaintenanceId", MaintenanceId);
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
        /// Generates the MaintenanceId here. CreateDate is CurrentTime, CreateBy and the other
        /// fields are copied from input, and the returned object is the one built here.
        /// </summary>
        public async Task<SysServerMaintenance> Create(SysServerMaintenanceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				DateTime currentTime = dc.CurrentTime();
                SysServerMaintenance item = new SysServerMaintenance();

                item.MaintenanceId = Guid.NewGuid();
                item.CreateDate = currentTime;
                item.CreateBy = input.CreateBy;
                item.Content = input.Content;
                item.Reason = input.Reason;
                item.FK_SeverId = input.FK_SeverId;
                item.FK_MaintenenceType = input.FK_MaintenenceType;
                
                dc.SYsservermaintenance.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Changes only Content, Reason, FK_SeverId and FK_MaintenenceType of the record found by
        /// MaintenanceId, leaving MaintenanceId, CreateDate and CreateBy as they were. Returns
        /// false when no record matches.
        /// </summary>
        public async Task<bool> Update(Guid MaintenanceId, SysServerMaintenanceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				DateTime currentTime = dc.CurrentTime();
                var item = dc.SYsservermaintenance.GetObject(ConnectionData.Schema, MaintenanceId);
                if (item != null)
                {
                    item.Content = input.Content;
                    item.Reason = input.Reason;
                    item.FK_SeverId = input.FK_SeverId;
                    item.FK_MaintenenceType = input.FK_MaintenenceType;

                    dc.SYsservermaintenance.Update(ConnectionData.Schema, item);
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
        /// Hard delete. The lookup only decides the return value, false for an unknown id, and the
        /// row is then removed by id through DeleteOnSubmit and SubmitChanges.
        /// </summary>
        public async Task<bool> Delete(Guid MaintenanceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SysServerMaintenance? item = dc.SYsservermaintenance.GetObject(ConnectionData.Schema, MaintenanceId);
                if (item != null)
                {
                    dc.SYsservermaintenance.DeleteOnSubmit(ConnectionData.Schema, MaintenanceId);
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
        /// Updates the record found by MaintenanceId, or inserts a new one with a fresh Guid,
        /// CreateDate and CreateBy when none is found. The view row returned is looked up by the
        /// item's MaintenanceId, which after an insert is the generated Guid rather than the
        /// argument.
        /// </summary>
        public async Task<view_SysServerMaintenance> CreateOrUpdateMasterOnly(Guid MaintenanceId, SysServerMaintenanceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                SysServerMaintenance? item = dc.SYsservermaintenance.GetObject(ConnectionData.Schema, MaintenanceId);
                if (item == null)
                {
                    insert = true;
                    item = new SysServerMaintenance();
                    item.MaintenanceId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateBy = input.CreateBy;
                }
                // These four fields are set on both paths, so an update replaces them with input
                // values even when those are empty.
                item.Content = input.Content;
                item.Reason = input.Reason;
                item.FK_SeverId = input.FK_SeverId;
                item.FK_MaintenenceType = input.FK_MaintenenceType;

                if (insert)
                {
                    dc.SYsservermaintenance.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.SYsservermaintenance.Update(ConnectionData.Schema, item);
                }
                view_SysServerMaintenance returnItem = dc.VIewsysservermaintenance.GetObject(ConnectionData.Schema, " WHERE MaintenanceId=@MaintenanceId ", "@MaintenanceId", item.MaintenanceId);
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
        /// Returns the SysServer table rows with no condition passed. Any exception is rethrown
        /// with 'throw;', so ls is returned only after a successful load.
        /// </summary>
        public async Task<List<SysServer>> GetMasterFK_SeverIdList()
        {
            List<SysServer> ls = new List<SysServer>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.SYsserver.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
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
