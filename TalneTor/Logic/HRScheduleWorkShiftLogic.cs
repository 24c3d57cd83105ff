/*
 * Reads and writes employee work-shift schedule rows. Lists, lookups and paging return
 * view_HRScheduleWorkShift rows, while create, update, delete and a seven-day bulk save write
 * HRScheduleWorkShift rows. Apart from the page-number overload, which delegates, each method
 * creates its own data context from the inherited connection string, scopes every query to the
 * inherited schema and closes the context in a finally block, so no connection or state carries
 * over between calls. Filters reach the data layer as SQL condition text plus a flat array of
 * alternating parameter names and values. The paging methods chain: page number, then take/skip,
 * then a tuple that adds a total from the keyword list.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Keeps no fields of its own; everything it needs comes from the ConnectionData held by
    /// BaseLogic.
    /// </summary>
    public class HRScheduleWorkShiftLogic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to the base class, which exposes the ConnectionString and
        /// Schema that every query below depends on.
        /// </summary>
        public HRScheduleWorkShiftLogic(BaseLogicConnectionData data)
             : base(data)
        {
        }
        /// <summary>
        /// Returns every schedule row for one employee, with no ordering clause, so the row order
        /// is whatever the data layer produces.
        /// </summary>
        public async Task<List<view_HRScheduleWorkShift>> GetListByUser(Guid employeeID)
        {

            // A new context per call means callers may invoke these methods independently without
            // sharing or disposing a connection.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The parameter array pairs each name with the value that follows it, so
                // "@FK_EmployeeId" binds to employeeID.
                return dc.VIewhrscheduleworkshift.GetListObject(ConnectionData.Schema, $"WHERE FK_EmployeeId=@FK_EmployeeId",
                    new object[] {
                        "@FK_EmployeeId", employeeID});

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                // Runs whether the query succeeds or throws, so the context is closed on both
                // paths.
                dc.Close();
            }

        }
        /// <summary>
        /// Unfiltered read of the whole schedule view within the configured schema.
        /// </summary>
        public async Task<List<view_HRScheduleWorkShift>> GetList()
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewhrscheduleworkshift.GetListObject(ConnectionData.Schema);

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// Returns the schedule rows of one sub-department whose WorkDate lies between the two
        /// dates, with both ends included because the condition uses &gt;= and &lt;=.
        /// </summary>
        public async Task<List<view_HRScheduleWorkShift>> GetListSchedule(Guid SubDepartId, DateTime fromDate, DateTime toDate)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Each date is reduced to its yyyy-MM-dd text, so any time of day on fromDate or
                // toDate is dropped before the comparison; only the sub-department id is bound as
                // a parameter.
                string condition = "WHERE FK_SubDepartmentID=@FK_SubDepartmentID " +
                    "AND WorkDate>='" + string.Format("{0:yyyy-MM-dd}", fromDate) +
                    "' AND WorkDate<='" + string.Format("{0:yyyy-MM-dd}", toDate) + "'";
                // The array supplies only "@FK_SubDepartmentID", since the date bounds are already
                // written into the condition text.
                return dc.VIewhrscheduleworkshift.GetListObject(ConnectionData.Schema, condition,
                    new object[] {
                        "@FK_SubDepartmentID",SubDepartId});

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// Builds a keyword filter with '&amp;' and '|' as placeholders for AND and OR, trims
        /// dangling separators, then swaps in the real operators; the result feeds GetTuplePage as
        /// the source of its total count.
        /// </summary>
        public async Task<List<view_HRScheduleWorkShift>> GetList(string keyword)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The "1=1" term gives the WHERE clause something to stand on when no keyword is
                // added, so the text stays valid either way.
                string condition = "WHERE 1=1 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing "| " leaves a dangling separator that the trims below remove,
                    // so more OR terms can be appended in the same form.
                    condition += " EmployeeName like @Keyword | EmployeeCode like @Keyword | ";
                }

                // Trimming first is required so that a trailing '|' or '&' is the last character
                // and TrimEnd can reach it.
                condition = condition.Trim();
                // With keyword "an" the text becomes "WHERE 1=1 & EmployeeName like @Keyword OR
                // EmployeeCode like @Keyword " once the next line runs; without a keyword nothing
                // changes here.
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");

                // Only removes the '&' when no keyword was added: "WHERE 1=1 &" becomes "WHERE 1=1
                // ", which turns into "WHERE 1=1  ORDER BY EmployeeCode asc".
                condition = condition.TrimEnd(new char[] { '&' });
                condition = condition.Replace("&", "AND");

                // Appended after all trims so the ORDER BY text is never cut by them.
                condition += " ORDER BY EmployeeCode asc";

                // Wrapping the keyword in '%' makes the LIKE match it anywhere in the name or
                // code; when the keyword is null or empty the value is "%%", but the condition
                // does not reference it.
                return dc.VIewhrscheduleworkshift.GetListObject(ConnectionData.Schema, condition,
                    new object[] { "@Keyword", "%" + keyword + "%" });

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// Turns a one-based page number into a skip of ten rows per page and delegates to the
        /// take/skip overload.
        /// </summary>
        public async Task<List<view_HRScheduleWorkShift>> GetPage(string keyword, int? page)
        {
            try
            {
                // The page size is fixed at ten here; callers wanting another size use the
                // take/skip overload directly.
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // Page 3 gives (3 - 1) * 10 = 20 rows skipped, so rows 21 to 30 are returned.
                    skip = ((int)page - 1) * take;
                    // Page 0 or a negative page would give a negative skip, for example page 0
                    // gives -10, so the skip is clamped to 0 and the first page is returned; a
                    // null page also stays at skip 0.
                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, take, skip);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Returns one page of schedule rows filtered by keyword and ordered by EmployeeCode, with
        /// the limit applied by the data layer's GetListObjectLimit.
        /// </summary>
        public async Task<List<view_HRScheduleWorkShift>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starting empty means that with no keyword the condition is only " ORDER BY
                // EmployeeCode asc" and every row is eligible.
                string condition = string.Empty;

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The WHERE keyword sits inside this block, so it appears only when a keyword
                    // exists; the same '|' placeholder trick as in GetList(keyword) turns the
                    // separators into OR.
                    condition += " WHERE EmployeeName like @Keyword | EmployeeCode like @Keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");
                // A stable ORDER BY is what makes skip and take pick the same rows for a given
                // page across calls.
                condition += " ORDER BY EmployeeCode asc";

                // Passes "*" along with the condition, take and skip; the keyword parameter is
                // always supplied, as "%%" when empty, even if the condition does not use it.
                return dc.VIewhrscheduleworkshift.GetListObjectLimit(ConnectionData.Schema,
                    "*", condition, Take, Skip, new object[] { "@Keyword", "%" + keyword + "%" });

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// Pairs one page of rows with the total count of keyword matches, so a caller can work out
        /// the number of pages.
        /// </summary>
        public async Task<Tuple<List<view_HRScheduleWorkShift>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is the count of the rows matching the same keyword filter as the page.
                var totalCount = await this.GetList(keyword);
                // The page is read through GetPage, which opens its own context.
                var data = await this.GetPage(keyword, Take, Skip);
                // Item1 holds at most Take rows, while Item2 is the count of all matching rows
                // regardless of Take and Skip.
                return new Tuple<List<view_HRScheduleWorkShift>, int>(data, totalCount.Count);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }

        }
        /// <summary>
        /// Returns up to ten schedule rows other than the given Id, starting at offset 0 with no
        /// filter beyond the Id and no ordering clause.
        /// </summary>
        public async Task<List<view_HRScheduleWorkShift>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;

                // Take is fixed at 10 and skip at 0, so only the first ten non-matching rows the
                // data layer yields are returned.
                return dc.VIewhrscheduleworkshift.GetListObjectLimit(ConnectionData.Schema,
                    "*", "WHERE Id<>@Id  ",
                    take, 0, new object[] { "@Id", Id });

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }

        }
        /// <summary>
        /// Looks up a single schedule row in the view by its Id; what comes back when no row
        /// matches is decided by GetObject.
        /// </summary>
        public async Task<view_HRScheduleWorkShift> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrscheduleworkshift.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", new object[] { "@Id", Id });

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Inserts one schedule row built from the input and returns the entity that was submitted.
        /// </summary>
        public async Task<HRScheduleWorkShift> Create(HRScheduleWorkShiftLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Time is read from the data context once and reused, so CreateDate and UpdateDate
                // on a new row are identical.
                DateTime currentTime = dc.CurrentTime();

                var item = new HRScheduleWorkShift();
                // The key is generated here rather than taken from the input, so each call inserts
                // a new row.
                item.Id = Guid.NewGuid();
                item.FK_EmployeeId = input.FK_EmployeeId;
                item.WorkDate = input.WorkDate;
                item.Shift1 = input.Shift1;
                item.Shift2 = input.Shift2;
                item.Shift3 = input.Shift3;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.UpdateDate = currentTime;
                item.UpdateUser = input.UpdateUser;

                // Queued inserts are written only by SubmitChanges on the next line; returning
                // before it would leave nothing saved.
                dc.HRscheduleworkshift.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Saves a week of shifts per input item: each item's WorkDate and the next six dates are
        /// matched to T2, T3, T4, T5, T6, T7 and CN in that order, and for each date an existing
        /// row is deleted, updated or left alone, or a new row inserted.
        /// </summary>
        public void CreateShift(List<HRScheduleWorkShiftLogicMultiInputDto> listShift)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Read once before the loop, so every row touched in this batch gets the same
                // UpdateDate and CreateDate.
                DateTime currentTime = dc.CurrentTime();
                // An empty list skips the loop and the final SubmitChanges has nothing queued.
                foreach (var item in listShift)
                {
                    // A date's row is identified by employee plus WorkDate, so this method treats
                    // at most one row per employee per day as the schedule entry.
                    var schedule = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema,
                        "WHERE FK_EmployeeId=@FK_EmployeeId AND WorkDate=@WorkDate",
                        new object[] {
                            "@FK_EmployeeId", item.FK_EmployeeId,
                            "@WorkDate", item.WorkDate});

                    // Four outcomes per date: row present and value empty means delete; row
                    // present and value set means update; row absent and value set means insert;
                    // row absent and value empty means nothing happens.
                    if (schedule != null)
                    {
                        // Guid.Empty is the signal for clearing a day, so sending it for a date
                        // that has a row deletes that row.
                        if (item.T2 == Guid.Empty)
                        {
                            dc.HRscheduleworkshift.DeleteOnSubmit(ConnectionData.Schema, schedule.Id);
                        }
                        else
                        {
                            // Only Shift1 is rewritten on update; Shift2, Shift3, CreateDate and
                            // CreateUser keep their stored values.
                            schedule.Shift1 = item.T2;
                            schedule.UpdateDate = currentTime;
                            schedule.UpdateUser = item.UpdateUser;
                            dc.HRscheduleworkshift.Update(ConnectionData.Schema, schedule);
                        }
                    }
                    else
                    {
                        // New rows get only Shift1 set among the shift fields, so Shift2 and
                        // Shift3 keep their defaults.
                        if (item.T2 != Guid.Empty)
                        {
                            schedule = new HRScheduleWorkShift();
                            schedule.Id = Guid.NewGuid();
                            schedule.FK_EmployeeId = item.FK_EmployeeId;
                            schedule.Shift1 = item.T2;
                            schedule.WorkDate = item.WorkDate;
                            schedule.UpdateUser = item.UpdateUser;
                            schedule.CreateUser = item.CreateUser;
                            schedule.CreateDate = currentTime;
                            schedule.UpdateDate = currentTime;
                            dc.HRscheduleworkshift.InsertOnSubmit(ConnectionData.Schema, schedule);
                        }
                    }

                    // Offset 1: T3 drives the day after WorkDate; the blocks that follow repeat
                    // the same rule for offsets 2 to 6, with the date recomputed from
                    // item.WorkDate each time.
                    schedule = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema,
                       "WHERE FK_EmployeeId=@FK_EmployeeId AND WorkDate=@WorkDate",
                       new object[] {
                            "@FK_EmployeeId", item.FK_EmployeeId,
                            "@WorkDate", item.WorkDate.AddDays(1)
                       });

                    if (schedule != null)
                    {
                        if (item.T3 == Guid.Empty)
                        {
                            dc.HRscheduleworkshift.DeleteOnSubmit(ConnectionData.Schema, schedule.Id);
                        }
                        else
                        {
                            schedule.Shift1 = item.T3;
                            schedule.UpdateDate = currentTime;
                            schedule.UpdateUser = item.UpdateUser;
                            dc.HRscheduleworkshift.Update(ConnectionData.Schema, schedule);
                        }
                    }
                    else
                    {
                        if (item.T3 != Guid.Empty)
                        {
                            schedule = new HRScheduleWorkShift();
                            schedule.Id = Guid.NewGuid();
                            schedule.FK_EmployeeId = item.FK_EmployeeId;
                            schedule.Shift1 = item.T3;
                            schedule.WorkDate = item.WorkDate.AddDays(1);
                            schedule.UpdateUser = item.UpdateUser;
                            schedule.CreateUser = item.CreateUser;
                            schedule.CreateDate = currentTime;
                            schedule.UpdateDate = currentTime;
                            dc.HRscheduleworkshift.InsertOnSubmit(ConnectionData.Schema, schedule);
                        }
                    }

                    // Offset 2 is driven by T4.
                    schedule = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema,
                       "WHERE FK_EmployeeId=@FK_EmployeeId AND WorkDate=@WorkDate",
                       new object[] {
                            "@FK_EmployeeId", item.FK_EmployeeId,
                            "@WorkDate", item.WorkDate.AddDays(2)
                       });

                    if (schedule != null)
                    {
                        if (item.T4 == Guid.Empty)
                        {
                            dc.HRscheduleworkshift.DeleteOnSubmit(ConnectionData.Schema, schedule.Id);
                        }
                        else
                        {
                            schedule.Shift1 = item.T4;
                            schedule.UpdateDate = currentTime;
                            schedule.UpdateUser = item.UpdateUser;
                            dc.HRscheduleworkshift.Update(ConnectionData.Schema, schedule);
                        }
                    }
                    else
                    {
                        if (item.T4 != Guid.Empty)
                        {
                            schedule = new HRScheduleWorkShift();
                            schedule.Id = Guid.NewGuid();
                            schedule.Shift1 = item.T4;
                            schedule.FK_EmployeeId = item.FK_EmployeeId;
                            schedule.WorkDate = item.WorkDate.AddDays(2);
                            schedule.UpdateUser = item.UpdateUser;
                            schedule.CreateUser = item.CreateUser;
                            schedule.CreateDate = currentTime;
                            schedule.UpdateDate = currentTime;
                            dc.HRscheduleworkshift.InsertOnSubmit(ConnectionData.Schema, schedule);
                        }
                    }

                    // Offset 3 is driven by T5.
                    schedule = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema,
                       "WHERE FK_EmployeeId=@FK_EmployeeId AND WorkDate=@WorkDate",
                       new object[] {
                            "@FK_EmployeeId", item.FK_EmployeeId,
                            "@WorkDate", item.WorkDate.AddDays(3)
                       });

                    if (schedule != null)
                    {
                        if (item.T5 == Guid.Empty)
                        {
                            dc.HRscheduleworkshift.DeleteOnSubmit(ConnectionData.Schema, schedule.Id);
                        }
                        else
                        {
                            schedule.Shift1 = item.T5;
                            schedule.UpdateDate = currentTime;
                            schedule.UpdateUser = item.UpdateUser;
                            dc.HRscheduleworkshift.Update(ConnectionData.Schema, schedule);
                        }
                    }
                    else
                    {
                        if (item.T5 != Guid.Empty)
                        {
                            schedule = new HRScheduleWorkShift();
                            schedule.Id = Guid.NewGuid();
                            schedule.Shift1 = item.T5;
                            schedule.FK_EmployeeId = item.FK_EmployeeId;
                            schedule.WorkDate = item.WorkDate.AddDays(3);
                            schedule.UpdateUser = item.UpdateUser;
                            schedule.CreateUser = item.CreateUser;
                            schedule.CreateDate = currentTime;
                            schedule.UpdateDate = currentTime;
                            dc.HRscheduleworkshift.InsertOnSubmit(ConnectionData.Schema, schedule);
                        }
                    }

                    // Offset 4 is driven by T6.
                    schedule = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema,
                       "WHERE FK_EmployeeId=@FK_EmployeeId AND WorkDate=@WorkDate",
                       new object[] {
                            "@FK_EmployeeId", item.FK_EmployeeId,
                            "@WorkDate", item.WorkDate.AddDays(4)
                       });

                    if (schedule != null)
                    {
                        if (item.T6 == Guid.Empty)
                        {
                            dc.HRscheduleworkshift.DeleteOnSubmit(ConnectionData.Schema, schedule.Id);
                        }
                        else
                        {
                            schedule.Shift1 = item.T6;
                            schedule.UpdateDate = currentTime;
                            schedule.UpdateUser = item.UpdateUser;
                            dc.HRscheduleworkshift.Update(ConnectionData.Schema, schedule);
                        }
                    }
                    else
                    {
                        if (item.T6 != Guid.Empty)
                        {
                            schedule = new HRScheduleWorkShift();
                            schedule.Id = Guid.NewGuid();
                            schedule.Shift1 = item.T6;
                            schedule.FK_EmployeeId = item.FK_EmployeeId;
                            schedule.WorkDate = item.WorkDate.AddDays(4);
                            schedule.UpdateUser = item.UpdateUser;
                            schedule.CreateUser = item.CreateUser;
                            schedule.CreateDate = currentTime;
                            schedule.UpdateDate = currentTime;
                            dc.HRscheduleworkshift.InsertOnSubmit(ConnectionData.Schema, schedule);
                        }
                    }

                    // Offset 5 is driven by T7.
                    schedule = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema,
                       "WHERE FK_EmployeeId=@FK_EmployeeId AND WorkDate=@WorkDate",
                       new object[] {
                            "@FK_EmployeeId", item.FK_EmployeeId,
                            "@WorkDate", item.WorkDate.AddDays(5)
                       });

                    if (schedule != null)
                    {
                        if (item.T7 == Guid.Empty)
                        {
                            dc.HRscheduleworkshift.DeleteOnSubmit(ConnectionData.Schema, schedule.Id);
                        }
                        else
                        {
                            schedule.Shift1 = item.T7;
                            schedule.UpdateDate = currentTime;
                            schedule.UpdateUser = item.UpdateUser;
                            dc.HRscheduleworkshift.Update(ConnectionData.Schema, schedule);
                        }
                    }
                    else
                    {
                        if (item.T7 != Guid.Empty)
                        {
                            schedule = new HRScheduleWorkShift();
                            schedule.Id = Guid.NewGuid();
                            schedule.Shift1 = item.T7;
                            schedule.FK_EmployeeId = item.FK_EmployeeId;
                            schedule.WorkDate = item.WorkDate.AddDays(5);
                            schedule.UpdateUser = item.UpdateUser;
                            schedule.CreateUser = item.CreateUser;
                            schedule.CreateDate = currentTime;
                            schedule.UpdateDate = currentTime;
                            dc.HRscheduleworkshift.InsertOnSubmit(ConnectionData.Schema, schedule);
                        }
                    }

                    // Offset 6 is driven by CN, so an item whose WorkDate is a Monday ends on the
                    // following Sunday.
                    schedule = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema,
                       "WHERE FK_EmployeeId=@FK_EmployeeId AND WorkDate=@WorkDate",
                       new object[] {
                            "@FK_EmployeeId", item.FK_EmployeeId,
                            "@WorkDate", item.WorkDate.AddDays(6)
                       });

                    if (schedule != null)
                    {
                        if (item.CN == Guid.Empty)
                        {
                            dc.HRscheduleworkshift.DeleteOnSubmit(ConnectionData.Schema, schedule.Id);
                        }
                        else
                        {
                            schedule.Shift1 = item.CN;
                            schedule.UpdateDate = currentTime;
                            schedule.UpdateUser = item.UpdateUser;
                            dc.HRscheduleworkshift.Update(ConnectionData.Schema, schedule);
                        }
                    }
                    else
                    {
                        if (item.CN != Guid.Empty)
                        {
                            schedule = new HRScheduleWorkShift();
                            schedule.Id = Guid.NewGuid();
                            schedule.Shift1 = item.CN;
                            schedule.FK_EmployeeId = item.FK_EmployeeId;
                            schedule.WorkDate = item.WorkDate.AddDays(6);
                            schedule.UpdateUser = item.UpdateUser;
                            schedule.CreateUser = item.CreateUser;
                            schedule.CreateDate = currentTime;
                            schedule.UpdateDate = currentTime;
                            dc.HRscheduleworkshift.InsertOnSubmit(ConnectionData.Schema, schedule);
                        }
                    }
                }

                // One submit after the whole loop writes every queued insert, update and delete
                // for all items together; an exception anywhere in the loop skips it.
                dc.SubmitChanges();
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
        /// Overwrites every editable field of an existing row, including employee and date, and
        /// reports whether the Id was found.
        /// </summary>
        public async Task<bool> Update(Guid Id, HRScheduleWorkShiftLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // Looks the row up by its key, unlike the view lookups, which use a WHERE
                // condition.
                var item = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema, Id);
                // Returns false without writing anything when no row has this Id.
                if (item != null)
                {
                    // CreateDate and CreateUser are left untouched, so the original creation stamp
                    // survives the update.
                    item.FK_EmployeeId = input.FK_EmployeeId;
                    item.WorkDate = input.WorkDate;
                    item.Shift1 = input.Shift1;
                    item.Shift2 = input.Shift2;
                    item.Shift3 = input.Shift3;
                    item.UpdateDate = DateTime.Now;
                    item.UpdateUser = input.UpdateUser;

                    dc.HRscheduleworkshift.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Deletes a schedule row by Id and returns true, or returns false when no such row exists.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Checking existence first is what lets the method return false instead of queuing
                // a delete for a missing Id.
                var item = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    dc.HRscheduleworkshift.DeleteOnSubmit(ConnectionData.Schema, Id);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Inserts or updates a schedule row depending on whether the Id exists, then returns that
        /// row as read from the view.
        /// </summary>
        public async Task<view_HRScheduleWorkShift> CreateOrUpdateMasterOnly(Guid Id, HRScheduleWorkShiftLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // When the Id is not found, the insert branch below assigns a new Guid instead of
                // the passed Id, so a caller must use the returned row's Id from then on.
                var item = dc.HRscheduleworkshift.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new HRScheduleWorkShift();
                    // Only a new row gets CreateDate and CreateUser, so an update keeps its
                    // original creation stamp.
                    item.Id = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;


                }

                // These fields are written in both cases, so insert and update share the same
                // mapping from the input.
                item.FK_EmployeeId = input.FK_EmployeeId;
                item.WorkDate = input.WorkDate;
                item.Shift1 = input.Shift1;
                item.Shift2 = input.Shift2;
                item.Shift3 = input.Shift3;
                item.UpdateUser = input.UpdateUser;
                item.UpdateDate = currentTime;

                // The flag set during the lookup decides whether the entity is queued as an insert
                // or as an update.
                if (insert)
                {
                    dc.HRscheduleworkshift.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRscheduleworkshift.Update(ConnectionData.Schema, item);
                }

                var returnItem = dc.VIewhrscheduleworkshift.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", new object[] { "@Id", item.Id });

                dc.SubmitChanges();

                return returnItem;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }

        }
        /// <summary>
        /// Returns every employee row in the schema, with no filter or ordering, for building
        /// employee choice lists.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeIdList()
        {
            List<HREmployee> ls = new List<HREmployee>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The empty list created above is replaced here; a failure rethrows, so the caller
                // never receives that empty list.
                ls = dc.HRemployee.GetListObject(ConnectionData.Schema); ;
            }
            catch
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
        /// Returns the employees of one sub-department from the employee view, filtered on
        /// FK_SubDepartmentID.
        /// </summary>
        public async Task<List<view_HREmployee>> GetMasterEmployeeSubDepart(Guid SubDepartmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, $"WHERE FK_SubDepartmentID=@FK_SubDepartmentID",
                    new object[] { "@FK_SubDepartmentID", SubDepartmentId });
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Builds the shift choice list with a "-" entry ahead of all stored shifts.
        /// </summary>
        public async Task<List<HRWorkShift>> GetMasterShift1List()
        {
            List<HRWorkShift> ls = new List<HRWorkShift>();
            // Added before loading, so the "-" entry is always at index 0, ahead of the stored
            // shifts; none of its other fields are set.
            ls.Add(new HRWorkShift() { TenCaLamViec = "-" });
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // AddRange appends after the "-" entry; if loading throws, the exception
                // propagates and the list is not returned.
                ls.AddRange(dc.HRworkshift.GetListObject(ConnectionData.Schema)); ;
            }
            catch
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
