/*
 * Reads and writes leave-job-object records and the email, phone, IT asset and salary-advance rows
 * tied to an employee, all against one schema. Each public method builds a new IDataContext from
 * ConnectionData, opens it, queries views or tables under ConnectionData.Schema, and closes it in
 * a finally block, so no connection or state is shared between calls. Writes stage changes with
 * InsertOnSubmit or Update and persist them with SubmitChanges. Many list queries build their
 * WHERE text with '&' and '|' markers that are later rewritten to AND and OR. The release methods
 * clear an email, phone or asset's link to its user, and KiemTraIT then reports whether any such
 * link is left.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.SqlClient;
using ElleDor.Models;
using ElleDor;
using RestSharp;
using System.Text.Json;
using System.Linq;
using Syncfusion.XlsIO;
using TalneTor.Logic;
using MongoDB.Driver;

namespace TalneTor.Logic
{
    /// <summary>
    /// Stateless between calls: each method builds and closes its own data context, so instances
    /// can be reused and one call never sees another's open connection.
    /// </summary>
    public class HRLeaveJobObjectLogic : BaseLogic
    {
        private object _logic;
        /// <summary>
        /// Hands the connection data to BaseLogic; the constructor does no other setup.
        /// </summary>
        public HRLeaveJobObjectLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        /// <summary>
        /// Returns every row of the leave-job-object view with no WHERE clause, so inactive rows
        /// are included. No await appears, so the query runs synchronously and the returned task is
        /// already completed.
        /// </summary>
        public async Task<List<view_HRLeaveJobObject>> GetList()
        {
            // A fresh context per call; the finally block below closes it whether the query
            // succeeds or throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The schema is passed on every call so the same code can target whichever schema
                // ConnectionData names.
                List<view_HRLeaveJobObject> item = dc.VIewhrleavejobobject.GetListObject(ConnectionData.Schema);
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
        /// Returns active rows, optionally narrowed to those where the keyword appears in any of
        /// seven text columns, ordered by status and then newest first.
        /// </summary>
        public async Task<List<view_HRLeaveJobObject>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Clauses are joined with '&' for AND and '|' for OR while being built, each
                // clause ending in a separator, so the text can be cleaned up in one pass below.
                string condition = "WHERE Inactive=0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    // The keyword is never placed in the text; it is sent as the @keyword
                    // parameter, and the OR group is wrapped in parentheses so it binds as one
                    // term of the AND chain.
                    condition += " (ShortCode like '%' + @keyword + '%' | Reason like '%' + @keyword + '%' | CreateFullName like '%' + @keyword + '%' | ModifyFullName like '%' + @keyword + '%'  | KTFullName like '%' + @keyword + '%' | NSFullName like '%' + @keyword + '%' | TPFullName like '%' + @keyword + '%') &";
                }

                // Worked example with no keyword: "WHERE Inactive=0 &" loses its trailing '&' and
                // becomes "WHERE Inactive=0 ". With a keyword, the inner '|' markers become OR,
                // the middle '&' becomes AND, and only the last '&' is dropped.
                condition = condition.Trim();
                // A trailing '|' is stripped before the replace so no dangling OR is left; here
                // every OR marker is inside the parentheses, so nothing is trimmed.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // The trailing '&' must go before '&' turns into AND, otherwise the text would end
                // in a bare AND.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // FK_ObjectStatusId sorts first, so rows are grouped by status with the newest
                // CreateDate first within each group.
                condition += " ORDER BY FK_ObjectStatusId, CreateDate desc";
                // The parameter is always supplied, using an empty string for a null keyword, so
                // the same call works whether or not the keyword clause was added.
                List<view_HRLeaveJobObject> item = dc.VIewhrleavejobobject.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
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
        /// Same keyword search as the list above over two columns, limited to rows created by
        /// CreateUser or by any account in the list that GetAccountObjectByManager returns for
        /// deparmentWorking.
        /// </summary>
        public async Task<List<view_HRLeaveJobObject>> GetListTP(string keyword,string CreateUser,string deparmentWorking)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The text returned by GetAccountObjectByManager is inserted as is inside IN
                // (...), so it must already be a comma-separated SQL list; only @CreateUser is
                // sent as a parameter.
                string condition = "WHERE Inactive=0  AND (CreateUser=@CreateUser OR CreateUser IN (" + GetAccountObjectByManager(deparmentWorking) + ")) &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (ShortCode like '%' + @keyword + '%' | Reason like '%' + @keyword + '%') &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY FK_ObjectStatusId, CreateDate desc";
                // Parameters are passed as name/value pairs after the condition; both are supplied
                // even when the keyword clause is absent.
                List<view_HRLeaveJobObject> item = dc.VIewhrleavejobobject.GetListObject(ConnectionData.Schema, condition
                                                                    , "@CreateUser", CreateUser ?? string.Empty
                                                                    , "@keyword", keyword ?? string.Empty);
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
        /// Turns a 1-based page number into a fixed page size of 10 and an offset, then delegates
        /// to the Take/Skip overload.
        /// </summary>
        public async Task<List<view_HRLeaveJobObject>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    // Example: page 3 gives (3 - 1) * 10 = 20 rows skipped; page 1 gives 0.
                    skip = (page.Value - 1) * take;
                    // Page 0 or a negative page would give a negative offset, so it is raised to 0
                    // and returns the first page; a null page also starts at 0.
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of the view, optionally filtered by keyword across nine columns and
        /// sorted by ShortCode descending. No Inactive condition is added here, so rows are
        /// filtered only by the keyword.
        /// </summary>
        public async Task<List<view_HRLeaveJobObject>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // With no keyword the condition stays empty, and only the ORDER BY below is sent.
                string condition = String.Empty;
                if (!String.IsNullOrEmpty(keyword))
                {
                    // Unlike the other builders, this clause starts with WHERE and ends with a '|'
                    // marker rather than '&'.
                    condition += " WHERE ShortCode like '%' + @keyword + '%' | Reason like '%' + @keyword + '%' | CreateFullName like '%' + @keyword + '%' | ModifyFullName like '%' + @keyword + '%' | EmailEmployee like '%' + @keyword + '%' | ITFullName like '%' + @keyword + '%' | KTFullName like '%' + @keyword + '%' | NSFullName like '%' + @keyword + '%' | TPFullName like '%' + @keyword + '%' | ";
                }

                // Trim removes the trailing space so the final character is '|', which TrimEnd
                // then drops; the remaining markers become OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // The sort is appended in every case, so an empty filter still produces " ORDER BY
                // ShortCode desc".
                condition += " ORDER BY ShortCode desc";

                // "*" selects all columns; Take and Skip are passed through as the page size and
                // offset.
                List<view_HRLeaveJobObject> item = dc.VIewhrleavejobobject.GetListObjectLimit(ConnectionData.Schema
                                                                    , "*"
                                                                    , condition
                                                                    , Take
                                                                    , Skip
                                                                    , "@keyword", keyword ?? string.Empty);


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
        /// Returns one page of matches together with the total number of matches, for pagers that
        /// need both.
        /// </summary>
        public async Task<Tuple<List<view_HRLeaveJobObject>, int>> GetTuplePage(string keyword,  int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The total is found by loading every matching row and counting them; with no
                // keyword this is the whole view. The WHERE text here uses OR directly instead of
                // the marker scheme.
                List<view_HRLeaveJobObject> list = String.IsNullOrEmpty(keyword)
                    ? dc.VIewhrleavejobobject.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrleavejobobject.GetListObject(ConnectionData.Schema, "WHERE ShortCode like '%' + @keyword + '%' OR Reason like '%' + @keyword + '%' OR CreateFullName like '%' + @keyword + '%' OR ModifyFullName like '%' + @keyword + '%' OR EmailEmployee like '%' + @keyword + '%' OR ITFullName like '%' + @keyword + '%' OR KTFullName like '%' + @keyword + '%' OR NSFullName like '%' + @keyword + '%' OR TPFullName like '%' + @keyword + '%'", "@keyword", keyword);

                // GetPage opens its own context, so two connections are open at once during this
                // call.
                List<view_HRLeaveJobObject> data = await GetPage(keyword, Take, Skip);

                // Item1 holds the page rows and Item2 the full match count.
                return new Tuple<List<view_HRLeaveJobObject>, int>(data, list.Count);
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
        /// Returns up to 10 rows whose ID differs from the given one, starting from the first row
        /// with no sort order given.
        /// </summary>
        public async Task<List<view_HRLeaveJobObject>> GetSameList(Guid LeaveJobObjectID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int take = 10;

                return dc.VIewhrleavejobobject.GetListObjectLimit(ConnectionData.Schema
                                                                    , "*"
                                                                    , "WHERE LeaveJobObjectID<>@LeaveJobObjectID  "
                                                                    , take
                                                                    , 0
                                                                    , "@LeaveJobObjectID", LeaveJobObjectID);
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
        /// Returns the single view row with the given ID, as GetObject yields it when no row
        /// matches.
        /// </summary>
        public async Task<view_HRLeaveJobObject> GetDetails(Guid LeaveJobObjectID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrleavejobobject.GetObject(ConnectionData.Schema, " WHERE LeaveJobObjectID=@LeaveJobObjectID", "@LeaveJobObjectID", LeaveJobObjectID);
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
        /// Inserts a new record from the input and returns the entity that was written.
        /// </summary>
        public async Task<HRLeaveJobObject> Create(HRLeaveJobObjectLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Time is taken from the data context rather than the local clock, and used for
                // both create and modify stamps.
                DateTime currentTime = dc.CurrentTime();

                HRLeaveJobObject item = new HRLeaveJobObject();
                // A new ID is always generated; the input carries no ID.
                item.LeaveJobObjectID = Guid.NewGuid();
                item.ShortCode = input.ShortCode;
                item.Reason = input.Reason;
                item.FK_LeaveJobRequestID = input.FK_LeaveJobRequestID;
                item.FK_EmployeeID = input.FK_EmployeeID;
                item.FK_EmailEmployeeID = input.FK_EmailEmployeeID;
                item.FK_SystemMachineID = input.FK_SystemMachineID;
                item.FK_ITApproveID = input.FK_ITApproveID;
                item.ITApproveDate = input.ITApproveDate;
                item.ITNote = input.ITNote;
                item.FK_KTApproveID = input.FK_KTApproveID;
                item.KTApproveDate = input.KTApproveDate;
                item.KTNote = input.KTNote;
                item.FK_TPApproveID = input.FK_TPApproveID;
                item.TPApproveDate = input.TPApproveDate;
                item.TPNote = input.TPNote;
                item.FK_NSApproveID = input.FK_NSApproveID;
                item.NSApproveDate = input.NSApproveDate;
                
                // New records start active so the Inactive=0 filters in the list queries include
                // them.
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                // DayOff and the status are copied like the other fields; the status drives the
                // first sort key of the list queries.
                item.DayOff = input.DayOff;
                item.FK_ObjectStatusId = input.FK_ObjectStatusId;
              

                dc.HRleavejobobject.InsertOnSubmit(ConnectionData.Schema, item);

                // Nothing is written until SubmitChanges; InsertOnSubmit only stages the row.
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
        /// Overwrites the editable fields of an existing record; returns false when no row has the
        /// given ID.
        /// </summary>
        public async Task<bool> Update(Guid LeaveJobObjectID, HRLeaveJobObjectLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                // The record is loaded from the table, not the view, so only stored columns are
                // available for update.
                HRLeaveJobObject item = dc.HRleavejobobject.GetObject(ConnectionData.Schema, LeaveJobObjectID);
                if (item != null)
                {
                    item.ShortCode = input.ShortCode;
                    item.Reason = input.Reason;
                    item.FK_LeaveJobRequestID = input.FK_LeaveJobRequestID;
                    item.FK_EmployeeID = input.FK_EmployeeID;
                    item.FK_EmailEmployeeID = input.FK_EmailEmployeeID;
                    item.FK_SystemMachineID = input.FK_SystemMachineID;
                    item.FK_ITApproveID = input.FK_ITApproveID;
                    item.ITApproveDate = input.ITApproveDate;
                    item.ITNote = input.ITNote;
                    item.FK_KTApproveID = input.FK_KTApproveID;
                    item.KTApproveDate = input.KTApproveDate;
                    item.KTNote = input.KTNote;
                    item.FK_TPApproveID = input.FK_TPApproveID;
                    item.TPApproveDate = input.TPApproveDate;
                    item.TPNote = input.TPNote;
                    item.FK_NSApproveID = input.FK_NSApproveID;
                    item.NSApproveDate = input.NSApproveDate;
              
                    // CreateUser, CreateDate and Inactive are left as stored; only the modify
                    // stamp is refreshed.
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.DayOff = input.DayOff;
                    item.FK_ObjectStatusId = input.FK_ObjectStatusId;


                    dc.HRleavejobobject.Update(ConnectionData.Schema, item);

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
        /// Soft delete: marks the row inactive instead of removing it, returning false when the ID
        /// is unknown.
        /// </summary>
        public async Task<bool> Delete(Guid LeaveJobObjectID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HRLeaveJobObject item = dc.HRleavejobobject.GetObject(ConnectionData.Schema, LeaveJobObjectID);
                if (item != null)
                {
                    // Rows flagged here drop out of every query that filters on Inactive=0, but
                    // GetList(), GetPage and GetTuplePage still return them.
                    item.Inactive = true;

                    dc.HRleavejobobject.Update(ConnectionData.Schema, item);

                    dc.SubmitChanges();

                    return true;
                }
                else return false;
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
        /// Updates the record with the given ID, or inserts a new one when none exists, then
        /// returns the view row for the record's ID.
        /// </summary>
        public async Task<view_HRLeaveJobObject> CreateOrUpdateMasterOnly(Guid LeaveJobObjectID, HRLeaveJobObjectLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool insert = false;
                HRLeaveJobObject item = dc.HRleavejobobject.GetObject(ConnectionData.Schema, LeaveJobObjectID);
                if (item == null)
                {
                    insert = true;
                    item = new HRLeaveJobObject();
                    // On insert the record gets a freshly generated ID, not the LeaveJobObjectID
                    // passed in, so callers must read the ID from the returned row.
                    item.LeaveJobObjectID = Guid.NewGuid();
                    // Create stamps are set only on the insert path; an update keeps the stored
                    // ones.
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                // Both paths share these assignments, so a field added here applies to insert and
                // update alike.
                item.ShortCode = input.ShortCode;
                item.Reason = input.Reason;
                item.FK_LeaveJobRequestID = input.FK_LeaveJobRequestID;
                item.FK_EmployeeID = input.FK_EmployeeID;
                item.FK_EmailEmployeeID = input.FK_EmailEmployeeID;
                item.FK_SystemMachineID = input.FK_SystemMachineID;
                item.FK_ITApproveID = input.FK_ITApproveID;
                item.ITApproveDate = input.ITApproveDate;
                item.ITNote = input.ITNote;
                item.FK_KTApproveID = input.FK_KTApproveID;
                item.KTApproveDate = input.KTApproveDate;
                item.KTNote = input.KTNote;
                item.FK_TPApproveID = input.FK_TPApproveID;
                item.TPApproveDate = input.TPApproveDate;
                item.TPNote = input.TPNote;
                item.FK_NSApproveID = input.FK_NSApproveID;
                item.NSApproveDate = input.NSApproveDate;

                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.DayOff = input.DayOff;
                item.FK_ObjectStatusId = input.FK_ObjectStatusId;


                // The insert flag chosen above decides whether the row is staged as new or as a
                // change.
                if (insert)
                {
                    dc.HRleavejobobject.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRleavejobobject.Update(ConnectionData.Schema, item);
                }

                // The lookup uses item.LeaveJobObjectID, which on the insert path is the newly
                // generated ID, and it runs before SubmitChanges.
                view_HRLeaveJobObject returnItem = dc.VIewhrleavejobobject.GetObject(ConnectionData.Schema
                                                                                      , " WHERE LeaveJobObjectID=@LeaveJobObjectID "
                                                                                      , "@LeaveJobObjectID", item.LeaveJobObjectID);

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
        /// Returns the view row linked to a leave-job request through FK_LeaveJobRequestID.
        /// </summary>
        public async Task<view_HRLeaveJobObject> GetLeaveJobObject(Guid LeaveJobRequestID)
        {
            view_HRLeaveJobObject item = new view_HRLeaveJobObject();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrleavejobobject.GetObject(ConnectionData.Schema, "WHERE FK_LeaveJobRequestID=@FK_LeaveJobRequestID", "@FK_LeaveJobRequestID", LeaveJobRequestID);
            }
            catch
            {
                // A bare throw rethrows the original exception, so the finally block still closes
                // the context.
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns the email-employee view rows whose Id matches, normally zero or one.
        /// </summary>
        public async Task<List<view_EMEmailEmployee>> GetListEmailEmp(Guid emailEmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewememailemployee.GetListObject(ConnectionData.Schema
                                                         , "WHERE Id=@Id"
                                                         , "@Id", emailEmployeeID);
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
        /// Returns the email rows assigned to an account; rows released by ThuHoiEmail no longer
        /// match because their FK_AccountObject is cleared.
        /// </summary>
        public async Task<List<view_EMEmailEmployee>> GetListEmailByUserId(string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewememailemployee.GetListObject(ConnectionData.Schema
                                                         , "WHERE FK_AccountObject=@FK_AccountObject"
                                                         , "@FK_AccountObject", userId);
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
        /// Returns phones whose FK_AccountUsed is the given account; UpdateThuHoiSim clears that
        /// field, so released numbers drop out.
        /// </summary>
        public async Task<List<view_TLPhone>> GetListPhone(string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewtlphone.GetListObject(ConnectionData.Schema
                                                         , "WHERE FK_AccountUsed=@FK_AccountUsed"
                                                         , "@FK_AccountUsed", userId);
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
        /// Returns assets currently held by the employee; ThuHoiAsset sets CurrentEmployeeUsed to
        /// null, removing them from this list.
        /// </summary>
        public async Task<List<view_ITAsset>> GetListITAsset(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewitasset.GetListObject(ConnectionData.Schema
                                                         , "WHERE CurrentEmployeeUsed=@CurrentEmployeeUsed"
                                                         , "@CurrentEmployeeUsed", EmployeeID);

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
        /// Returns only the active salary-advance rows for the employee.
        /// </summary>
        public async Task<List<view_HRSalaryAdvance>> GetListSalaryAd(Guid employeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_Employee=@FK_Employee", "@FK_Employee", employeeId);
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
        /// Records one approval step on an existing record; strMode picks which approver's fields
        /// change. Nothing happens and no error is raised when the ID is unknown.
        /// </summary>
        public async Task UpdateApprove(Guid LeaveJobObjectID, HRLeaveJobObject input, string strMode)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                HRLeaveJobObject item = dc.HRleavejobobject.GetObject(ConnectionData.Schema, LeaveJobObjectID);
                if (item != null)
                {

                    // These three fields change for every mode, including an unknown one.
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.FK_ObjectStatusId = input.FK_ObjectStatusId;
                    // The match is exact and case-sensitive: "IT", "KT", "TP" or "NS"; any other
                    // value, including null, falls to default.
                    switch (strMode)
                    {
                        case "IT":
                            item.FK_ITApproveID = input.FK_ITApproveID;
                            // The approval date is the data context's current time, not a value
                            // from the input.
                            item.ITApproveDate = currentTime;
                            item.ITNote = input.ITNote;
                            break;
                        case "KT":
                            item.FK_KTApproveID = input.FK_KTApproveID;
                            item.KTApproveDate = currentTime;
                            item.KTNote = input.KTNote;

                            break;
                        case "TP":
                            item.FK_TPApproveID = input.FK_TPApproveID;
                            item.TPApproveDate = currentTime;
                            item.TPNote = input.TPNote;

                            break;
                        // This mode sets the approver and date only; no note is copied.
                        case "NS":
                            item.FK_NSApproveID = input.FK_NSApproveID;
                            item.NSApproveDate = currentTime;

                            break;
                        // Only the modify stamp and status from above are saved in this case.
                        default:
                            break;
                    }
                   

                    // Update and SubmitChanges run only when the record exists, inside the null
                    // check.
                    dc.HRleavejobobject.Update(ConnectionData.Schema, item);

                    dc.SubmitChanges();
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
        /// Filters active rows by keyword and by organization, branch, department and
        /// sub-department, sorted by StatusName descending.
        /// </summary>
        public async Task<List<view_HRLeaveJobObject>> GetListFilterObject(string keyword, Guid organizationId, int branchId, Guid departmentId,
                                                                            Guid subDepartmentId, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts the marker scheme with "Inactive = 0 &" so every filter below can append
                // its own "clause &".
                string condition = "WHERE Inactive = 0 &";

                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (ShortCode like '%' + @keyword + '%' | Reason like '%' + @keyword + '%' | CreateFullName like '%' + @keyword + '%' | ModifyFullName like '%' + @keyword + '%' | EmailEmployee like '%' + @keyword + '%' | ITFullName like '%' + @keyword + '%' | KTFullName like '%' + @keyword + '%' | NSFullName like '%' + @keyword + '%' | TPFullName like '%' + @keyword + '%') &";
                }

                if (organizationId != Guid.Empty)
                {
                    // The ID is written into the text in quotes; only the keyword travels as a
                    // parameter.
                    condition += " OrganizationID ='" + organizationId.ToString() + "' &";
                }
                else
                {
                    // With no organization chosen, companyWorking is inserted as is into IN(...),
                    // so it must be a non-empty SQL list; any '&' or '|' in it would also be
                    // rewritten by the replace steps.
                    condition += " OrganizationID IN(" + companyWorking + ") &";
                }

                if (branchId != 0)
                {
                    // Example: branchId 2 adds " BranchId ='2' &".
                    condition += " BranchId ='" + branchId.ToString() + "' &";
                }
                else
                {
                    // A branchId of 0 falls back to the HeadDepartment list in the same way as
                    // companyWorking above.
                    condition += " BranchId IN(" + HeadDepartment + ") &";
                }

                // Department and sub-department filters are only added when set; there is no
                // fallback list for them.
                if (departmentId != Guid.Empty)
                {
                    condition += " DepartmentID ='" + departmentId.ToString() + "' &";
                }

                if (subDepartmentId != Guid.Empty)
                {
                    condition += " SubDepartmentID ='" + subDepartmentId.ToString() + "' &";
                }

                // Example with no keyword, an empty organization and branch 2: the text ends as
                // "WHERE Inactive = 0 AND OrganizationID IN(...) AND BranchId ='2'".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY StatusName DESC";
                // The @keyword parameter is sent even when no keyword clause was added.
                List<view_HRLeaveJobObject> item = dc.VIewhrleavejobobject.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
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
        /// Lists active leave-job requests from the request view, created by userId or by any
        /// account in the companyWorking list, newest DayOff first.
        /// </summary>
        public async Task<List<view_HRLeaveJobRequest>> GetListForEmployee(string keyword, string userId, string companyWorking)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                
                // companyWorking is inserted as is inside IN (...) and must already be a SQL list
                // of account values.
                string condition = "WHERE Inactive=0 AND (CreateUser=@CreateUser OR CreateUser IN ("+ companyWorking + ")) &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    // DayOff is matched with LIKE, so the keyword is compared against its text
                    // form.
                    condition += " (LeaveRequestName like '%' + @keyword + '%' | Reason like '%' + @keyword + '%' | DayOff like '%' + @keyword + '%') &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
              
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY DayOff desc";
                List<view_HRLeaveJobRequest> item = dc.VIewhrleavejobrequest.GetListObject(ConnectionData.Schema, condition
                                                                    , "@CreateUser", userId ?? string.Empty
                                                                    , "@keyword", keyword ?? string.Empty);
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
        /// Same query over the request view as GetListForEmployee, but the account list comes from
        /// GetAccountObjectByManager and results are sorted by StatusName.
        /// </summary>
        public async Task<List<view_HRLeaveJobRequest>> GetListLeave(string keyword, string CreateUser, string deparmentWorking)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Two spaces before AND are harmless; only '&' and '|' markers are rewritten.
                string condition = "WHERE Inactive=0  AND (CreateUser=@CreateUser OR CreateUser IN (" + GetAccountObjectByManager(deparmentWorking) + ")) &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (LeaveRequestName like '%' + @keyword + '%' | Reason like '%' + @keyword + '%' | DayOff like '%' + @keyword + '%') &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY StatusName desc";
                List<view_HRLeaveJobRequest> item = dc.VIewhrleavejobrequest.GetListObject(ConnectionData.Schema, condition
                                                                    , "@CreateUser", CreateUser ?? string.Empty
                                                                    , "@keyword", keyword ?? string.Empty);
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
        /// Active rows searched on three columns only, sorted by ShortCode descending.
        /// </summary>
        public async Task<List<view_HRLeaveJobObject>> GetListKT(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (ShortCode like '%' + @keyword + '%' | Reason like '%' + @keyword + '%' | CreateFullName like '%' + @keyword + '%') &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY ShortCode desc";
                List<view_HRLeaveJobObject> item = dc.VIewhrleavejobobject.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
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
        /// Adds one history row for an employee with a new ID and the data context's time.
        /// </summary>
        public async Task AddEmployeeHistory(HREmployeeHistory input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                HREmployeeHistory item = new HREmployeeHistory();
                item.EmployeeHistoryId = Guid.NewGuid();
                item.FK_EmployeeId = input.FK_EmployeeId;
                // CreateDate is set from the data context, so any CreateDate on the input is
                // ignored.
                item.CreateDate = dc.CurrentTime();
                item.CreateUser = input.CreateUser;
                item.Note = input.Note;
                item.RefId = input.RefId;
                
                dc.HRemployeehistory.InsertOnSubmit(ConnectionData.Schema, item);

                dc.SubmitChanges();

            }
            catch (Exception ex)
            {
                // The rethrown exception carries only the message; its type, inner exception and
                // stack trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Releases an email account from its user by clearing FK_AccountObject and stamping who
        /// did it and when.
        /// </summary>
        public async Task<bool> ThuHoiEmail(Guid Id, string nguoithuhoi)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();

                EMEmailEmployee emailem = dc.EMemailemployee.GetObject(ConnectionData.Schema, Id);
                if (emailem != null)
                {
                    // An empty string rather than null marks the email as unassigned, which
                    // removes it from the FK_AccountObject lookups.
                    emailem.FK_AccountObject = string.Empty;
                    emailem.ModifyUser = nguoithuhoi;
                    emailem.ModifyDate = dc.CurrentTime();

                    dc.EMemailemployee.Update(ConnectionData.Schema, emailem);
                    dc.SubmitChanges();
                }
                // True is returned whether or not the email row was found; only an exception
                // signals failure.
                rs = true;
                return rs;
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
        /// Returns an IT asset from its holder: clears the asset's user and assignment fields and
        /// closes its open assignment record, in one submit.
        /// </summary>
        public async Task<bool> ThuHoiAsset(Guid itAssetID, string UserAssign)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                ITAsset itAsset = dc.ITasset.GetObject(ConnectionData.Schema, itAssetID);
                if (itAsset != null)
                {
                    // Status 1 is written on both the asset and its assignment;
                    // CurrentEmployeeUsed becomes null so GetListITAsset and KiemTraIT no longer
                    // find it.
                    itAsset.CurrentEmployeeUsed = null;
                    itAsset.Fk_Status = 1;
                    itAsset.AssignByUser = null;
                    itAsset.AssignDate = null;
                    dc.ITasset.Update(ConnectionData.Schema, itAsset);

                    // The open assignment is the one with no ReturnedDate for this asset; it is
                    // given the return time and user.
                    ITAssetAssignment itemasingn = dc.ITassetassignment.GetObject(ConnectionData.Schema, "WHERE ReturnedDate IS NULL AND FK_AssetId=@FK_AssetId", "@FK_AssetId", itAssetID);
                    itemasingn.ReturnedDate = currentTime;
                    itemasingn.ReturnUser = UserAssign;
                    itemasingn.FK_AssetAssigStatus = 1;
                    dc.ITassetassignment.Update(ConnectionData.Schema, itemasingn);

                    // Both updates are sent in one SubmitChanges, so the asset and its assignment
                    // change together.
                    dc.SubmitChanges();

                }
               
                // True is returned even when the asset ID is unknown.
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
        /// Marks a phone with status 3, records who did it and when, and logs a history row;
        /// returns false when the phone is unknown.
        /// </summary>
        public async Task<bool> updateStatus(Guid Id , string nguoibangiao)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                TLPhone item = dc.TLphone.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Status 3 is the value the two grid queries below filter on, so phones
                    // changed here appear there.
                    item.FK_Status = 3;
                    item.ModifyUser = nguoibangiao;
                    item.ModifyDate = currentTime;
                    // NgayHuy and NguoiHuy receive the same time and user as the modify stamp.
                    item.NgayHuy = currentTime;
                    item.NguoiHuy = nguoibangiao;

                    dc.TLphone.Update(ConnectionData.Schema, item);

                    // The history row points back to the phone through FK_Phone and carries fixed
                    // note and subject texts.
                    TLPhoneHIstory tlPhone = new TLPhoneHIstory();
                    tlPhone.Id = Guid.NewGuid();
                    tlPhone.Note = "Hủy sim";
                    tlPhone.Subject = "Hủy sim số điện thoại";
                    tlPhone.FK_Phone = item.Id;
                    tlPhone.CreateDate = currentTime;
                    tlPhone.CreateUser = nguoibangiao;

                    dc.TLphonehistory.InsertOnSubmit(ConnectionData.Schema, tlPhone);

                    // The phone update and the history insert are written by one SubmitChanges.
                    dc.SubmitChanges();
                    return true;
                }
                else return false;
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
        /// Lists active phones with status 3, optionally filtered by keyword on three columns,
        /// oldest first.
        /// </summary>
        public async Task<List<view_TLPhone>> getListDataGridObject(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The starting text ends in "& " with a space, so Trim must run before
                // TrimEnd('&') can remove the marker.
                string condition = "WHERE Inactive=0 & FK_Status = '3' & ";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (PhoneNumber like '%' + @keyword + '%' | TenGoiCuoc like '%' + @keyword + '%' | USEDName like '%' + @keyword + '%') &";
                }

                // Example with no keyword: "WHERE Inactive=0 & FK_Status = '3' & " trims to "WHERE
                // Inactive=0 & FK_Status = '3'", and the middle '&' becomes AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY CreateDate asc";
                List<view_TLPhone> item = dc.VIewtlphone.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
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
        /// Builds the same condition and sort as getListDataGridObject and returns the same result.
        /// </summary>
        public async Task<List<view_TLPhone>> getListDatagridPhone(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 & FK_Status = '3' & ";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (PhoneNumber like '%' + @keyword + '%' | TenGoiCuoc like '%' + @keyword + '%' | USEDName like '%' + @keyword + '%') &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY CreateDate asc";
                List<view_TLPhone> item = dc.VIewtlphone.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? string.Empty);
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
        /// Takes a phone back from its user: clears FK_AccountUsed, sets status 2 and logs who
        /// handed it over and who received it; returns false when the phone is unknown.
        /// </summary>
        public async Task<bool> UpdateThuHoiSim(Guid Id, string nguoinhan, string nguoigiao)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                TLPhone item = dc.TLphone.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Clearing FK_AccountUsed removes the phone from GetListPhone for the former
                    // user; ModifyUser is not changed here.
                    item.FK_AccountUsed = string.Empty;
                    item.ModifyDate = currentTime;
                    item.FK_Status = 2;

                    dc.TLphone.Update(ConnectionData.Schema, item);

                    // The receiver is recorded both as NguoiNhan and as the history row's
                    // CreateUser.
                    TLPhoneHIstory tlPhone = new TLPhoneHIstory();
                    tlPhone.Id = Guid.NewGuid();
                    tlPhone.Note = "Thu hồi số điện thoại";
                    tlPhone.Subject = "Thu hồi sim";
                    tlPhone.FK_Phone = item.Id;
                    tlPhone.CreateDate = currentTime;
                    tlPhone.CreateUser = nguoinhan;
                    tlPhone.NguoiGiao = nguoigiao;
                    tlPhone.NguoiNhan = nguoinhan;

                    dc.TLphonehistory.InsertOnSubmit(ConnectionData.Schema, tlPhone);

                    dc.SubmitChanges();
                    return true;
                }
                else return false;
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
        /// Checks in turn for an email, a phone and an asset still linked to the employee,
        /// returning the message for the first one found or an empty string when none remain.
        /// </summary>
        public async Task<string> KiemTraIT(Guid employeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The email check matches the view's EmployeeID column, while the phone check
                // below does the same on its view.
                view_EMEmailEmployee email = dc.VIewememailemployee.GetObject(ConnectionData.Schema, "WHERE EmployeeID=@EmployeeID", "@EmployeeID", employeeId);
                if (email != null)
                {
                    // Returns early, so a held email hides any phone or asset still held.
                    return "Lỗi, email chưa được thu hồi!";
                }
                view_TLPhone sim = dc.VIewtlphone.GetObject(ConnectionData.Schema, "WHERE EmployeeID=@EmployeeID", "@EmployeeID", employeeId);
                if (sim != null)
                {
                    return "Lỗi, sim chưa được thu hồi ";
                }
                // Assets are matched on CurrentEmployeeUsed, the field ThuHoiAsset sets to null.
                view_ITAsset trangbi = dc.VIewitasset.GetObject(ConnectionData.Schema, "WHERE CurrentEmployeeUsed=@CurrentEmployeeUsed", "@CurrentEmployeeUsed", employeeId);
                if (trangbi != null)
                {
                    return "Lỗi, thiết bị chưa được thu hồi ";
                }
                // An empty string means every check passed.
                return string.Empty;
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
        /// Filters active rows by organization, branch, department and sub-department only, sorted
        /// by organization, branch, department and sub-department names.
        /// </summary>
        public async Task<List<view_HRLeaveJobObject>> GetListFilterRequest(string keyword, Guid organizationId, int branchId, Guid departmentId, Guid subDepartmentId, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unlike GetListFilterObject, unset filters add nothing here, so empty IDs widen
                // the result instead of falling back to a list.
                string condition = "WHERE Inactive = 0 &";

                if (organizationId != Guid.Empty)
                {
                    condition += " OrganizationID ='" + organizationId.ToString() + "' &";
                }

                // Only a positive branchId adds a filter; zero or negative values are ignored.
                if (branchId > 0)
                {
                    condition += " BranchId ='" + branchId.ToString() + "' &";
                }

                if (departmentId != Guid.Empty)
                {
                    condition += " DepartmentID ='" + departmentId.ToString() + "' &";
                }

                if (subDepartmentId != Guid.Empty)
                {
                    condition += " SubDepartmentID ='" + subDepartmentId.ToString() + "' &";
                }

                // No '|' marker is ever added here, so the OR steps change nothing; only the
                // trailing '&' and the AND rewrite matter.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY ShortName,BranchName,DepartmentName,SubDepartmentName";
                // No parameters are passed because every value is already written into the text.
                List<view_HRLeaveJobObject> item = dc.VIewhrleavejobobject.GetListObject(ConnectionData.Schema, condition);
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
        /// Finds the employee's account, then returns the active email row assigned to that
        /// account.
        /// </summary>
        public async Task<view_EMEmailEmployee> GetEmailForEmployee(Guid employeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string userId = string.Empty;
                // The account is matched on the EmloyeeID column, spelled as the query gives it.
                AccountObject getAccount = dc.ACcountobject.GetObject(ConnectionData.Schema,
                    "WHERE EmloyeeID=@EmloyeeID",
                    "@EmloyeeID", employeeId);
                // When no account matches, userId stays empty and the email query below runs with
                // an empty FK_AccountObject.
                if (getAccount != null)
                {
                    userId = getAccount.Id;
                }

                // Only active email rows are considered, and a single row is returned as GetObject
                // yields it.
                return dc.VIewememailemployee.GetObject(ConnectionData.Schema
                    , "WHERE Inactive=0 AND FK_AccountObject=@FK_AccountObject"
                    , "@FK_AccountObject", userId);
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
