#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

#endregion

namespace TalneTor.Logic
{
    // Class
    public class CSGroupViewLogic : BaseLogic
    {
        // Contructor
        public CSGroupViewLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        // Func: Get List
        public async Task<List<view_CSGroupView>> GetList()
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy dữ liệu
                return dc.VIewcsgroupview.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get List
        public async Task<List<view_CSGroupView>> GetList(string keyword)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();

                // Same connector scheme as CSChanelLogic.GetList(keyword): '&' becomes AND and '|'
                // becomes OR, and any trailing connector is trimmed before ORDER BY is added.
                string condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " GroupName like @Keyword | ";
                }

                // Xử lý biểu thức điều kiện
                condition = condition.Trim();
                // Strip the trailing '|' before turning '|' into OR, so no bare OR is left at the
                // end.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // With no keyword, only "WHERE Inactive=0" remains after this trim.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // Add the sort only after trimming, or TrimEnd would hit the sort text instead of
                // the connector.
                condition += " ORDER BY GroupName asc";


                // Lấy dữ liệu
                return dc.VIewcsgroupview.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get List FK_OrganizationIDList
        public async Task<List<HROrganization>> GetMasterFK_OrganizationIDList()
        {
            var ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Rows whose ShortCode is '0000' are left out of the organization list.
                ls = dc.HRorganization.GetListObject(ConnectionData.Schema, " where ShortCode <> '0000'");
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

        // Func: Get Page
        public async Task<List<view_CSGroupView>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                // Page 1 and a null page both start at row 0; 10 rows per page, so page 2 gives
                // skip 10.
                if (page != null)
                {
                    skip = ((int) page - 1) * take;
                    // Page 0 or a negative page would give a negative skip, so it is clamped to 0.
                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, take, skip);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // Func: Get Page
        public async Task<List<view_CSGroupView>> GetPage(string keyword, int Take, int Skip)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // There is no Inactive filter here, so soft-deleted groups show up in paged
                    // results.
                    condition += " WHERE GroupName like @Keyword | ";
                }

                // Xử lý biểu thức điều kiện
                condition = condition.Trim();
                // Only '|' connectors are used here, so no '&' handling is needed.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY GroupName asc";

                // Lấy dữ liệu
                return dc.VIewcsgroupview.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get Tuple Page
        public async Task<Tuple<List<view_CSGroupView>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();

                // The total counts the groups matching the keyword, the same rows GetPage pages
                // through.
                var list = string.IsNullOrEmpty(keyword) ? dc.VIewcsgroupview.GetListObject(ConnectionData.Schema) : dc.VIewcsgroupview.GetListObject(ConnectionData.Schema, " WHERE GroupName like @Keyword ", "@Keyword", "%" + keyword + "%");
                // This opens its own second connection while this one stays open only to read the
                // total.
                var data = await GetPage(keyword, Take, Skip);

                // Lấy dữ liệu
                return new Tuple<List<view_CSGroupView>, int>(data, list.Count);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get Same List
        public async Task<List<view_CSGroupView>> GetSameList(Guid Id)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                int take = 10;
                // Returns up to 10 groups other than the given one, with no ordering and no
                // Inactive filter.
                return dc.VIewcsgroupview.GetListObjectLimit(ConnectionData.Schema,
                    "*",
                    "WHERE Id<>@Id  ",
                    take,
                    0, "@Id", Id);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get Details
        public async Task<view_CSGroupView> GetDetails(Guid Id)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy dữ liệu
                return dc.VIewcsgroupview.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Create
        public async Task<CSGroupView> Create(CSGroupViewLogicInputDto input)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new CSGroupView();
                item.Id = Guid.NewGuid();
                item.GroupName = input.GroupName;
                item.GroupImage = input.GroupImage;
                item.IsPublic = input.IsPublic;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                // New groups start active; Delete only flips this flag.
                item.Inactive = false;
                item.FK_HROrganizationId = input.FK_OrganizationID;
                item.TextColor = input.TextColor;
                // SortIndex is taken from the caller as given, with no check for clashes with
                // other groups.
                item.SortIndex = input.SortIndex;

