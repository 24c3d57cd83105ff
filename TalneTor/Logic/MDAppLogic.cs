/*
 * Reads, pages, creates, updates and soft-deletes app records, and loads the lookup lists and
 * distribution rows that go with them, through an IDataContext built from
 * ConnectionData.ConnectionString. Every method creates its own context, opens it, runs its
 * queries against ConnectionData.Schema and closes it in a finally block, so no connection or
 * state is shared between calls. Filters are passed as raw SQL fragments, with parameter names and
 * values given in pairs after them. Reads go through the view_MDApp view, while writes go through
 * the MDApp table.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class MDAppLogic : BaseLogic
    {
        public MDAppLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the view with no condition, so inactive apps are included; the
        /// method has no await, so it runs to completion before the task is returned.
        /// </summary>
        public async Task<List<ElleDor.view_MDApp>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmdapp.GetListObject(ConnectionData.Schema);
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
        /// Returns active apps ordered by name, optionally narrowed to names containing the
        /// keyword.
        /// </summary>
        public async Task<List<ElleDor.view_MDApp>> GetList(string keyword)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The condition is written with '&' and '|' as placeholders for AND and OR. Stray
                // ones at the end are trimmed before the placeholders are swapped for SQL words.
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is bound as a parameter and joined to the wildcards inside SQL,
                    // so it is never pasted into the string. A keyword of "ab" matches names such
                    // as "Tab Manager".
                    condition += " AppName like N'%' + @keyword + '%' | ";
                    // Same name-then-value layout as the inline parameters passed by the other
                    // queries here.
                    parameters = new object[] { "@keyword", keyword };
                }
           
                // Without a keyword, "WHERE Inactive=0 &" loses its trailing '&' and becomes
                // "WHERE Inactive=0". With a keyword, the trailing '|' is trimmed first, and the
                // remaining '&' then becomes AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY AppName asc";
                return dc.VIewmdapp.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Converts a 1-based page number into a skip of 10 rows per page. For example, page 3
        /// gives skip = (3-1)*10 = 20. A null page gives skip 0.
        /// </summary>
        public async Task<List<ElleDor.view_MDApp>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = (int)((page - 1) * take);
                    // Page 0 or a negative page would give a negative skip (page 0 gives -10), so
                    // it is clamped to 0 and returns the first page.
                    skip = skip < 0 ? 0 : skip;
                }
                return  await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {

                throw ex;
            }          
        }
        /// <summary>
        /// Pages through the view ordered by AppName. Unlike GetList(keyword), this query has no
        /// Inactive filter, so soft-deleted apps appear in the pages.
        /// </summary>
        public async Task<List<ElleDor.view_MDApp>> GetPage(string keyword, int Take, int Skip)
        {
    
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // With no keyword the condition stays empty and the query carries only the ORDER
                // BY clause.
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE AppName like N'%' + @keyword + '%' | ";
                    parameters = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                // Only a single trailing '|' can occur here, so trimming it is enough and the
                // following Replace finds nothing to change.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY AppName asc";
                // "*" selects all columns. Take and Skip are passed through unchanged, so the
                // caller decides the page size here.
                return dc.VIewmdapp.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Returns one page together with the total number of matching rows, which lets a caller
        /// work out how many pages there are.
        /// </summary>
        public async Task<Tuple<List<ElleDor.view_MDApp>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total counts the rows the keyword matches, with no Inactive filter.
                List<ElleDor.view_MDApp> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewmdapp.GetListObject(ConnectionData.Schema)
                    : dc.VIewmdapp.GetListObject(ConnectionData.Schema, "WHERE AppName like N'%' + @keyword + '%'", "@keyword", keyword);
                // GetPage opens its own second context, so this call uses two connections at once.
                // The count above is taken by loading every matching row and counting them in
                // memory.
                List<ElleDor.view_MDApp> data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<ElleDor.view_MDApp>, int>(data,list.Count);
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
        /// Returns up to 10 rows other than the given app, with no ordering and no Inactive filter.
        /// Which 10 come back is therefore left to the database.
        /// </summary>
        public async Task<List<ElleDor.view_MDApp>> GetSameList(Guid AppId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewmdapp.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE AppId<>@AppId  ", take,0, "@AppId", AppId);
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
        /// Looks up a single view row by its AppId.
        /// </summary>
        public async Task<view_MDApp> GetDetails(Guid AppId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmdapp.GetObject(ConnectionData.Schema, " WHERE AppId=@AppId ", "@AppId", AppId);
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
        /// Builds a new app row with a fresh Guid and Inactive set to false, then inserts and
        /// commits it in the same context.
        /// </summary>
        public async Task<MDApp> Create(MDAppLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                MDApp item = new MDApp();
                item.AppId = Guid.NewGuid();
                item.AppName = input.AppName;
                item.BundleId = input.BundleId;
                item.BundleIdentifier = input.BundleIdentifier;
                item.Version = input.Version;
                item.DownloadLink = input.DownloadLink;
                item.StoreLink = input.StoreLink;
                item.License = input.License;
                item.FK_MDPlatformType = input.FK_MDPlatformType;
                item.FK_MDAppType= input.FK_MDAppType;
                item.Inactive = false;
                dc.MDapp.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                // The object returned is the one built here, so its AppId is the generated Guid
                // the caller needs for later calls.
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
        /// Overwrites the editable fields of an existing app and returns false when no row has that
        /// AppId. Inactive is not changed, so a soft-deleted app stays inactive after an update.
        /// </summary>
        public async Task<bool> Update(Guid AppId, MDAppLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                MDApp item = dc.MDapp.GetObject(ConnectionData.Schema, AppId);
                if (item != null)
                {
                    item.AppName = input.AppName;
                    item.BundleId = input.BundleId;
                    item.BundleIdentifier = input.BundleIdentifier;
                    item.Version = input.Version;
                    item.DownloadLink = input.DownloadLink;
                    item.StoreLink = input.StoreLink;
                    item.License = input.License;
                    item.FK_MDPlatformType = input.FK_MDPlatformType;
                    item.FK_MDAppType = input.FK_MDAppType;
                    dc.MDapp.Update(ConnectionData.Schema, item);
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
        /// Performs a soft delete: the row stays in the table with Inactive set to true. The method
        /// returns false only when no row has that AppId, so deleting an app that is already
        /// inactive still returns true.
        /// </summary>
        public async Task<bool> Delete(Guid AppId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                MDApp item = dc.MDapp.GetObject(ConnectionData.Schema, AppId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.MDapp.Update(ConnectionData.Schema, item);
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
        /// Updates the app when AppId exists and otherwise inserts a new one, then returns the
        /// matching view row.
        /// </summary>
        public async Task<view_MDApp> CreateOrUpdateMasterOnly(Guid AppId, MDAppLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                MDApp item = dc.MDapp.GetObject(ConnectionData.Schema, AppId);

                if (item == null)
                {
                    insert = true;
                    item = new MDApp();
                    // A new row gets a freshly generated Guid rather than the AppId that was
                    // passed in, so callers must read the id from the returned row.
                    item.AppId = Guid.NewGuid();
                }
                item.AppName = input.AppName;
                item.BundleId = input.BundleId;
                item.BundleIdentifier = input.BundleIdentifier;
                item.Version = input.Version;
                item.DownloadLink = input.DownloadLink;
                item.StoreLink = input.StoreLink;
                item.License = input.License;
                item.FK_MDPlatformType = input.FK_MDPlatformType;
                item.FK_MDAppType = input.FK_MDAppType;

                if (insert)
                {
                    dc.MDapp.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.MDapp.Update(ConnectionData.Schema, item);
                }
                // The lookup uses item.AppId, which for an insert is the new Guid. The view is
                // queried before SubmitChanges is called on the next line.
                view_MDApp returnItem = dc.VIewmdapp.GetObject(ConnectionData.Schema, " WHERE AppId=@AppId ", "@AppId", item.AppId);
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
        /// Returns all platform types without filtering them. The app-type list below, by contrast,
        /// keeps only rows with Inactive = 0.
        /// </summary>
        public async Task<List<MDPlatformType>> GetMasterFK_MDPlatformTypeList()
        {
            List<MDPlatformType> ls = new List<MDPlatformType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
               
                ls = dc.MDplatformtype.GetListObject(ConnectionData.Schema);
              
            }
            catch (Exception)
            {
                // The bare throw rethrows the exception and keeps its original stack trace. The
                // finally block still closes the context.
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }
        public async Task<List<MDAppType>> GetMasterFK_MDAppTypeList()
        {
            List<MDAppType> ls = new List<MDAppType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                ls = dc.MDapptype.GetListObject(ConnectionData.Schema,"where Inactive = 0");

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


        #region Device distribution
        /// <summary>
        /// Returns the active device groups that apps can be distributed to.
        /// </summary>
        public async Task<List<MDDeviceGroup>> GetDeviceGroupList()
        {
            List<MDDeviceGroup> ls = new List<MDDeviceGroup>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                ls = dc.MDdevicegroup.GetListObject(ConnectionData.Schema, "where Inactive = 0");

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

        /// <summary>
        /// Removes the link between an app and a device group. This is a hard delete, unlike
        /// Delete, which only marks an app inactive. The method returns false when no link matches
        /// both ids.
        /// </summary>
        public async Task<bool> RemoveGroupDistribution(Guid appId, int deviceGroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Both foreign keys are passed as named parameters, in name-then-value pairs.
                var item = dc.MDappgroupdistribution.GetObject(ConnectionData.Schema,
                    "where FK_MDApp = @FK_MDApp and FK_MDDeviceGroup = @FK_MDDeviceGroup", "@FK_MDApp", appId , "@FK_MDDeviceGroup", deviceGroupId);
                if (item == null) return false;
                dc.MDappgroupdistribution.DeleteOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return true;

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
        /// Removes the link between an app and a single device in the same way as the group
        /// version, matching on both ids. Only the one row that GetObject returns is deleted.
        /// </summary>
        public async Task<bool> RemoveDeviceDistribution(Guid appId, Guid deviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.MDappdistribution.GetObject(ConnectionData.Schema,
                    "where FK_MDApp = @FK_MDApp and FK_MDDevice = @FK_MDDevice", "@FK_MDApp", appId, "@FK_MDDevice", deviceId);
                if (item == null) return false;
                dc.MDappdistribution.DeleteOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return true;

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
        #endregion
    }
}
