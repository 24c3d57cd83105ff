/*
 * Reads and writes meeting labels. List and detail reads go to the view_HRMeetingLabel view, while
 * Create, Update, Delete and CreateOrUpdateMasterOnly change the HRMeetingLabel table. Each method
 * that touches the database builds its own IDataContext from ConnectionData.ConnectionString,
 * opens it, passes ConnectionData.Schema to every query, and closes it in a finally block, so no
 * connection or state carries over between calls. Keyword searches match LableName as a bound
 * substring and order by SortIndex. GetPage(keyword, page) turns a page number into a skip for
 * GetPage(keyword, Take, Skip), and GetTuplePage pairs that page with a count from
 * GetList(keyword).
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
    /// Declares no fields of its own; the connection string and schema reach every method through
    /// ConnectionData, which the constructor hands to the base class.
    /// </summary>
    public class HRMeetingLabelLogic : BaseLogic
    {
        public HRMeetingLabelLogic(BaseLogicConnectionData data) : base(data) { }
        /// <summary>
        /// Returns every view row for the schema, with no filter or ordering given here. The body
        /// has no await, so the query runs on the caller's thread before the task is returned.
        /// </summary>
        public async Task<List<view_HRMeetingLabel>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrmeetinglabel.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }
        /// <summary>
        /// Builds the condition with '&amp;' standing for AND and '|' for OR, then strips a
        /// trailing separator and swaps the rest for keywords. With no keyword, "WHERE 1=1 &amp;"
        /// loses its '&amp;' and becomes "WHERE 1=1 ORDER BY SortIndex asc", so all labels come
        /// back in SortIndex order.
        /// </summary>
        public async Task<List<view_HRMeetingLabel>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // 1=1 gives the AND a left-hand side whether or not the keyword clause is
                // appended.
                var condition = "WHERE 1=1 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is bound as @keyword, not pasted into the SQL text, and the % on
                    // both sides makes it a contains match. Any % or _ typed in the keyword still
                    // acts as a LIKE wildcard.
                    condition += " LableName like N'%' + @keyword + '%' | ";
                    // Parameters are queued as a name followed by its value, the same pairing the
                    // other calls in this file pass inline.
                    parameters.Add("@keyword");
                    parameters.Add(keyword);

                }
                // Trim first so the '|' is the last character for TrimEnd('|'). With keyword "abc"
                // the text then ends in "'%' " with a trailing space, so TrimEnd('&') removes
                // nothing and the result is "WHERE 1=1 AND LableName like N'%' + @keyword + '%'",
                // followed by the ORDER BY.
                condition = condition.Trim();
                // remove last "|" 
                condition = condition.TrimEnd('|');
                //set OR  
                condition = condition.Replace("|", "OR");
                //remove last "&"  
                condition = condition.TrimEnd('&');
                //set AND  
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY SortIndex asc";

                return dc.VIewhrmeetinglabel.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }
        /// <summary>
        /// Uses a fixed page size of 10 and 1-based pages. For example, page 3 gives skip (3-1)*10
        /// = 20, while page 1, page 0, a negative page or null all give skip 0, which is the first
        /// page.
        /// </summary>
        public async Task<List<view_HRMeetingLabel>> GetPage(string keyword, int? page)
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
        /// The condition starts empty. With no keyword the text sent is only " ORDER BY SortIndex
        /// asc" and all labels are paged. With a keyword it is "WHERE LableName like ... ORDER BY
        /// SortIndex asc". Take and Skip go to GetListObjectLimit unchanged.
        /// </summary>
        public async Task<List<view_HRMeetingLabel>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE LableName like N'%' + @keyword + '%' | ";
                    parameters.Add("@keyword");
                    parameters.Add(keyword);

                }
                condition = condition.Trim();
                // remove last "|" 
                condition = condition.TrimEnd('|');
                //set OR  
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY SortIndex asc";

                return dc.VIewhrmeetinglabel.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());

            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Returns the requested page together with a count of the labels matching the
        /// keyword, read through GetList(keyword).
        /// </summary>
        public async Task<Tuple<List<view_HRMeetingLabel>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // GetList(keyword) and GetPage each open and close their own context, so the count and
            // the rows come from two separate reads. Both apply only the keyword match, so
            // list.Count is the total the pages are cut from.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = await GetList(keyword);
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRMeetingLabel>, int>(data, list.Count);

            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Returns at most 10 labels whose id differs from the given one, starting at offset 0. The
        /// condition has no ORDER BY, so which 10 come back is not fixed. An id that matches no row
        /// excludes nothing.
        /// </summary>
        public async Task<List<view_HRMeetingLabel>> GetSameList(Guid MeetingLableId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;
                return dc.VIewhrmeetinglabel.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE MeetingLableId<>@MeetingLableId  ", take, 0, "@MeetingLableId", MeetingLableId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        public async Task<view_HRMeetingLabel> GetDetails(Guid MeetingLableId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrmeetinglabel.GetObject(ConnectionData.Schema, " WHERE MeetingLableId=@MeetingLableId ", "@MeetingLableId", MeetingLableId);
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Generates a fresh Guid for the row, so the caller learns the id only from the returned
        /// entity. The input's TimerColor is stored in the TimeColor column. The insert is
        /// committed with SubmitChanges before the entity is returned.
        /// </summary>
        public async Task<HRMeetingLabel> Create(HRMeetingLabelLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                var item = new HRMeetingLabel();
                item.MeetingLableId = Guid.NewGuid();
                item.LableName = input.LableName;
                item.LabelColor = input.LabelColor;
                item.BackColor = input.BackColor;
                item.TimeColor = input.TimerColor;
                item.SortIndex = input.SortIndex;

                dc.HRmeetinglabel.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                return item;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Loads the table row by id, overwrites the same five fields that Create sets, and
        /// commits. Returns false, without writing anything, when no row has that id.
        /// </summary>
        public async Task<bool> Update(Guid MeetingLableId, HRMeetingLabelLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.HRmeetinglabel.GetObject(ConnectionData.Schema, MeetingLableId);
                if (item != null)
                {
                    item.LableName = input.LableName;
                    item.LabelColor = input.LabelColor;
                    item.SortIndex = input.SortIndex;
                    item.BackColor = input.BackColor;
                    item.TimeColor = input.TimerColor;
                    dc.HRmeetinglabel.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Performs a hard delete. The row is read first only to decide the result, then removed by
        /// id and committed. Returns false when the id is not found.
        /// </summary>
        public async Task<bool> Delete(Guid MeetingLableId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRmeetinglabel.GetObject(ConnectionData.Schema, MeetingLableId);
                if (item != null)
                {
                    dc.HRmeetinglabel.DeleteOnSubmit(ConnectionData.Schema, MeetingLableId);
                    dc.SubmitChanges();
                    return true;
                }
                return false;

            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// When no row has MeetingLableId, the label is inserted under a new Guid rather than the
        /// passed id, so the caller must read the id from the returned row. Unlike Create, it
        /// returns the view row rather than the HRMeetingLabel entity.
        /// </summary>
        public async Task<view_HRMeetingLabel> CreateOrUpdateMasterOnly(Guid MeetingLableId, HRMeetingLabelLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                // Records which path was taken, so that the matching write call is queued after
                // the shared field assignments below.
                var insert = false;
                var item = dc.HRmeetinglabel.GetObject(ConnectionData.Schema, MeetingLableId);
                if (item == null)
                {
                    insert = true;
                    item = new HRMeetingLabel();
                    item.MeetingLableId = Guid.NewGuid();
                }


                // The same fields as Create and Update are set on both paths.
                item.LableName = input.LableName;
                item.LabelColor = input.LabelColor;
                item.SortIndex = input.SortIndex;
                item.BackColor = input.BackColor;
                item.TimeColor = input.TimerColor;

                if (insert)
                {
                    dc.HRmeetinglabel.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRmeetinglabel.Update(ConnectionData.Schema, item);
                }





                // The insert or update above has already run in this context's transaction, so
                // the view row read here shows it. SubmitChanges then commits both.
                var returnItem = dc.VIewhrmeetinglabel.GetObject(ConnectionData.Schema, " WHERE MeetingLableId=@MeetingLableId ", "@MeetingLableId", item.MeetingLableId);


                // A single SubmitChanges covers both the insert and the update path.
                dc.SubmitChanges();

                return returnItem;
            }
            catch (Exception e) { throw e; }
            finally { dc.Close(); }
        }

    }
}
