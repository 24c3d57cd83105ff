/*
 * Reads and writes camera devices and their channels and group views through a data context that
 * each method creates, opens and closes in its own finally block, so no connection or state
 * outlives a call except the connection string and schema held in ConnectionData. Reads query
 * view_ types with SQL WHERE fragments and flat name/value parameter arrays. Writes load or build
 * a CSCameraDevice, set its fields and call SubmitChanges. The paging methods chain:
 * GetPage(keyword, page) turns a page number into Take and Skip for GetPage(keyword, Take, Skip),
 * and GetTuplePage pairs that page with a count. Delete only marks a device Inactive, and only
 * GetList(keyword) filters on that flag.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// The data context calls are all synchronous and nothing here awaits real I/O, so every
    /// returned task is already complete when the method returns.
    /// </summary>
    public class CSCameraDeviceLogic : BaseLogic
    {
        public CSCameraDeviceLogic(BaseLogicConnectionData data) : base(data)
        {
        }


        public async Task<List<view_CSGroupViewChanel>> GetListChanelByGroup(Guid groupId)
        {

            // Every method follows this pattern: a new context per call, Open before any query,
            // and Close in finally so the connection is released whether the query returns or
            // throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcsgroupviewchanel.GetListObject(ConnectionData.Schema, "WHERE FK_GroupView=@FK_GroupView ORDER BY ID", new object[] { "@FK_GroupView", groupId });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Group views a user may see: every row with IsPublic=1 plus the rows whose CreateUser
        /// equals UserID.
        /// </summary>
        public async Task<List<view_CSGroupView>> GetListGroupView(string UserID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcsgroupview.GetListObject(ConnectionData.Schema, "WHERE IsPublic=1 OR CreateUser=@CreateUser", new object[] { "@CreateUser", UserID });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// All device rows in the view, inactive ones included, with no WHERE and no ORDER BY.
        /// </summary>
        public async Task<List<ElleDor.view_CSCameraDevice>> GetList()
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcscameradevice.GetListObject(ConnectionData.Schema);
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Channels whose FK_Device equals deviceId, in no stated order.
        /// </summary>
        public async Task<List<view_CSChanel>> GetListChanelByDevideId(Guid deviceId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcschanel.GetListObject(ConnectionData.Schema, "WHERE FK_Device=@FK_Device", new object[] { "@FK_Device", deviceId });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }


        /// <summary>
        /// Lists active devices, optionally narrowed to names containing keyword, sorted by name.
        /// </summary>
        public async Task<List<ElleDor.view_CSCameraDevice>> GetList(string keyword)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // The & and | marks stand for AND and OR, so a trailing joiner can be trimmed off
                // before the marks are replaced with SQL.
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " DeviceName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                // Trace with keyword "cam": the text ends "... like @Keyword |", TrimEnd('|')
                // drops the bar, and the & in the middle becomes AND. The result is "WHERE
                // Inactive=0 AND DeviceName like @Keyword  ORDER BY DeviceName asc". Without a
                // keyword, "WHERE Inactive=0 &" loses its & at the TrimEnd('&') step.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY DeviceName asc";

                return dc.VIewcscameradevice.GetListObject(ConnectionData.Schema, condition, parameters);
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Maps a 1-based page number onto pages of 10 rows.
        /// </summary>
        public async Task<List<view_CSCameraDevice>> GetPage(string keyword, int? page)
        {
            try
            {

                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    // Page 3 gives skip 20. Page 0 or a negative page gives -10 or less and is
                    // clamped to 0, and a null page also stays at 0, so all of these return the
                    // first page.
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception exi)
            {
                throw exi;
            }
        }

        /// <summary>
        /// Unlike GetList(keyword), no Inactive filter is added, so inactive devices appear in
        /// pages.
        /// </summary>
        public async Task<List<view_CSCameraDevice>> GetPage(string keyword, int Take, int Skip)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Trim and TrimEnd('|') below strip the leading space and the trailing bar,
                    // leaving "WHERE DeviceName like @Keyword ".
                    condition += " WHERE DeviceName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // With no keyword the whole condition is " ORDER BY DeviceName asc", so every row
                // in the view is paged.
                condition += " ORDER BY DeviceName asc";

                // Take and Skip are passed through unchecked. From the page overload they are 10
                // and a non-negative multiple of 10.
                return dc.VIewcscameradevice.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);


            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns one page plus a count. The count is the number of rows in the view
        /// matching the keyword.
        /// </summary>
        public async Task<Tuple<List<view_CSCameraDevice>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // The count is found by loading every matching row and taking Count. The LIKE
                // filter matches the one GetPage uses, and neither adds an Inactive filter, so the
                // count and the pages cover the same rows.
                List<view_CSCameraDevice> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcscameradevice.GetListObject(ConnectionData.Schema)
                    : dc.VIewcscameradevice.GetListObject(ConnectionData.Schema, "WHERE DeviceName like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });

                // GetPage opens its own context while dc is still open, so this call holds two
                // connections at once.
                var data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_CSCameraDevice>, int>(data, list.Count);


            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Up to 10 devices other than Id. There is no ORDER BY, so SQL does not fix which ten are
        /// returned.
        /// </summary>
        public async Task<List<view_CSCameraDevice>> GetSameList(Guid Id)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                int take = 10;
                return dc.VIewcscameradevice.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, new object[] { "@Id", Id });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// One device view row looked up by its Id.
        /// </summary>
        public async Task<view_CSCameraDevice> GetDetails(Guid Id)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcscameradevice.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", new object[] { "@Id", Id });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Id is always a new Guid, and CreateDate and UpdateDate both take the same CurrentTime
        /// value from the context. The input's Note is stored in LocationName.
        /// </summary>
        public async Task<CSCameraDevice> Create(CSCameraDeviceLogicInputDto input)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();

                DateTime currentTime = dc.CurrentTime();
                CSCameraDevice item = new CSCameraDevice();
                item.Id = Guid.NewGuid();
                item.DeviceName = input.DeviceName;
                item.IpAddress = input.IpAddress;
                item.Port = input.Port;
                item.UserName = input.UserName;
                item.Password = input.Password;
                item.TotalChanel = input.TotalChanel;
                item.RtspUrl = input.RtspUrl;
                item.RtspPort = input.RtspPort;
                item.SnapShotUrl = input.SnapShotUrl;
                item.SnapShotPort = input.SnapShotPort;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.UpdateUser = input.UpdateUser;
                item.UpdateDate = currentTime;
                // A new device starts active, so GetList(keyword) returns it.
                item.Inactive = false;
                item.LocationName = input.Note;
                dc.CScameradevice.InsertOnSubmit(ConnectionData.Schema, item);




                // The item is returned as built here; no row is read back after the submit.
                dc.SubmitChanges();
                return item;
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns false without writing when no device has this Id. CreateUser, CreateDate and
        /// Inactive are left as stored, so a device marked inactive stays inactive after an update.
        /// </summary>
        public async Task<bool> Update(Guid Id, CSCameraDeviceLogicInputDto input)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                CSCameraDevice item = dc.CScameradevice.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.DeviceName = input.DeviceName;
                    item.IpAddress = input.IpAddress;
                    item.Port = input.Port;
                    item.UserName = input.UserName;
                    item.Password = input.Password;
                    item.TotalChanel = input.TotalChanel;
                    item.RtspUrl = input.RtspUrl;
                    item.RtspPort = input.RtspPort;
                    item.SnapShotUrl = input.SnapShotUrl;
                    item.SnapShotPort = input.SnapShotPort;
                    item.UpdateUser = input.UpdateUser;
                    item.UpdateDate = currentTime;
                    item.LocationName = input.Note;
                    dc.CScameradevice.Update(ConnectionData.Schema, item);




                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// A soft delete: the row stays and only Inactive is set. GetList(keyword) then skips it,
        /// but GetList(), GetPage, GetSameList and GetDetails still return it.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                CSCameraDevice item = dc.CScameradevice.GetObject(ConnectionData.Schema, Id);

                if (item != null)
                {
                    item.Inactive = true;
                    dc.CScameradevice.Update(ConnectionData.Schema, item);





                    dc.SubmitChanges();
                    return true;
                }
                return false;

            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// When no row has Id, the insert uses a fresh Guid rather than Id. Neither path sets
        /// LocationName or Inactive, unlike Create and Update.
        /// </summary>
        public async Task<view_CSCameraDevice> CreateOrUpdateMasterOnly(Guid Id, CSCameraDeviceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();


                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                CSCameraDevice item = dc.CScameradevice.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new CSCameraDevice();
                    item.Id = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.DeviceName = input.DeviceName;
                item.IpAddress = input.IpAddress;
                item.Port = input.Port;
                item.UserName = input.UserName;
                item.Password = input.Password;
                item.TotalChanel = input.TotalChanel;
                item.RtspUrl = input.RtspUrl;
                item.RtspPort = input.RtspPort;
                item.SnapShotUrl = input.SnapShotUrl;
                item.SnapShotPort = input.SnapShotPort;
                item.UpdateUser = input.UpdateUser;
                item.UpdateDate = currentTime;
                if (insert)
                {
                    dc.CScameradevice.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.CScameradevice.Update(ConnectionData.Schema, item);
                }




                // This view lookup runs before SubmitChanges, and its result is returned as read.
                view_CSCameraDevice returnItem = dc.VIewcscameradevice.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", new object[] { "@Id", item.Id });

                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Id is a channel key, read from CSchanel. An empty chanelName leaves ChanelName and
        /// LocationNote as they are.
        /// </summary>
        public async Task<bool> UpdateImageCamera(Guid Id, string filePath, string fileNameWithExt, string chanelName = "")
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                CSChanel chanel = dc.CSchanel.GetObject(ConnectionData.Schema, Id);
                if (chanel != null)
                {

                    chanel.FilePath = filePath;
                    chanel.FileNameWithExt = fileNameWithExt;
                    if (!string.IsNullOrEmpty(chanelName))
                    {
                        chanel.ChanelName = chanelName;
                        // LocationNote is filled from the new name only when it is empty. With
                        // chanelName "Gate" and an empty note, both become "Gate"; a note "Lobby"
                        // stays "Lobby".
                        chanel.LocationNote = string.IsNullOrEmpty(chanel.LocationNote) ? chanel.ChanelName : chanel.LocationNote;
                    }
                    dc.CSchanel.Update(ConnectionData.Schema, chanel);




                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }


    }
}
