/*
 * Manages meeting-room bookings. It lists active rooms and room groups, and queries upcoming
 * appointments by room, room group, creator or date range. It also checks a room for conflicting
 * bookings, handles create, update and delete (delete only marks rows inactive), and moves an
 * appointment through status codes. FK_Status is set to 0 on create, to 1 by BatDauHop, to 3 by
 * KetThucHop, and to 2 by Delete together with Inactive. Each method opens its own data context
 * and closes it in finally. Reads use the view_ types and writes use the HRMeetingAppointment
 * table under ConnectionData.Schema. Date filters are formatted into the SQL text, while IDs,
 * users and keywords are passed as named parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using ElleDor.Models;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    #region logic
    /// <summary>
    /// Cuộc hẹn dmHRMeetingAppointment 
    /// </summary>
    public class HRMeetingAppointmentLogic : BaseLogic
    {
        public HRMeetingAppointmentLogic(BaseLogicConnectionData data) : base(data) { }
        /// <summary>
        /// Lấy danh sách toàn bộ Nhóm phòng họp dmHRMeetingRoomGroup 
        /// </summary>
        public List<view_HRMeetingRoomGroup> GetListGroup()
        {
            // A new data context is created for every call and always closed in finally, even when
            // the query throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Only groups with Inactive=0 are listed, in whatever order the view returns them.
                return dc.VIewhrmeetingroomgroup.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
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
        /// Lấy danh sách toàn bộ Phòng họp dmHRMeetingRoom 
        /// </summary>
        public List<view_HRMeetingRoom> GetListRoom()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Lấy danh sách các phòng có Inactive = 0
                return dc.VIewhrmeetingroom.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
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
        /// Lịch đặt phòng họp
        /// </summary>
        public List<view_HRMeetingAppointment> GetList(Guid RoomId, string accountId = "")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Hiển thị lịch trong lịch
                string filterByDate = string.Format("{0:yyyy-MM-dd 00:00:00}", dc.CurrentTime());
                // Guid.Empty means all rooms. Otherwise only bookings for FK_MeetingRoom = RoomId
                // are returned.
                if (RoomId == Guid.Empty)
                {
                    // An empty or null accountId means bookings by any creator. Otherwise only
                    // rows whose CreateUser equals accountId are returned.
                    if (string.IsNullOrEmpty(accountId))
                    {
                        return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND StartTime>'" + filterByDate + "'");
                    }
                    return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, "WHERE CreateUser=@CreateUser AND Inactive=0 AND StartTime>'" + filterByDate + "'", new object[] { "@CreateUser", accountId });
                }
                else
                {
                    if (string.IsNullOrEmpty(accountId))
                    {
                        return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND StartTime>'" + filterByDate + "' AND FK_MeetingRoom=@FK_MeetingRoom", new object[] { "@FK_MeetingRoom", RoomId });
                    }
                    // Parameters are matched by name, so listing @FK_MeetingRoom before
                    // @CreateUser does not have to follow their order in the SQL.
                    return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, "WHERE CreateUser=@CreateUser AND Inactive=0 AND StartTime>'" + filterByDate + "' AND FK_MeetingRoom=@FK_MeetingRoom", new object[] { "@FK_MeetingRoom", RoomId, "@CreateUser", accountId });
                }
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
        /// Lịch đặt phòng theo nhóm
        /// </summary>
        public List<view_HRMeetingAppointment> GetListByGroup(Guid GroupId, string accountId = "")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Hiển thị lịch trong lịch
                string filterByDate = string.Format("{0:yyyy-MM-dd 00:00:00}", dc.CurrentTime());
                // Works like GetList(RoomId, accountId) but filters on the view's
                // MeetingRoomGroupId. Guid.Empty means every group.
                if (GroupId == Guid.Empty)
                {
                    if (string.IsNullOrEmpty(accountId))
                    {
                        return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND StartTime>'" + filterByDate + "'");
                    }
                    return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, "WHERE CreateUser=@CreateUser AND Inactive=0 AND StartTime>'" + filterByDate + "'", new object[] { "@CreateUser", accountId });
                }
                else
                {
                    if (string.IsNullOrEmpty(accountId))
                    {
                        return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND StartTime>'" + filterByDate + "' AND MeetingRoomGroupId=@MeetingRoomGroupId", new object[] { "@MeetingRoomGroupId", GroupId });
                    }
                    return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, "WHERE CreateUser=@CreateUser AND Inactive=0 AND StartTime>'" + filterByDate + "' AND MeetingRoomGroupId=@MeetingRoomGroupId", new object[] { "@MeetingRoomGroupId", GroupId, "@CreateUser", accountId });
                }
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
        /// Returns active appointments, optionally narrowed to one room group and a range of start
        /// days. No ORDER BY is applied.
        /// </summary>
        public List<view_HRMeetingAppointment> GetListByGroupAndStarDate(Guid GroupId, DateTime fromDate, DateTime toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();

                string condition = "WHERE Inactive = 0";

                // With GroupId equal to Guid.Empty the method returns every active appointment,
                // and fromDate and toDate are ignored entirely.
                if (GroupId != Guid.Empty)
                {
                    condition += " AND MeetingRoomGroupId = @MeetingRoomGroupId";

                    // The date range applies only when both dates are set. If either one is
                    // DateTime.MinValue, the group's appointments are returned for all dates.
                    if (fromDate != DateTime.MinValue && toDate != DateTime.MinValue)
                    {
                        // Time parts are discarded and the range covers whole days. fromDate at
                        // 15:00 and toDate at 08:00 become 00:00:00 of fromDate's day and 23:59:59
                        // of toDate's day. BETWEEN includes both ends.
                        condition += " AND (StartTime BETWEEN '" + fromDate.ToString("yyyy-MM-dd 00:00:00") + "' AND '" + toDate.ToString("yyyy-MM-dd 23:59:59") + "')";
                    }

                    return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, condition, new object[] { "@MeetingRoomGroupId", GroupId });
                }
                return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, condition);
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
        /// Lấy danh sách toàn bộ Cuộc hẹn dmHRMeetingAppointment 
        /// </summary>
        public async Task<List<view_HRMeetingAppointment>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Returns every appointment with no filter or ordering, so inactive and past ones
                // are included.
                return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema);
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
        /// Lấy danh sách Cuộc hẹn dmHRMeetingAppointment có keyword
        /// </summary>
        public async Task<List<view_HRMeetingAppointment>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Uses the same '&' and '|' clean-up as the leave-type search. A keyword yields
                // "WHERE Inactive=0 AND Subject like @keyword ORDER BY StartTime asc"; no keyword
                // yields "WHERE Inactive=0 ORDER BY StartTime asc".
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                #region condition init
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " Subject like @keyword | ";
                    // The keyword is wrapped in '%', so it matches anywhere inside Subject.
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition = condition + " ORDER BY StartTime asc";
                #endregion
                return dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Lấy danh sách Cuộc hẹn dmHRMeetingAppointment theo keyword
        /// </summary>
        public async Task<List<view_HRMeetingAppointment>> GetPage(string keyword, int? page)
        {
            try
            {

                // Ten rows per page. Page 2 skips 10, and pages 0 or below are clamped to skip 0,
                // as is a null page.
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Lấy danh sách Cuộc hẹn dmHRMeetingAppointment theo keyword
        /// </summary>
        public async Task<List<view_HRMeetingAppointment>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // No Inactive filter here, so cancelled appointments also appear in pages, ordered
                // by StartTime.
                string condition = string.Empty;
                object[] parameters = new object[0];
                #region condition init
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE Subject like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition + " ORDER BY StartTime asc";
                #endregion
                // Fetches Take rows after skipping Skip rows of the StartTime-ordered result.
                return dc.VIewhrmeetingappointment.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Lấy danh sách Cuộc hẹn dmHRMeetingAppointment theo keyword trả Tuple
        /// </summary>
        public async Task<Tuple<List<view_HRMeetingAppointment>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // The count covers only the appointments the keyword matches, as the page does,
                // with no Inactive filter.
                List<view_HRMeetingAppointment> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrmeetingappointment.GetListObject(ConnectionData.Schema, "WHERE Subject like @keyword", "@keyword", "%" + keyword + "%");
                // The page comes from GetPage, which opens a second data context while this one is
                // still open. The count itself is taken by loading all matching rows.
                List<view_HRMeetingAppointment> data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRMeetingAppointment>, int>(data, list.Count());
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
        /// Lấy danh sách toàn bộ Cuộc hẹn dmHRMeetingAppointment 
        /// </summary>
        public async Task<List<view_HRMeetingAppointment>> GetSameList(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                int take = 10;
                // Returns up to 10 appointments other than the given one, with no Inactive filter
                // and no ordering.
                return dc.VIewhrmeetingappointment.GetListObjectLimit(ConnectionData.Schema,
                                            "*",
                                            "WHERE AppointmentId<>@AppointmentId " +
                                            " ",
                                            take,
                                            0,
                                            "@AppointmentId", AppointmentId
                                            );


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
        /// Lấy chi tiết Cuộc hẹn dmHRMeetingAppointment 
        /// </summary>	
        public async Task<view_HRMeetingAppointment> GetDetails(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Finds one view row by AppointmentId, whether or not it is inactive.
                return dc.VIewhrmeetingappointment.GetObject(ConnectionData.Schema, " WHERE AppointmentId=@AppointmentId ", new object[] { "@AppointmentId", AppointmentId });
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
        /// Thêm Cuộc hẹn dmHRMeetingAppointment 
        /// </summary>
        public async Task<HRMeetingAppointment> Create(HRMeetingAppointmentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // CreateDate and ModifyDate both take the data context's CurrentTime, so they
                // match on a new booking.
                DateTime currentTime = dc.CurrentTime();

                HRMeetingAppointment item = new HRMeetingAppointment();
                item.AppointmentId = Guid.NewGuid();

                //group
                item.Subject = input.Subject;
                item.StartTime = input.StartTime;
                item.EndTime = input.EndTime;
                item.IsAllDayEvent = input.IsAllDayEvent;
                item.Note = input.Note;
                item.FK_MeetingRoom = input.FK_MeetingRoom;
                item.IsReminder = input.IsReminder;
                item.FK_MeetingLabel = input.FK_MeetingLabel;

                //extend
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.ReminderTime = input.ReminderTime;
                // New bookings start with status 0. Create does not call CheckExistAppointment, so
                // any conflict check must be made by the caller beforehand.
                item.FK_Status = 0;
                dc.HRmeetingappointment.InsertOnSubmit(ConnectionData.Schema, item);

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
        /// Returns an active booking in the same room that conflicts with the requested time, or
        /// null when there is none. All-day and timed requests use different tests, described
        /// below.
        /// </summary>
        public HRMeetingAppointment CheckExistAppointment(Guid roomId, DateTime startDate, DateTime endDate, bool IsAllDay)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // For an all-day booking, only the date part of startDate is used; endDate is
                // ignored. The date string is compared against the date part of StartTime.
                if (IsAllDay)
                {
                    HRMeetingAppointment objcheck = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_MeetingRoom=@FK_MeetingRoom" + " AND CAST(StartTime AS DATE)='" + string.Format("{0:yyyy-MM-dd}", startDate) + "'", new object[] { "@FK_MeetingRoom", roomId });
                    if (objcheck != null)
                    {
                        return objcheck;
                    }
                    return null;
                }
                else
                {
                    // Times are formatted to the minute, so any seconds in startDate and endDate
                    // are dropped before comparison.
                    string _startDate = string.Format("{0:yyyy-MM-dd HH:mm}", startDate);
                    string _endDate = string.Format("{0:yyyy-MM-dd HH:mm}", endDate);
                    // Two intervals overlap unless one ends at or before the other starts. Against
                    // an existing 09:00–10:00 booking, a request for 10:00–11:00 passes (EndTime
                    // <= start), while 09:30–10:30 conflicts. Only one conflicting row is returned
                    // even if several exist.
                    HRMeetingAppointment objCheckCurent = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, "WHERE NOT (EndTime <= '" + _startDate + "' OR StartTime >= '" + _endDate + "') AND Inactive=0 AND FK_MeetingRoom=@FK_MeetingRoom", new object[] { "@FK_MeetingRoom", roomId });
                    // Nếu không có thì trả về null
                    if (objCheckCurent != null)
                    {
                        return objCheckCurent;
                    }
                    return null;
                }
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
        /// Cập nhật Cuộc hẹn dmHRMeetingAppointment 
        /// </summary>	
        public async Task<bool> Update(Guid AppointmentId, HRMeetingAppointmentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                HRMeetingAppointment item = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, AppointmentId);
                // Returns false for an unknown ID. FK_Status, Inactive, CreateUser and CreateDate
                // are kept, so an update never changes the meeting's status.
                if (item != null)
                {
                    //group
                    item.Subject = input.Subject;
                    item.StartTime = input.StartTime;
                    item.EndTime = input.EndTime;
                    item.IsAllDayEvent = input.IsAllDayEvent;
                    item.Note = input.Note;
                    item.FK_MeetingRoom = input.FK_MeetingRoom;
                    item.IsReminder = input.IsReminder;
                    item.FK_MeetingLabel = input.FK_MeetingLabel;

                    //extend
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.ReminderTime = input.ReminderTime;

                    dc.HRmeetingappointment.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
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
        /// Xóa Cuộc hẹn dmHRMeetingAppointment 
        /// </summary>	
        public async Task<bool> Delete(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                HRMeetingAppointment item = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, AppointmentId);
                if (item != null)
                {
                    item.Inactive = true;//không xóa vĩnh viễn
                    // Deletion also sets status 2, so a deleted appointment carries both Inactive
                    // and that status.
                    item.FK_Status = 2;
                    dc.HRmeetingappointment.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {

                    return false;
                }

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
        /// Cập nhật trạng thái Bắt đầu họp Cuộc hẹn dmHRMeetingAppointment 
        /// </summary>	
        public async Task<bool> BatDauHop(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                HRMeetingAppointment item = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, AppointmentId);
                if (item != null)
                {
                    // The status is set regardless of the current status or Inactive flag, so an
                    // already finished or deleted appointment can be set back to 1.
                    item.FK_Status = 1; //Đang diễn ra
                    dc.HRmeetingappointment.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {

                    return false;
                }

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
        /// Cập nhật trạng thái Dừng họp Cuộc hẹn dmHRMeetingAppointment 
        /// </summary>	
        public async Task<bool> KetThucHop(Guid AppointmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                HRMeetingAppointment item = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, AppointmentId);
                if (item != null)
                {
                    // As with BatDauHop, no prior status is required; any existing appointment ID
                    // is set to 3.
                    item.FK_Status = 3; //Kết thúc 
                    dc.HRmeetingappointment.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {

                    return false;
                }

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
        /// Thêm-Cập nhật nhanh Cuộc hẹn dmHRMeetingAppointment 
        /// </summary>
        public async Task<view_HRMeetingAppointment> CreateOrUpdateMasterOnly(Guid AppointmentId, HRMeetingAppointmentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                //Kiểm tra Insert hay Update
                bool insert = false;
                HRMeetingAppointment item = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, AppointmentId);
                // When no row has this ID, a new appointment is inserted.
                if (item == null)
                {
                    insert = true;
                    item = new HRMeetingAppointment();

                    // The new row gets a generated ID rather than the AppointmentId argument.
                    item.AppointmentId = Guid.NewGuid();

                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;

                }

                //group
                item.Subject = input.Subject;
                item.StartTime = input.StartTime;
                item.EndTime = input.EndTime;
                item.IsAllDayEvent = input.IsAllDayEvent;
                item.Note = input.Note;
                item.FK_MeetingRoom = input.FK_MeetingRoom;
                item.IsReminder = input.IsReminder;
                item.FK_MeetingLabel = input.FK_MeetingLabel;

                //extend
                item.ModifyUser = input.ModifyUser;
                // Only the fields above are written. On insert, Inactive, FK_Status and
                // ReminderTime keep the new object's defaults; on update they keep their stored
                // values.
                item.ModifyDate = currentTime;

                if (insert)
                {
                    dc.HRmeetingappointment.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRmeetingappointment.Update(ConnectionData.Schema, item);
                }
                // The returned view row is looked up by item.AppointmentId, which on insert is the
                // newly generated ID. The lookup runs before SubmitChanges is called.
                view_HRMeetingAppointment returnItem = dc.VIewhrmeetingappointment.GetObject(ConnectionData.Schema, " WHERE AppointmentId=@AppointmentId ", new object[] { "@AppointmentId", item.AppointmentId });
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
        #region more list item

        //table-list FHRMeetingRoom
        public async Task<List<HRMeetingRoom>> GetMasterFK_MeetingRoomList()
        {
            List<HRMeetingRoom> ls = new List<HRMeetingRoom>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Reads every room straight from the table, inactive ones included. GetListRoom,
                // by contrast, returns only active rooms from the view.
                ls = dc.HRmeetingroom.GetListObject(ConnectionData.Schema);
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

        //table-list FHRMeetingLabel
        public async Task<List<HRMeetingLabel>> GetMasterFK_MeetingLabelList()
        {
            List<HRMeetingLabel> ls = new List<HRMeetingLabel>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // All meeting labels are returned, with no Inactive filter or ordering.
                ls = dc.HRmeetinglabel.GetListObject(ConnectionData.Schema);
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
        #endregion

        /// <summary>
        /// Returns true only when an appointment with this ID exists and its CreateUser equals
        /// userId. There is no Inactive filter, so a deleted booking still counts as the user's.
        /// </summary>
        public async Task<bool> CheckUserBookMeeting(Guid AppointmentId, String userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                HRMeetingAppointment item = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, "WHERE A.AppointmentId = @AppointmentId AND A.CreateUser = @CreateUser", new object[] { "@AppointmentId", AppointmentId, "@CreateUser", userId });
                if (item != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }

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
        #region Input

        #endregion

        #endregion
    }
}
