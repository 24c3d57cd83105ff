/*
 * Reads and writes device records, mostly through a short-lived data context per call. A method
 * builds a dcDataContextM from ConnectionData.ConnectionString, opens it, and runs
 * schema-qualified queries or staged changes. Writes are committed with SubmitChanges, and the
 * context is closed in finally. Reads mostly come from the view_MDDevice view and writes go to the
 * MDDevice table; deleting a device only sets Inactive. GetPage(keyword, page) turns a page number
 * into Take/Skip for GetPage(keyword, Take, Skip), and GetTuplePage calls that same method
 * alongside a count. The remaining methods supply lookup lists, attach a phone number to a device,
 * and record app distribution to devices or device groups.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Every data-access call here passes ConnectionData.Schema, and every data context is built
    /// from ConnectionData.ConnectionString, both inherited from BaseLogic.
    /// </summary>
    public class MDDeviceLogic : BaseLogic
    {
        public MDDeviceLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns only active devices (Inactive = 0), in whatever order the view yields, since no
        /// ORDER BY is added.
        /// </summary>
        public async Task<List<view_MDDevice>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmddevice.GetListObject(ConnectionData.Schema
                    , "where Inactive = 0");
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                // Close sits in finally, so the context is closed whether the query returns or
                // throws.
                dc.Close();
            }
        }

        /// <summary>
        /// Applies the same active-only filter as GetList(), adds an optional name search and sorts
        /// by DeviceName.
        /// </summary>
        public async Task<List<view_MDDevice>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The condition uses '&' and '|' as joiners that are trimmed or turned into AND/OR
                // below, so clauses can be appended without tracking which one comes last.
                string condition = "WHERE Inactive=0 &";
                object[] args = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is a bound parameter and the % wildcards are concatenated in
                    // SQL, so a keyword of "cam" matches any DeviceName containing "cam".
                    condition += " DeviceName like N'%' + @Keyword + N'%' | ";
                    // args is a flat name/value sequence, here one pair; the empty array from
                    // above means no parameters.
                    args = new object[] { "@Keyword", keyword };
                }

                // With keyword "cam" the string ends in "| ". Trim removes the space so that
                // TrimEnd('|') can reach the marker, and Replace later turns the inner '&' into
                // AND. With no keyword, "WHERE Inactive=0 &" instead loses its trailing '&' and
                // becomes "WHERE Inactive=0 ".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // This TrimEnd must run before the '&' Replace, or a trailing '&' would become a
                // dangling AND.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // The sort is appended after the cleanup, so its text is never trimmed or
                // rewritten.
                condition += " ORDER BY DeviceName asc";

                return dc.VIewmddevice.GetListObject(ConnectionData.Schema, condition, args);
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
        /// Reads the MDDevice table row, not the view, by its key, and returns what GetObject
        /// returns without checking it.
        /// </summary>
        public async Task<MDDevice> GetDevice(Guid DeviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                MDDevice item = dc.MDdevice.GetObject(ConnectionData.Schema, DeviceId);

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
        /// Uses a fixed page size of 10 with 1-based page numbers. Page 1 gives Skip 0 and page 3
        /// gives Skip 20; a null, 0 or negative page gives Skip 0.
        /// </summary>
        public async Task<List<view_MDDevice>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;
                if (page.HasValue)
                {
                    Skip = (page.Value - 1) * Take;
                    Skip = Skip < 0 ? 0 : Skip;
                }
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Unlike GetList, no Inactive filter is added, so pages include soft-deleted devices. An
        /// empty keyword leaves only " ORDER BY DeviceName asc".
        /// </summary>
        public async Task<List<view_MDDevice>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE DeviceName like N'%' + @Keyword + N'%' | ";
                    args = new object[] { "@Keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY DeviceName asc";

                // "*" selects all view columns. Take and Skip are passed through unchanged, so how
                // they are limited is up to GetListObjectLimit.
                return dc.VIewmddevice.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// The count is taken with the same keyword filter as the page, so it is the total of the
        /// matching rows.
        /// </summary>
        public async Task<Tuple<List<view_MDDevice>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count loads every matching row and reads list.Count, so its cost grows with
                // the number of matches, not with the page size.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewmddevice.GetListObject(ConnectionData.Schema)
                    : dc.VIewmddevice.GetListObject(ConnectionData.Schema, "WHERE DeviceName like N'%' + @Keyword + N'%'", new object[] { "@Keyword", keyword });
                // GetPage opens its own data context, so two contexts are open while it runs.
                List<view_MDDevice> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_MDDevice>, int>(data, list.Count);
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
        /// Returns up to 10 devices other than the given one, starting at the first row. There is
        /// no ORDER BY, so which 10 is not fixed by this code, and inactive devices are not
        /// excluded.
        /// </summary>
        public async Task<List<view_MDDevice>> GetSameList(Guid DeviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int Take = 10;

                return dc.VIewmddevice.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE DeviceId<>@DeviceId  ", Take, 0
                    , "@DeviceId", DeviceId);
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

        public async Task<view_MDDevice> GetDetails(Guid DeviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmddevice.GetObject(ConnectionData.Schema, " WHERE DeviceId=@DeviceId ", "@DeviceId", DeviceId);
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
        /// The DeviceId is generated here and never taken from input, and a new device starts with
        /// Inactive false.
        /// </summary>
        public async Task<MDDevice> Create(MDDeviceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                MDDevice item = new MDDevice();
                item.DeviceId = Guid.NewGuid();
                item.DeviceName = input.DeviceName;
                item.SerialNumber = input.SerialNumber;
                item.Manufacturer = input.Manufacturer;
                item.FK_MDDeviceGroup = input.FK_MDDeviceGroup;
                item.FK_MDDeviceType = input.FK_MDDeviceType;
                item.FK_MDDeviceStatus = input.FK_MDDeviceStatus;
                item.Lat = input.Lat;
                item.Lng = input.Lng;
                item.Inactive = false;

                dc.MDdevice.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                // The returned item is the object that was inserted, so the caller gets the
                // generated DeviceId from it.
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
        /// Returns false and writes nothing when no row has this DeviceId. Inactive is not copied
        /// from input, so updating a soft-deleted device leaves it inactive.
        /// </summary>
        public async Task<bool> Update(Guid DeviceId, MDDeviceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                MDDevice item = dc.MDdevice.GetObject(ConnectionData.Schema, DeviceId);

                if (item != null)
                {
                    item.DeviceName = input.DeviceName;
                    item.SerialNumber = input.SerialNumber;
                    item.Manufacturer = input.Manufacturer;
                    item.FK_MDDeviceGroup = input.FK_MDDeviceGroup;
                    item.FK_MDDeviceType = input.FK_MDDeviceType;
                    item.FK_MDDeviceStatus = input.FK_MDDeviceStatus;
                    item.Lat = input.Lat;
                    item.Lng = input.Lng;

                    dc.MDdevice.Update(ConnectionData.Schema, item);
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
        /// Soft delete: the row stays and Inactive is set to true, which the GetList overloads
        /// filter out. Returns false for an unknown id.
        /// </summary>
        public async Task<bool> Delete(Guid DeviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                MDDevice item = dc.MDdevice.GetObject(ConnectionData.Schema, DeviceId);

                if (item != null)
                {
                    item.Inactive = true;

                    dc.MDdevice.Update(ConnectionData.Schema, item);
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
        /// Inserts when no device has this id, under a new Guid rather than the one passed in,
        /// otherwise overwrites.
        /// </summary>
        public async Task<view_MDDevice> CreateOrUpdateMasterOnly(Guid DeviceId, MDDeviceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                bool insert = false;
                MDDevice item = dc.MDdevice.GetObject(ConnectionData.Schema, DeviceId);
                if(item == null)
                {
                    insert = true;
                    item = new MDDevice();
                    item.DeviceId = Guid.NewGuid();
                }

                // Both paths copy the same fields as Create and Update; Inactive is not assigned
                // here.
                item.DeviceName = input.DeviceName;
                item.SerialNumber = input.SerialNumber;
                item.Manufacturer = input.Manufacturer;
                item.FK_MDDeviceGroup = input.FK_MDDeviceGroup;
                item.FK_MDDeviceType = input.FK_MDDeviceType;
                item.FK_MDDeviceStatus = input.FK_MDDeviceStatus;
                item.Lat = input.Lat;
                item.Lng = input.Lng;


                if(insert)
                {
                    dc.MDdevice.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.MDdevice.Update(ConnectionData.Schema, item);
                }

                // The view is looked up by item.DeviceId, which on the insert path is the Guid
                // generated above, not the DeviceId argument. This read happens before
                // SubmitChanges.
                view_MDDevice returnItem = dc.VIewmddevice.GetObject(ConnectionData.Schema, " WHERE DeviceId=@DeviceId ", "@DeviceId", item.DeviceId);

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

        //Get FK_MDDeviceGroupList
        public async Task<List<MDDeviceGroup>> GetMasterFK_MDDeviceGroupList()
        {
            List<MDDeviceGroup> ls = new List<MDDeviceGroup>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only active groups are listed, while the status and type lists below are
                // unfiltered.
                ls = dc.MDdevicegroup.GetListObject(ConnectionData.Schema, "where Inactive = 0");

                return ls;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

        }

        //Get FK_MDDeviceStatusList
        public async Task<List<MDDeviceStatus>> GetMasterFK_MDDeviceStatusList()
        {
            List<MDDeviceStatus> ls = new List<MDDeviceStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns all statuses, with no Inactive filter and no ordering.
                ls = dc.MDdevicestatus.GetListObject(ConnectionData.Schema);

                return ls;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

        }
        /// <summary>
        /// Returns all device types, unfiltered and unordered.
        /// </summary>
        public async Task<List<MDDeviceType>> GetDeviceTypeList()
        {
            List<MDDeviceType> ls = new List<MDDeviceType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.MDdevicetype.GetListObject(ConnectionData.Schema);

                return ls;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// Returns the phone services whose FK_Provider equals provider.
        /// </summary>
        public async Task<List<TLPhoneService>> GetPhoneService(string provider)
        {
            List<TLPhoneService> ls = new List<TLPhoneService>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.TLphoneservice.GetListObject(ConnectionData.Schema
                        , "where FK_Provider = @FK_Provider"
                        , "FK_Provider", provider);

                return ls;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

        }

        public async Task<List<TLPhone>> GetPhoneNumbers(int phoneServiceId)
        {
            List<TLPhone> ls = new List<TLPhone>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only numbers with a null FK_AccountUsed are returned, and only for the given
                // phone service.
                ls = dc.TLphone.GetListObject(ConnectionData.Schema
                        , "where FK_AccountUsed is null and FK_PhoneService = @FK_PhoneService"
                        , "FK_PhoneService", phoneServiceId);

                return ls;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// Links a phone number to a device by setting FK_TLPhone, and returns false if the device
        /// is not found. Only the device row changes: the TLPhone row, including FK_AccountUsed, is
        /// left as it is, and phoneNumberId is not looked up here.
        /// </summary>
        public async Task<bool> SetPhoneNumber(Guid deviceId, Guid phoneNumberId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                MDDevice updateItem = dc.MDdevice.GetObject(ConnectionData.Schema
                                            ,deviceId);

                if (updateItem != null)
                {
                    updateItem.FK_TLPhone = phoneNumberId;
                    dc.MDdevice.Update(ConnectionData.Schema, updateItem);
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
        /// Reads the table, not the view, and applies no Inactive filter, so soft-deleted devices
        /// in the group are included.
        /// </summary>
        public async Task<List<MDDevice>> GetDevicesInGroup(int groupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.MDdevice.GetListObject(ConnectionData.Schema,
                                    "where FK_MDDeviceGroup = @FK_MDDeviceGroup",
                                    "@FK_MDDeviceGroup", groupId);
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
        /// Upsert keyed on (appId, deviceGroupId). A new row gets a 30-day window starting at the
        /// current time, so a row created at 10:00 on day D ends at 10:00 on day D+30. Returns true
        /// unless an exception is thrown.
        /// </summary>
        public async Task<bool> AddGroupDistribute(Guid appId, int deviceGroupId, bool selected)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The time comes from the data context's CurrentTime rather than the local clock.
                var currentTime = dc.CurrentTime();
                MDAppGroupDistribution updateItem = dc.MDappgroupdistribution.GetObject(ConnectionData.Schema
                                            , @"where FK_MDApp = @FK_MDApp and FK_MDDeviceGroup = @FK_MDDeviceGroup",
                                            "@FK_MDApp", appId,
                                            "@FK_MDDeviceGroup", deviceGroupId);
                if (updateItem != null)
                {
                    // On this path only IsUsing changes; StartTime, EndTime and LastUpdate keep
                    // their values, so selecting again does not extend the window.
                    updateItem.IsUsing = selected;
                    dc.MDappgroupdistribution.Update(ConnectionData.Schema, updateItem);
                }
                else
                {
                    MDAppGroupDistribution item = new MDAppGroupDistribution();
                    item.Id = Guid.NewGuid();
                    item.FK_MDApp = appId;
                    item.FK_MDDeviceGroup = deviceGroupId;
                    item.IsUsing = selected;
                    item.StartTime = currentTime;
                    item.EndTime = currentTime.AddDays(30);
                    item.LastUpdate = currentTime;
                    dc.MDappgroupdistribution.InsertOnSubmit(ConnectionData.Schema, item);
                }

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
        /// Does the same upsert as AddGroupDistribute, but keyed on (appId, deviceId) in the
        /// MDAppDistribution table, with the same 30-day window for new rows.
        /// </summary>
        public async Task<bool> AddDeviceDistribute(Guid appId, Guid deviceId, bool selected)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                MDAppDistribution updateItem = dc.MDappdistribution.GetObject(ConnectionData.Schema
                                            , @"where FK_MDApp = @FK_MDApp and FK_MDDevice = @FK_MDDevice",
                                            "@FK_MDApp", appId,
                                            "@FK_MDDevice", deviceId);
                if (updateItem != null)
                {
                    updateItem.IsUsing = selected;
                    dc.MDappdistribution.Update(ConnectionData.Schema, updateItem);
                }
                else
                {
                    MDAppDistribution item = new MDAppDistribution();
                    item.Id = Guid.NewGuid();
                    item.FK_MDDevice = deviceId;
                    item.FK_MDApp = appId;
                    item.IsUsing = selected;
                    item.StartTime = currentTime;
                    item.EndTime = currentTime.AddDays(30);
                    item.LastUpdate = currentTime;
                    dc.MDappdistribution.InsertOnSubmit(ConnectionData.Schema, item);
                }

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
        /// The parameter order is (deviceId, appId), the reverse of AddDeviceDistribute. The row is
        /// kept and only IsUsing is cleared; when no row matches, nothing is staged and the method
        /// still returns true.
        /// </summary>
        public async Task<bool> RemoveDevice(Guid deviceId, Guid appId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                MDAppDistribution updateItem = dc.MDappdistribution.GetObject(ConnectionData.Schema
                                            , @"where FK_MDDevice = @FK_MDDevice and FK_MDApp = @FK_MDApp",
                                            "@FK_MDDevice", deviceId,
                                            "@FK_MDApp", appId);

                if (updateItem != null)
                {
                    updateItem.IsUsing = false;
                    dc.MDappdistribution.Update(ConnectionData.Schema, updateItem);
                }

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
    }

}