                // Thực hiện lưu
                dc.CSgroupview.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                return item;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Update
        public async Task<bool> Update(Guid Id, CSGroupViewLogicInputDto input)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy đối tượng cần update
                var item = dc.CSgroupview.GetObject(ConnectionData.Schema, Id);
                // A missing Id is reported as false rather than as an exception.
                if (item == null) return false;

                // Update thông tin
                item.GroupName = input.GroupName;
                item.GroupImage = input.GroupImage;
                item.IsPublic = input.IsPublic;
                item.FK_HROrganizationId = input.FK_OrganizationID;
                item.TextColor = input.TextColor;
                item.SortIndex = input.SortIndex;
                // CreateUser, CreateDate and Inactive are left unchanged, so updating a deleted
                // group does not restore it.
                dc.CSgroupview.Update(ConnectionData.Schema, item);

                // Thực hiện lưu
                dc.SubmitChanges();


                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Delete
        public async Task<bool> Delete(Guid Id)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy đối tượng cần Delete
                var item = dc.CSgroupview.GetObject(ConnectionData.Schema, Id);
                // Soft delete only; channel and user links to the group stay in place.
                if (item == null) return false;

                // Update thông tin
                item.Inactive = true;
                dc.CSgroupview.Update(ConnectionData.Schema, item);

                // Thực hiện lưu
                dc.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Create Or Update Master Only For Api
        public async Task<view_CSGroupView> CreateOrUpdateMasterOnly(Guid Id, CSGroupViewLogicInputDto input)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                var currentTime = dc.CurrentTime();

                var insert = false;

                // Lấy đối tượng cần update
                CSGroupView item = dc.CSgroupview.GetObject(ConnectionData.Schema, Id);
                // An Id that is not found creates a new record with a fresh Id; the Id passed in
                // is not kept.
                if (item == null)
                {
                    insert = true;
                    item = new CSGroupView();
                    item.Id = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                // Update thông tin
                item.GroupName = input.GroupName;
                item.GroupImage = input.GroupImage;
                item.IsPublic = input.IsPublic;
                // On this path organization, text color and sort index are never set.
                if (insert) dc.CSgroupview.InsertOnSubmit(ConnectionData.Schema, item);
                else dc.CSgroupview.Update(ConnectionData.Schema, item);

                // Lấy về đối tượng để return
                var returnItem = dc.VIewcsgroupview.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);

                // Thực hiện lưu
                dc.SubmitChanges();

                return returnItem;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        #region GroupView - Chanel

        // Func: Get Device List
        public async Task<List<view_CSCameraDevice>> GetDeviceList()
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();

                // Lấy dữ liệu
                return dc.VIewcscameradevice.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get Channel List By Device Id
        public async Task<List<view_CSChanel>> GetChannelListByDivice(Guid deviceId)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();

                // Lấy dữ liệu
                return dc.VIewcschanel.GetListObject(ConnectionData.Schema, " where FK_Device = @FK_Device order by CameraIndex", "FK_Device", deviceId);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get Group Channel List
        public async Task<List<view_CSGroupViewChanel>> GetGroupChannelList(Guid groupId)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy dữ liệu
                return dc.VIewcsgroupviewchanel.GetListObject(ConnectionData.Schema, " where FK_GroupView = @FK_GroupView order by IndexView ", "FK_GroupView", groupId);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Insert Channel
        public async Task<bool> InsertChannel(Guid groupViewId, Guid channelId, bool isMainStream)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy chỉ số lớn nhất
                DataTable dt = dc.GetData("select max(IndexView) as IndexView from CSGroupViewChanel");
                int index = 0;
                // An empty table gives NULL, so the first link gets index 0; otherwise it gets max
                // + 1, so a maximum of 7 gives 8.
                if (!dt.Rows[0].IsNull("IndexView")) index = int.Parse(dt.Rows[0]["IndexView"].ToString()) + 1;

                // thêm dữ liệu
                var item = new CSGroupViewChanel();
                item.FK_GroupView = groupViewId;
                item.FK_Chanel = channelId;
                item.IsMainStream = isMainStream;
                item.IndexView = index;

                // Thực hiện lưu
                rs = dc.CSgroupviewchanel.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                return rs;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: remove channel
        public async Task<bool> RemoveChannel(Guid groupViewId, Guid channelId)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            int rs = 0;
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Thực hiện xóa
                rs = dc.CSgroupviewchanel.DeleteOnSubmit(ConnectionData.Schema, groupViewId, channelId);
                // Thực hiện lưu
                dc.SubmitChanges();

