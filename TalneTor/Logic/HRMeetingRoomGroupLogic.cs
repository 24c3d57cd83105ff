/*
 * Reads and writes meeting room groups, with queries on the view_HRMeetingRoomGroup view and
 * writes on the HRMeetingRoomGroup table. Groups are soft deleted: Delete sets Inactive, and only
 * GetList(keyword) hides inactive rows, while GetList(), both GetPage overloads, GetTuplePage,
 * GetSameList and GetDetails return them as well. Each method that touches the database opens its
 * own IDataContext from ConnectionData and closes it in finally, so nothing is shared between
 * calls. Searches match GroupName as a bound substring and order by GroupName.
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
    /// Declares no fields of its own; every method reads the connection string and schema from the
    /// ConnectionData passed to the base class.
    /// </summary>
    public class HRMeetingRoomGroupLogic : BaseLogic
    {
        public HRMeetingRoomGroupLogic(BaseLogicConnectionData data) : base(data) { }
        /// <summary>
        /// Returns all groups, inactive ones included, with no filter or order given here. The body
        /// has no await, so the query finishes before the task is returned.
        /// </summary>
        public async Task<List<view_HRMeetingRoomGroup>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrmeetingroomgroup.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }
        public async Task<List<view_HRMeetingRoomGroup>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Inactive=0 is a fixed first term, so this list never includes soft-deleted
                // groups, unlike the paged query.
                var condition = "WHERE Inactive=0 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is bound as a parameter and wrapped in % on both sides. Any % or
                    // _ inside it still acts as a LIKE wildcard.
                    condition += " GroupName like N'%' + @keyword + '%' | ";
                    parameters.Add("@keyword");
                    parameters.Add(keyword);

                }
                // After Trim and TrimEnd('|') the text ends in a space whenever the keyword clause
                // is present, so the later TrimEnd('&') only acts when no keyword was given.
                condition = condition.Trim();
                // remove last "|" 
                condition = condition.TrimEnd('|');
                //set OR  
                condition = condition.Replace("|", "OR");
                //remove last "&"  
                condition = condition.TrimEnd('&');
                //set AND  
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY GroupName asc";

                return dc.VIewhrmeetingroomgroup.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }
        /// <summary>
        /// Uses 10 rows per page with 1-based numbering. For example, page 2 gives skip (2-1)*10 =
        /// 10, while page 1, page 0, negative pages or null give skip 0.
        /// </summary>
        public async Task<List<view_HRMeetingRoomGroup>> GetPage(string keyword, int? page)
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
        /// The condition has no Inactive term, so deactivated groups appear in the pages. With no
        /// keyword, the text sent is only " ORDER BY GroupName asc".
        /// </summary>
        public async Task<List<view_HRMeetingRoomGroup>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE GroupName like N'%' + @keyword + '%' | ";
                    parameters.Add("@keyword");
                    parameters.Add(keyword);

                }
                condition = condition.Trim();
                // remove last "|" 
                condition = condition.TrimEnd('|');
                //set OR  
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY GroupName asc";

                return dc.VIewhrmeetingroomgroup.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());

            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// The total counts every group matching the keyword, active or not, as the paged
        /// filter does.
        /// </summary>
        public async Task<Tuple<List<view_HRMeetingRoomGroup>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count runs on this method's own context, using the same keyword clause as
                // GetPage but without ORDER BY. GetPage then opens a separate context to read the
                // rows.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrmeetingroomgroup.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrmeetingroomgroup.GetListObject(ConnectionData.Schema, " WHERE GroupName like N'%' + @keyword + '%' ", "@keyword", keyword);
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRMeetingRoomGroup>, int>(data, list.Count);

            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Returns at most 10 groups other than the given id, inactive ones included. No ORDER BY
        /// is given, so which rows come back is not fixed.
        /// </summary>
        public async Task<List<view_HRMeetingRoomGroup>> GetSameList(Guid MeetingRoomGroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;
                return dc.VIewhrmeetingroomgroup.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE MeetingRoomGroupId<>@MeetingRoomGroupId  ", take, 0, "@MeetingRoomGroupId", MeetingRoomGroupId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Reads one view row by id, whether or not the group is inactive.
        /// </summary>
        public async Task<view_HRMeetingRoomGroup> GetDetails(Guid MeetingRoomGroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrmeetingroomgroup.GetObject(ConnectionData.Schema, " WHERE MeetingRoomGroupId=@MeetingRoomGroupId ", "@MeetingRoomGroupId", MeetingRoomGroupId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Generates a new Guid and sets Inactive to false explicitly, so the new group is returned
        /// by GetList(keyword) and by the active-group lookup in HRMeetingRoomLogic.
        /// </summary>
        public async Task<HRMeetingRoomGroup> Create(HRMeetingRoomGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                var item = new HRMeetingRoomGroup();
                item.MeetingRoomGroupId = Guid.NewGuid();
                item.GroupName = input.GroupName;
                item.Inactive = false;

                dc.HRmeetingroomgroup.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                return item;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Changes only GroupName. Inactive keeps its stored value, so renaming a deactivated group
        /// does not bring it back. Returns false when no row has the id.
        /// </summary>
        public async Task<bool> Update(Guid MeetingRoomGroupId, HRMeetingRoomGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.HRmeetingroomgroup.GetObject(ConnectionData.Schema, MeetingRoomGroupId);
                if (item != null)
                {
                    item.GroupName = input.GroupName;
                    dc.HRmeetingroomgroup.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Performs a soft delete: the row stays in the table with Inactive set to true. Calling it
        /// again on an already inactive group still returns true and rewrites the same value.
        /// </summary>
        public async Task<bool> Delete(Guid MeetingRoomGroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRmeetingroomgroup.GetObject(ConnectionData.Schema, MeetingRoomGroupId);
                if (item != null)
                {
                    // This flag is what GetList(keyword) and the Inactive=0 lookup in
                    // HRMeetingRoomLogic filter out.
                    item.Inactive = true;
                    dc.HRmeetingroomgroup.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;

            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// When no row has MeetingRoomGroupId, the group is inserted under a new Guid rather than
        /// the passed id, so the caller must take the id from the returned view row. On both paths
        /// GroupName is the only field copied from the input.
        /// </summary>
        public async Task<view_HRMeetingRoomGroup> CreateOrUpdateMasterOnly(Guid MeetingRoomGroupId, HRMeetingRoomGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                var insert = false;
                var item = dc.HRmeetingroomgroup.GetObject(ConnectionData.Schema, MeetingRoomGroupId);
                if (item == null)
                {
                    insert = true;
                    item = new HRMeetingRoomGroup();
                    item.MeetingRoomGroupId = Guid.NewGuid();
                }


                item.GroupName = input.GroupName;

                if (insert)
                {
                    dc.HRmeetingroomgroup.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRmeetingroomgroup.Update(ConnectionData.Schema, item);
                }





                // The view row is read through the same context before SubmitChanges, and this
                // view-shaped object is what the caller receives.
                var returnItem = dc.VIewhrmeetingroomgroup.GetObject(ConnectionData.Schema, " WHERE MeetingRoomGroupId=@MeetingRoomGroupId ", "@MeetingRoomGroupId", item.MeetingRoomGroupId);


                dc.SubmitChanges();

                return returnItem;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

    }
}
