/*
 * Reads and writes meeting rooms, with queries on view_HRMeetingRoom and writes on HRMeetingRoom,
 * and adds two lookups: active HRMeetingRoomGroup rows and all HRMeetingRoomStatus rows. Rooms are
 * soft deleted through Inactive, which only GetList(keyword) filters on. Each method that uses the
 * database creates, opens and closes its own IDataContext from ConnectionData, so no state carries
 * between calls. Create stamps CreateDate from the context's CurrentTime and CreateUser from the
 * input, while Update leaves those two fields and Inactive as stored.
 */
using ElleDor;
using ElleDor.Models;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Declares no fields; the connection string and schema come from the ConnectionData handed to
    /// the base class.
    /// </summary>
    public class HRMeetingRoomLogic : BaseLogic
    {
        public HRMeetingRoomLogic(BaseLogicConnectionData data) : base(data) { }
        /// <summary>
        /// Returns every room, inactive ones included, with no filter or ordering given here. With
        /// no await in the body, the query completes before the task is returned.
        /// </summary>
        public async Task<List<view_HRMeetingRoom>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrmeetingroom.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }
        public async Task<List<view_HRMeetingRoom>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The fixed Inactive=0 term is the only place in this class where soft-deleted
                // rooms are hidden.
                var condition = "WHERE Inactive=0 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " MeetinRoomName like N'%' + @keyword + '%' | ";
                    parameters.Add("@keyword");
                    parameters.Add(keyword);

                }
                // Once the trailing '|' is gone, the text ends in a space if the keyword clause
                // was added, so TrimEnd('&') changes it only in the no-keyword case.
                condition = condition.Trim();
                // remove last "|" 
                condition = condition.TrimEnd('|');
                //set OR  
                condition = condition.Replace("|", "OR");
                //remove last "&"  
                condition = condition.TrimEnd('&');
                //set AND  
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY MeetinRoomName asc";

                return dc.VIewhrmeetingroom.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }
        /// <summary>
        /// Uses 10 rows per page with 1-based numbering. For example, page 4 gives skip (4-1)*10 =
        /// 30, while page 1, page 0, negative pages or null give skip 0.
        /// </summary>
        public async Task<List<view_HRMeetingRoom>> GetPage(string keyword, int? page)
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
                return await GetPage(keyword, take, skip);

            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// The condition starts empty and has no Inactive term, so deactivated rooms are paged too.
        /// With no keyword, the text sent is just " ORDER BY MeetinRoomName asc".
        /// </summary>
        public async Task<List<view_HRMeetingRoom>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE MeetinRoomName like N'%' + @keyword + '%' | ";
                    parameters.Add("@keyword");
                    parameters.Add(keyword);

                }
                condition = condition.Trim();
                // remove last "|" 
                condition = condition.TrimEnd('|');
                //set OR  
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY MeetinRoomName asc";

                return dc.VIewhrmeetingroom.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());

            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// The total is the count of rooms matching the keyword regardless of Inactive, as in the
        /// page.
        /// </summary>
        public async Task<Tuple<List<view_HRMeetingRoom>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count runs on this method's context with the same keyword clause as GetPage,
                // minus the ORDER BY. GetPage reads the rows through its own separate context.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrmeetingroom.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrmeetingroom.GetListObject(ConnectionData.Schema, " WHERE MeetinRoomName like N'%' + @keyword + '%' ", "@keyword", keyword);
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRMeetingRoom>, int>(data, list.Count);

            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Returns up to 10 rooms whose id differs from the given one, inactive rooms included. No
        /// ORDER BY is given, so the selection is not fixed.
        /// </summary>
        public async Task<List<view_HRMeetingRoom>> GetSameList(Guid MeetingRoomId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;
                return dc.VIewhrmeetingroom.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE MeetingRoomId<>@MeetingRoomId  ", take, 0, "@MeetingRoomId", MeetingRoomId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Reads one view row by id, with no Inactive check.
        /// </summary>
        public async Task<view_HRMeetingRoom> GetDetails(Guid MeetingRoomId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrmeetingroom.GetObject(ConnectionData.Schema, " WHERE MeetingRoomId=@MeetingRoomId ", "@MeetingRoomId", MeetingRoomId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Generates a new Guid, marks the room active, and records who created it and when. The
        /// row is committed before the entity is returned.
        /// </summary>
        public async Task<HRMeetingRoom> Create(HRMeetingRoomLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The creation time comes from the data context's CurrentTime() rather than the
                // local DateTime clock.
                DateTime currentTime = dc.CurrentTime();

                var item = new HRMeetingRoom();
                item.MeetingRoomId = Guid.NewGuid();
                item.MeetinRoomName = input.MeetinRoomName;
                item.FK_Organization = input.FK_Organization;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.Inactive = false;
                item.Location = input.Location;
                item.Capacity = input.Capacity;
                item.FK_MettingStatus = input.FK_MettingStatus;

                dc.HRmeetingroom.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                return item;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Overwrites only the name, organization, location, capacity and status. CreateUser,
        /// CreateDate and Inactive keep their stored values. Returns false when no row has the id.
        /// </summary>
        public async Task<bool> Update(Guid MeetingRoomId, HRMeetingRoomLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.HRmeetingroom.GetObject(ConnectionData.Schema, MeetingRoomId);
                if (item != null)
                {
                    item.MeetinRoomName = input.MeetinRoomName;
                    item.FK_Organization = input.FK_Organization;
                    item.Location = input.Location;
                    item.Capacity = input.Capacity;
                    item.FK_MettingStatus = input.FK_MettingStatus;
                    dc.HRmeetingroom.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Performs a soft delete by setting Inactive and committing. The row stays readable
        /// through GetDetails and the paged queries. Returns false when the id is not found.
        /// </summary>
        public async Task<bool> Delete(Guid MeetingRoomId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRmeetingroom.GetObject(ConnectionData.Schema, MeetingRoomId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRmeetingroom.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;

            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Upserts a room. CreateDate and CreateUser are set only on insert. An insert uses a new
        /// Guid.
        /// </summary>
        public async Task<view_HRMeetingRoom> CreateOrUpdateMasterOnly(Guid MeetingRoomId, HRMeetingRoomLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                var insert = false;
                var item = dc.HRmeetingroom.GetObject(ConnectionData.Schema, MeetingRoomId);
                if (item == null)
                {
                    insert = true;
                    item = new HRMeetingRoom();
                    item.MeetingRoomId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }


                // These five fields are copied from the input on both the insert and the update
                // path.
                item.MeetinRoomName = input.MeetinRoomName;
                item.FK_Organization = input.FK_Organization;
                item.Location = input.Location;
                item.Capacity = input.Capacity;
                item.FK_MettingStatus = input.FK_MettingStatus;

                if (insert)
                {
                    dc.HRmeetingroom.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRmeetingroom.Update(ConnectionData.Schema, item);
                }





                // The view row is read through the same context before SubmitChanges, and that
                // view-shaped object is returned rather than the HRMeetingRoom entity.
                var returnItem = dc.VIewhrmeetingroom.GetObject(ConnectionData.Schema, " WHERE MeetingRoomId=@MeetingRoomId ", "@MeetingRoomId", item.MeetingRoomId);


                dc.SubmitChanges();

                return returnItem;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Returns HRMeetingRoomGroup table rows rather than rooms, limited to groups whose
        /// Inactive is 0.
        /// </summary>
        public async Task<List<HRMeetingRoomGroup>> GetMasterMeetingRoom()
        {
            // The empty list is replaced by the query result. If the query throws, the exception
            // propagates, so the empty list is never returned in that case.
            List<HRMeetingRoomGroup> ls = new List<HRMeetingRoomGroup>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRmeetingroomgroup.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
            }
            catch (Exception)
            {

                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }
            finally { dc.Close(); }

            return ls;
        }
        /// <summary>
        /// Returns every HRMeetingRoomStatus row, with no filter or ordering given here.
        /// </summary>
        public async Task<List<HRMeetingRoomStatus>> GetMasterFK_MettingStatusList()
        {
            List<HRMeetingRoomStatus> ls = new List<HRMeetingRoomStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRmeetingroomstatus.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {

                throw;
            }
            finally { dc.Close(); }

            return ls;
        }
    }
}