                // True only when at least one link row was removed, so removing a link that does
                // not exist returns false.
                return rs > 0;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: change index
        public bool UpdateGroupChannelIndex(view_CSGroupViewChanel preChannel, view_CSGroupViewChanel nextChannel)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                // Kết nối CSDL
                dc.Open();

                // Get channel
                var preEditChannel = dc.CSgroupviewchanel.GetObject(ConnectionData.Schema, preChannel.FK_GroupView, preChannel.FK_Chanel);
                var nextEditChannel = dc.CSgroupviewchanel.GetObject(ConnectionData.Schema, nextChannel.FK_GroupView, nextChannel.FK_Chanel);

                // Update index
                int preIndex = preEditChannel.IndexView;
                preEditChannel.IndexView = nextChannel.IndexView;
                nextEditChannel.IndexView = preIndex;

                // Update db
                dc.CSgroupviewchanel.Update(ConnectionData.Schema, preEditChannel);
                dc.CSgroupviewchanel.Update(ConnectionData.Schema, nextEditChannel);
                // Thực hiện lưu
                dc.SubmitChanges();
                rs = true;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
            // Only reached on success; every failure is rethrown, so false is never actually
            // returned.
            return rs;
        }
        #endregion

        #region GroupView - User

        // Func: Get Group User List
        public async Task<List<view_CSGroupViewAccountObject>> GetGroupUserList(Guid groupViewId)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy dữ liệu
                return dc.VIewcsgroupviewaccountobject.GetListObject(ConnectionData.Schema, " where FK_GroupView = @FK_GroupView order by IndexView", "@FK_GroupView", groupViewId);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Insert user
        public async Task<bool> InsertUserGroup(Guid groupViewId, string userId)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                // Kết nối CSDL
                dc.Open();


                // Lấy chỉ số lớn nhất
                DataTable dt = dc.GetData("select max(IndexView) as IndexView from CSGroupViewAccountObject");
                int index = 0;
                // An empty table gives NULL, so the first member gets index 0; otherwise max + 1.
                if (!dt.Rows[0].IsNull("IndexView")) index = int.Parse(dt.Rows[0]["IndexView"].ToString()) + 1;

                // thêm dữ liệu
                var item = new CSGroupViewAccountObject();
                item.FK_GroupView = groupViewId;
                item.FK_AccountObject = userId;
                item.IndexView = index;

                // Thực hiện lưu
                rs = dc.CSgroupviewaccountobject.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                return rs;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: remove user
        public async Task<bool> RemoveUserGroup(Guid groupViewId, string userId)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            int rs = 0;
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Thực hiện xóa
                rs = dc.CSgroupviewaccountobject.DeleteOnSubmit(ConnectionData.Schema, groupViewId, userId);
                // Thực hiện lưu
                dc.SubmitChanges();

                // True only when a row was removed.
                return rs > 0;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }
        #endregion

        #region Chanel - User

        // Func: Get Channel Account List
        public async Task<List<view_CSChanelAccountObject>> GetChannelAccountList()
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy dữ liệu
                return dc.VIewcschanelaccountobject.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Insert user
        public async Task<bool> InsertAccountChannel(Guid channelId, string userId, bool isPlayback, bool isCapture)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                // Kết nối CSDL
                dc.Open();

                // thêm dữ liệu
                var item = new CSChanelAccountObject();
                item.FK_Chanel = channelId;
                item.FK_UserAccount = userId;
                item.IsPlayBack = isPlayback;
                item.IsCapture = isCapture;

                // Thực hiện lưu
                rs = dc.CSchanelaccountobject.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                return rs;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: remove user
        public async Task<bool> RemoveAccountChannel(Guid channelId, string userId)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Tạo đối tượng cần xóa
                CSChanelAccountObject item = new CSChanelAccountObject();
                item.FK_Chanel = channelId;
                item.FK_UserAccount = userId;
                // Thực hiện xóa
                rs = dc.CSchanelaccountobject.DeleteOnSubmit(ConnectionData.Schema, item) > 0;
                // Thực hiện lưu
                dc.SubmitChanges();

                return rs;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        #endregion
    }
}
