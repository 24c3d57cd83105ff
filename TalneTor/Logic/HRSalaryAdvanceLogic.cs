/*
 * Reads and changes salary advance requests: list queries go through the view_HRSalaryAdvance
 * view, while writes load and save HRSalaryAdvance rows. Each public method builds its own data
 * context from ConnectionData, opens it, runs one query or change, and closes it in finally, so
 * calls share no connection and need no particular order. A request starts at
 * HRSalaryAdvEnum.NotSolveYet. Update and Delete act only while it is still at that status, and
 * UpdateTP, UpdateNS and UpdateKT record a head, human resource or accountant decision, each
 * refusing certain earlier outcomes. Filters are built as text with '&' and '|' markers that are
 * trimmed and turned into AND and OR, and comma-separated id lists become numbered parameters
 * through ToInParameters.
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
    /// Has no fields of its own. Everything a call needs comes from the ConnectionData given to the
    /// constructor and from the method arguments.
    /// </summary>
    public class HRSalaryAdvanceLogic : BaseLogic
    {
        /// <summary>
        /// Passes the connection data to BaseLogic. Every method reads
        /// ConnectionData.ConnectionString to open a context and ConnectionData.Schema to qualify
        /// the table or view it queries.
        /// </summary>
        public HRSalaryAdvanceLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns the active requests of one employee, newest first. FK_Employee is bound as a
        /// parameter, and Inactive=0 hides rows that Delete has marked inactive.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetListAdvance(Guid employeeId)
        {
            // A new context is made for each call, and the finally block closes it whether the
            // query returns or throws, so no connection outlives the method.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_Employee=@FK_Employee ORDER BY CreateDate DESC",
                    new object[] { "@FK_Employee", employeeId }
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
        /// Looks up requests by a comma-separated id string. There is no Inactive test here, so
        /// inactive rows named in the list are returned as well.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetList(string ids)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                List<object> args = new List<object>();
                // For ids "'a1', b2" this yields "@SalaryAdvanceId0,@SalaryAdvanceId1" and fills
                // args with the matching name and value pairs. An empty or null string yields
                // NULL, and IN (NULL) matches no row, so the result is an empty list.
                string idParams = ToInParameters(ids, "SalaryAdvanceId", args);
             return dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, "WHERE SalaryAdvanceId IN ("+idParams+")", args.ToArray());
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
        /// Lists active requests created by UserId in ascending creation order. When keyword is
        /// given, the list is narrowed to employees whose name or code contains it.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetList(string keyword, Guid EmployeeId, string UserId, int Mode)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                // The trailing '&' stands where AND goes if a keyword clause follows, and '|'
                // stands for OR. The trim-and-replace steps below resolve both markers.
                condition = "WHERE Inactive=0  AND CreateUser=@CreateUser &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (EmployeeName like N'%' + @Keyword + N'%' | EmployeeCode like N'%' + @Keyword + N'%') | ";
                }
                // With a keyword, the text ends in '|'. That marker is trimmed before '|' becomes
                // OR, which leaves "... CreateUser=@CreateUser AND (EmployeeName like ... OR
                // EmployeeCode like ...)". Without a keyword, the text ends in '&', and
                // TrimEnd('&') removes it. Each TrimEnd must run before its Replace, because a
                // replaced marker would become an OR or AND that TrimEnd cannot remove. The
                // keyword travels as @Keyword, so its characters never reach these replacements.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";

                // @Keyword is always supplied, even when no clause uses it. A null CreateUser or
                // keyword becomes an empty string, so a null UserId matches only rows whose
                // CreateUser is empty.
                return dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, condition,
                    new object[] { "@CreateUser", UserId ?? string.Empty, "@Keyword", keyword ?? string.Empty }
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
        /// Uses the same filter as the overload above, keyed directly on CreateUser, and returns
        /// the rows newest first.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetList(string keyword, string CreateUser)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0   AND CreateUser=@CreateUser &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (EmployeeName like N'%' + @Keyword + N'%' | EmployeeCode like N'%' + @Keyword + N'%') | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate desc";

                return dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, condition,
                    new object[] { "@CreateUser", CreateUser ?? string.Empty, "@Keyword", keyword ?? string.Empty }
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
        /// Turns a 1-based page number into a window of 10 rows. Page 3 gives Skip (3-1)*10 = 20.
        /// Page 1, page 0 (Skip -10, clamped to 0), any negative page and null all give Skip 0.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    if (skip < 0)
                        skip = 0;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads one window of rows in ascending CreateDate order through GetListObjectLimit, with
        /// "*" as the column list. There is no Inactive test, so inactive rows are included.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;

                // Here WHERE is part of the optional clause, so with no keyword the condition is
                // only the ORDER BY. With a keyword, the last '|' is trimmed and the middle one
                // becomes OR, giving "WHERE EmployeeName like ... OR EmployeeCode like ...".
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE EmployeeName like N'%' + @Keyword + N'%' | EmployeeCode like N'%' + @Keyword + N'%' | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";
                

                return dc.VIewhrsalaryadvance.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip,
                    new object[] { "@Keyword", keyword ?? string.Empty }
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
        /// Returns one page together with the total number of rows the same keyword filter matches,
        /// so callers can work out how many pages there are.
        /// </summary>
        public async Task<Tuple<List<view_HRSalaryAdvance>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total counts the rows the keyword matches, taken through this context. The
                // page itself is read by GetPage, which opens and closes its own context.
                List<view_HRSalaryAdvance> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, "WHERE EmployeeName like N'%' + @Keyword + N'%' OR EmployeeCode like N'%' + @Keyword + N'%'", "@Keyword", keyword);
                // Neither this read nor the count filters on Inactive, so the total covers the
                // same rows the pages walk through. The two come from separate reads on separate
                // contexts, so a row written between them can appear in one and not the other.
                List<view_HRSalaryAdvance> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRSalaryAdvance>, int>(data, list.Count);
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
        /// Returns up to 10 rows whose id differs from SalaryAdvanceId, starting at offset 0. The
        /// condition has no ORDER BY and no Inactive test, so the database decides which ten rows
        /// come back.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetSameList(Guid SalaryAdvanceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;

                return dc.VIewhrsalaryadvance.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE SalaryAdvanceId<>@SalaryAdvanceId  ", take, 0,
                    new object[] { "@SalaryAdvanceId", SalaryAdvanceId }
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
        /// Reads one request through the view, so the caller gets view columns such as EmployeeName
        /// and StatusName that the list filters also use.
        /// </summary>
        public async Task<view_HRSalaryAdvance> GetDetails(Guid SalaryAdvanceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrsalaryadvance.GetObject(ConnectionData.Schema, " WHERE SalaryAdvanceId=@SalaryAdvanceId ",
                    new object[] { "@SalaryAdvanceId", SalaryAdvanceId }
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
        /// Inserts a new request with a fresh id, status NotSolveYet and Inactive false, and takes
        /// the creation time from the context's CurrentTime(). The returned object is the one that
        /// was submitted, so its SalaryAdvanceId is the handle for later calls.
        /// </summary>
        public async Task<HRSalaryAdvance> Create(HRSalaryAdvanceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                HRSalaryAdvance item = new HRSalaryAdvance()
                {
                    SalaryAdvanceId = Guid.NewGuid(),
                    FK_Employee = input.FK_Employee,
                    Amount = input.Amount,
                    Reason = input.Reason,
                    FK_SalaryAdvStatus = (int)HRSalaryAdvEnum.NotSolveYet,
                    CreateUser = input.CreateUser,
                    CreateDate = dc.CurrentTime(),
                    Inactive = false
                };
                
                dc.HRsalaryadvance.InsertOnSubmit(ConnectionData.Schema, item);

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
        /// Replaces the employee, amount and reason of a request. A missing id gives false. A
        /// request whose status has left NotSolveYet throws, so the content is frozen once any
        /// reviewer has acted. The creator, creation date and reviewer columns are left untouched.
        /// </summary>
        public async Task<bool> Update(Guid SalaryAdvanceId, HRSalaryAdvanceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                HRSalaryAdvance item = dc.HRsalaryadvance.GetObject(ConnectionData.Schema, SalaryAdvanceId);
                if (item != null)
                {
                    if (item.FK_SalaryAdvStatus != (int)HRSalaryAdvEnum.NotSolveYet)
                    {
                        throw new Exception("Yêu cầu tạm ứng lương của bạn đã được xử lý, không thể cập nhật nội dung!");
                    }
                    item.FK_Employee = input.FK_Employee;
                    item.Amount = input.Amount;
                    item.Reason = input.Reason;
                    dc.HRsalaryadvance.Update(ConnectionData.Schema, item);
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
        /// Records the TP decision. approve sets HeadApproved, otherwise HeadRejected, and the
        /// reviewer, time, amount and note go into the head columns.
        /// </summary>
        public async Task<bool> UpdateTP(Guid SalaryAdvanceId, bool approve, string UserApp, int Amount, string Note)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                HRSalaryAdvance item = dc.HRsalaryadvance.GetObject(ConnectionData.Schema, SalaryAdvanceId);
                if (item != null)
                {
                    // Blocked once human resource or the accountant has decided either way.
                    // NotSolveYet, HeadApproved and HeadRejected all pass, so an earlier TP
                    // decision can be replaced, and the later call's reviewer, amount and note
                    // overwrite the earlier ones.
                    if (item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.HumanResourceRejected
                        || item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.HumanResourceApproved
                        || item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.AccountantRejected
                        || item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.AccountantApproved)
                    {
                        throw new Exception("Yêu cầu đã được xử lý,không thể sửa đổi!");
                    }
                    if (approve)
                    {
                        item.FK_SalaryAdvStatus = (int)HRSalaryAdvEnum.HeadApproved;
                    }
                    else
                    {
                        item.FK_SalaryAdvStatus = (int)HRSalaryAdvEnum.HeadRejected;
                    }
                    item.FK_HeadEmployee = UserApp;
                    item.HeadApproveDate = currentTime;
                    item.HeadApproveAmount = Amount;
                    item.HeadNote = Note;
                    dc.HRsalaryadvance.Update(ConnectionData.Schema, item);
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
        /// Records the NS decision as HumanResourceApproved or HumanResourceRejected and fills the
        /// human resource columns.
        /// </summary>
        public async Task<bool> UpdateNS(Guid SalaryAdvanceId, bool approve, string UserApp, int Amount, string Note)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                HRSalaryAdvance item = dc.HRsalaryadvance.GetObject(ConnectionData.Schema, SalaryAdvanceId);
                if (item != null)
                {
                    // Refused when the accountant has decided or the head rejected. Every other
                    // status passes, including NotSolveYet and an earlier human resource outcome,
                    // so this step does not itself require HeadApproved.
                    if (item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.AccountantRejected
                        || item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.AccountantApproved
                        || item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.HeadRejected)
                    {
                        throw new Exception("Yêu cầu đã được xử lý,không thể sửa đổi!");
                    }
                    if (approve)
                    {
                        item.FK_SalaryAdvStatus = (int)HRSalaryAdvEnum.HumanResourceApproved;
                    }
                    else
                    {
                        item.FK_SalaryAdvStatus = (int)HRSalaryAdvEnum.HumanResourceRejected;
                    }
                    item.FK_HumanResource = UserApp;
                    item.HumanResourceDate = currentTime;
                    item.HumanResourceAmount = Amount;
                    item.HumanResourceNote = Note;
                    dc.HRsalaryadvance.Update(ConnectionData.Schema, item);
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
        /// Records the KT decision as AccountantApproved or AccountantRejected and fills the
        /// accountant columns.
        /// </summary>
        public async Task<bool> UpdateKT(Guid SalaryAdvanceId, bool approve, string UserApp, int Amount, string Note)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                HRSalaryAdvance item = dc.HRsalaryadvance.GetObject(ConnectionData.Schema, SalaryAdvanceId);
                if (item != null)
                {
                    // Only a head or human resource rejection stops this step. An earlier
                    // accountant outcome can be replaced, and the check does not look for an
                    // approval at the earlier stages.
                    if (item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.HeadRejected || item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.HumanResourceRejected)
                    {
                        throw new Exception("Yêu cầu đã được xử lý,không thể sửa đổi!");
                    }
                    if (approve)
                    {
                        item.FK_SalaryAdvStatus = (int)HRSalaryAdvEnum.AccountantApproved;
                    }
                    else
                    {
                        item.FK_SalaryAdvStatus = (int)HRSalaryAdvEnum.AccountantRejected;
                    }
                    item.FK_Accountant = UserApp;
                    item.AccountantDate = currentTime;
                    item.AccountantAmount = Amount;
                    item.AccountantNote = Note;
                    dc.HRsalaryadvance.Update(ConnectionData.Schema, item);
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
        /// Marks a NotSolveYet request inactive instead of removing the row. The list queries
        /// filter on Inactive=0, so the request drops out of them, while queries without that test,
        /// such as GetPage and GetDetails, still return it. A missing id gives false, and any other
        /// status throws.
        /// </summary>
        public async Task<bool> Delete(Guid SalaryAdvanceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HRSalaryAdvance item = dc.HRsalaryadvance.GetObject(ConnectionData.Schema, SalaryAdvanceId);
                if (item != null)
                {
                    if (item.FK_SalaryAdvStatus == (int)HRSalaryAdvEnum.NotSolveYet)
                    {
                        item.Inactive = true;
                        dc.HRsalaryadvance.Update(ConnectionData.Schema, item);
                        dc.SubmitChanges();
                        return true;
                    }
                    else
                    {
                        throw new Exception("Tạm ứng lương đã được xử lý, không thể xóa!");
                    }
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
        /// Tạo hoặc cập nhật khi không có cấp phụ trách
        /// Ko có đối với các sự kiện liên cấp dưới  bên dưới
        /// </summary>
        public async Task<view_HRSalaryAdvance> CreateOrUpdateMasterOnly(Guid SalaryAdvanceId, HRSalaryAdvanceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                bool insert = false;
                var currentTime = dc.CurrentTime();
                // When SalaryAdvanceId matches no row, a new row is built with a fresh Guid
                // instead of the one passed in. The caller learns the new id from the returned
                // view row.
                HRSalaryAdvance item = dc.HRsalaryadvance.GetObject(ConnectionData.Schema, SalaryAdvanceId);
                if (item == null)
                {
                    insert = true;
                    item = new HRSalaryAdvance();
                    item.SalaryAdvanceId = Guid.NewGuid();
                    item.FK_SalaryAdvStatus = (int)HRSalaryAdvEnum.NotSolveYet;

                    // All three stage dates are set to the creation time on insert only. On update
                    // the stored dates stay as they are, even though the stage reviewers, amounts
                    // and notes below are replaced.
                    item.HeadApproveDate = currentTime;
                    item.HumanResourceDate = currentTime;
                    item.AccountantDate = currentTime;
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.FK_Employee = input.FK_Employee;
                item.Amount = input.Amount;
                item.Reason = input.Reason;
                // Every call, whether insert or update, puts the status back to NotSolveYet and
                // copies all reviewer ids, amounts and notes from input. A decision recorded by
                // UpdateTP, UpdateNS or UpdateKT is therefore replaced by whatever input carries.
                item.FK_SalaryAdvStatus = (int)HRSalaryAdvEnum.NotSolveYet;
                item.FK_HeadEmployee = input.FK_HeadEmployee;
                item.HeadApproveAmount = input.HeadApproveAmount;
                item.HeadNote = input.HeadNote;
                item.FK_HumanResource = input.FK_HumanResource;
                item.HumanResourceAmount = input.HumanResourceAmount;
                item.HumanResourceNote = input.HumanResourceNote;
                item.FK_Accountant = input.FK_Accountant;
                item.AccountantAmount = input.AccountantAmount;
                item.AccountantNote = input.AccountantNote;

                if (insert)
                {
                    dc.HRsalaryadvance.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else {
                    dc.HRsalaryadvance.Update(ConnectionData.Schema, item);
                }

                // The view row is read through the same context, keyed by item.SalaryAdvanceId.
                // For an insert, that is the newly generated id.
                view_HRSalaryAdvance returnItem = dc.VIewhrsalaryadvance.GetObject(ConnectionData.Schema, " WHERE SalaryAdvanceId=@SalaryAdvanceId ",
                   new object[] { "@SalaryAdvanceId", item.SalaryAdvanceId }
                   );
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
        /// Returns every employee row in the schema with no Inactive or department filter. If the
        /// read fails, the exception propagates and no list is returned.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeList()
        {
            List<HREmployee> ls = new List<HREmployee>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRemployee.GetListObject(ConnectionData.Schema);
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
        /// Lists active requests created by CreateUser or by any account in the IN list built from
        /// deparmentWorking. ORDER BY StatusName DESC sorts by the status text, not by status
        /// number or date.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetListTP(string keyword, string CreateUser, string deparmentWorking)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The string GetAccountObjectByManager returns is placed inside IN (...) as it
                // stands, so the query is valid only if that string is a comma-separated SQL list
                // of values.
                string condition = "WHERE Inactive=0  AND (CreateUser=@CreateUser OR CreateUser IN (" + GetAccountObjectByManager(deparmentWorking) + ")) &";


                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (EmployeeName like N'%' + @Keyword + N'%' | EmployeeCode like N'%' + @Keyword + N'%') | ";

                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY StatusName DESC";


                return dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, condition,
                    new object[] { "@CreateUser", CreateUser ?? string.Empty, "@Keyword", keyword ?? string.Empty }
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
        /// Same shape as GetListTP, but limited to status values 2, 3 and 4 and ordered newest
        /// first.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetListNS(string keyword, string CreateUser, string deparmentWorking)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = "WHERE Inactive=0 AND (FK_SalaryAdvStatus = 2 OR FK_SalaryAdvStatus = 3 OR  FK_SalaryAdvStatus = 4)   AND (CreateUser=@CreateUser OR CreateUser IN (" + GetAccountObjectByManager(deparmentWorking) + ")) &";


                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (EmployeeName like N'%' + @Keyword + N'%' | EmployeeCode like N'%' + @Keyword + N'%') | ";

                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY CreateDate desc";


                return dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, condition,
                    new object[] { "@CreateUser", CreateUser ?? string.Empty, "@Keyword", keyword ?? string.Empty }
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
        /// Same shape, limited to status values 4, 5 and 6 and sorted by status text descending.
        /// Status 4 appears in both this list and GetListNS.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetListKT(string keyword, string CreateUser, string deparmentWorking)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 AND( FK_SalaryAdvStatus = 4 OR FK_SalaryAdvStatus = 5 OR FK_SalaryAdvStatus = 6) AND (CreateUser=@CreateUser OR CreateUser IN (" + GetAccountObjectByManager(deparmentWorking) + ")) &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (EmployeeName like N'%' + @Keyword + N'%' | EmployeeCode like N'%' + @Keyword + N'%') | ";

                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY StatusName desc";

                return dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, condition,
                    new object[] { "@CreateUser", CreateUser ?? string.Empty, "@Keyword", keyword ?? string.Empty }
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
        /// Lay ds TP
        /// "DepartmentID" là column Manager department cả cty
        /// "SubDepartmentID" là column Leader department của phòng ban
        /// </summary>
        /// <param name="subDeptIds">Phòng thực tập do mình đang lead</param>
        /// <param name="managerId">Chính là mình</param>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeIDList(Guid employeeId, string subDeptIds = "", Guid managerId = new Guid())
        {
            List<HREmployee> ls = new List<HREmployee>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // args starts with the employee parameter, and ToInParameters appends the
                // sub-department pairs after it. The array then holds @EmployeeID first, followed
                // by @SubDeptId0, @SubDeptId1 and so on.
                List<object> args = new List<object> { "@EmployeeID", employeeId };
                // For subDeptIds "x,y" the filter reads "Inactive = 0 and FK_SubDepartmentID in
                // (@SubDeptId0,@SubDeptId1) or EmployeeID = @EmployeeID". AND binds tighter than
                // OR, so Inactive = 0 applies only to the sub-department branch, and the
                // employeeId row matches by id alone. With the default empty string, both the
                // Inactive test and the id test apply.
                string deptCon = !subDeptIds.Equals("") ? "FK_SubDepartmentID in (" + ToInParameters(subDeptIds, "SubDeptId", args) + ") or" : "";
                ls = dc.HRemployee.GetListObject(ConnectionData.Schema, " where Inactive = 0 and " + deptCon + " EmployeeID = @EmployeeID ", args.ToArray());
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
        
        public async Task<List<view_HRSalaryAdvance>> GetListTPFilter(string EmloyeeID, Guid organizationId, Guid deparmentWorking, string listID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Each added clause ends in " &" so the last marker can be trimmed. With no filter
                // set, the condition is just "WHERE A.Inactive=0".
                string condition = "WHERE A.Inactive=0  &";
                List<object> args = new List<object>();


                // Guid.Empty turns each id filter off. Guid.ToString() gives the 36-character
                // hyphenated form, which is written into the text as a quoted literal.
                if (organizationId != Guid.Empty)
                {
                    condition += " OrganizationID ='" + organizationId.ToString()+ "' &";
                }
                if (deparmentWorking != Guid.Empty)
                {
                    condition += " DepartmentID ='" + deparmentWorking.ToString() + "' &";
                }
                // Only listID goes through ToInParameters, so args holds only the SubDepartmentId
                // pairs. With both ids set and listID "a,b", the condition reads "WHERE
                // A.Inactive=0 AND OrganizationID ='...' AND DepartmentID ='...' AND
                // SubDepartmentID IN (@SubDepartmentId0,@SubDepartmentId1)".
                if (!string.IsNullOrEmpty(listID))
                {
                    condition += "  SubDepartmentID IN (" + ToInParameters(listID, "SubDepartmentId", args) + ") &";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY A.CreateDate asc";


                return dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, condition, args.ToArray());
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

        private static string ToInParameters(string values, string prefix, List<object> args)
        {
            List<string> names = new List<string>();
            foreach (string part in (values ?? string.Empty).Split(','))
            {
                string value = part.Trim().Trim('\'').Trim();
                // Empty pieces, such as the gap in "a,,b" or a null input, are skipped and do not
                // use up a number.
                if (value.Length == 0)
                    continue;
                // Numbering follows names.Count, not args.Count, so pairs already in args do not
                // shift the numbers. Each prefix must differ from every other parameter name in
                // the same query.
                string name = "@" + prefix + names.Count;
                names.Add(name);
                args.Add(name);
                args.Add(value);
            }
            // When no piece survives, NULL is returned, so the caller's IN (NULL) stays valid SQL
            // and matches no row.
            return names.Count > 0 ? string.Join(",", names) : "NULL";
        }
    }
}
