/*
 * Reads, writes and computes daily payroll-time rows from punch records, leave requests, public
 * holidays and shift settings. Each public method builds its own context from
 * ConnectionData.ConnectionString, opens it, queries against ConnectionData.Schema and closes it
 * in finally, so methods share no connection. CalculateDailyWork is the core path: it loads one
 * employee's punches, shift and leave data, writes filler rows for days without punches, applies
 * approved leave, holidays and Sundays, then pairs each day's punches through GetInOutByShiftDate
 * and BuildInOutPairsByDay and scores them with calculateWorkingTime and determineWorkingDays.
 * Comma lists reach queries through BuildInList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MongoDB.Driver;
using Newtonsoft.Json.Linq;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Each method takes its connection string and schema from the ConnectionData given to the
    /// constructor. Methods that open a context call Open before any query and Close in finally, so
    /// the context is closed even when a query throws.
    /// </summary>
    public class HRPayrollTimeLogic : BaseLogic
    {
        #region ctor
        /// <summary>
        /// Only forwards the connection data to BaseLogic; the class keeps no other state between
        /// calls.
        /// </summary>
        public HRPayrollTimeLogic(BaseLogicConnectionData data)
            : base(data)
        {
        }
        #endregion //ctor

        #region "unit tess functions"
        /// <summary>
        /// Returns the rows for the schema with no filter and no ordering; any exception is
        /// rethrown after the context is closed.
        /// </summary>
        public async Task<List<view_HRPayrollTime>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewhrpayrolltime.GetListObject(this.ConnectionData.Schema);
                return list;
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

        public async Task<List<view_HRPayrollTime>> GetList(string keyword, DateTime fromDate, DateTime toDate, string CompnayWorking = null)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Inactive=0 is always the first condition, so the clause is never empty and the
                // WHERE keyword always has something after it.
                var condition = "WHERE Inactive=0 &";
                var parameters = new List<object> { "@keyword", keyword ?? string.Empty };
                if (!string.IsNullOrEmpty(CompnayWorking))
                {
                    // CompnayWorking is a comma list. BuildInList turns "a,b" into "@org0,@org1"
                    // and appends the pairs ("@org0","a","@org1","b") after the keyword pair, so
                    // both share one parameter array.
                    condition += " FK_OrganizationID IN (" + BuildInList(CompnayWorking, "org", parameters) + ") &";
                }
                // Both dates are written with their full time of day, so toDate is compared
                // exactly as given; a toDate at midnight leaves out rows whose WorkDate is later
                // on that day.
                condition += " WorkDate >= '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", fromDate) + "' &";
                condition += " WorkDate <= '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", toDate) + "' &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The group ends with " | " so that after Trim and TrimEnd('|') no OR is left
                    // at the end; the '|' signs inside the parentheses become OR.
                    condition += " (EmployeeName LIKE N'%' + @keyword + N'%' | ShortCode LIKE N'%' + @keyword + N'%' | EmployeeCode LIKE N'%' + @keyword + N'%') | ";
                }
                // Order matters: Trim removes the final space so TrimEnd can reach the last
                // symbol, '|' is trimmed before it is replaced, and '&' is trimmed only after
                // that. Without a keyword the clause ends "... '&", loses that '&', and every
                // other '&' becomes AND. With a keyword it ends ") |", which becomes ") ", so
                // TrimEnd('&') removes nothing.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Rows come back grouped by sub-department, then employee, then date, the same
                // order GetListSearch uses.
                condition += " ORDER BY A.SubDepartmentName, A.FK_EmployeeID, A.WorkDate";
                var list = dc.VIewhrpayrolltime.GetListObject(this.ConnectionData.Schema, condition, parameters.ToArray());
                return list;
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
        /// Turns a one-based page number into Take and Skip with a fixed page size of 10. Example:
        /// page 3 gives skip (3-1)*10 = 20. Page 0 or a negative page gives a negative skip, which
        /// is raised to 0. A null page also starts at 0.
        /// </summary>
        public async Task<List<view_HRPayrollTime>> GetPage(string keyword, int? page)
        {
            try
            {

                var take = 10;
                var skip = 0;
                if (page != null)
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
        /// Fetches one page of rows. Take and Skip are passed straight to GetListObjectLimit, and
        /// the selected columns are "*".
        /// </summary>
        public async Task<List<view_HRPayrollTime>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Uses the same joiner scheme as GetList. With a keyword the trailing " | " is
                    // stripped, leaving "WHERE EmployeeName like ..."; without one the clause
                    // stays empty.
                    condition += " WHERE EmployeeName like N'%' + @keyword + N'%' | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // The ORDER BY is added in every case, so Skip and Take always page through rows
                // in CCCode order.
                condition += " ORDER BY CCCode asc";
                // The keyword pair is passed even when the clause does not use it, as an empty
                // string when null.
                var list = dc.VIewhrpayrolltime.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", keyword ?? string.Empty);
                return list;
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
        /// The count covers the rows matching the keyword, the same rows the page is taken from.
        /// </summary>
        public async Task<Tuple<List<view_HRPayrollTime>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count comes from fetching the full matching list and taking its Count, so
                // its cost grows with the number of matching rows, not with Take.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrpayrolltime.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewhrpayrolltime.GetListObject(this.ConnectionData.Schema, " WHERE EmployeeName like N'%' + @keyword + N'%' ", "@keyword", keyword);
                // The page is read through GetPage, which opens its own second context while this
                // one is still open.
                var data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRPayrollTime>, int>(data, list.Count);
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
        /// Returns at most 10 rows, from offset 0, whose PayrollTimeID differs from the given one.
        /// No ORDER BY is passed, so which 10 rows come back is left to the query.
        /// </summary>
        public async Task<List<view_HRPayrollTime>> GetSameList(Guid PayrollTimeID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;

                var list = dc.VIewhrpayrolltime.GetListObjectLimit(this.ConnectionData.Schema,
                                           "*", "WHERE PayrollTimeID<>@PayrollTimeID  ",
                                           take, 0, "@PayrollTimeID", PayrollTimeID);
                return list;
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
        /// Looks up one row by PayrollTimeID as a bound parameter. CreateOrUpdateMasterOnly reads
        /// back its row with the same WHERE text.
        /// </summary>
        public async Task<view_HRPayrollTime> GetDetails(Guid PayrollTimeID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema,
                        " WHERE PayrollTimeID=@PayrollTimeID ", "@PayrollTimeID", PayrollTimeID);
                return list;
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
        /// Always generates a new PayrollTimeID, so two calls with the same input create two rows.
        /// CreatedDate and LastModifyDate share one CurrentTime reading, Inactive starts false, and
        /// RowVersion is copied from input, not generated here. Returns the entity passed to
        /// InsertOnSubmit after SubmitChanges.
        /// </summary>
        public async Task<HRPayrollTime> Create(HRPayrollTimeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new HRPayrollTime();

                item.PayrollTimeID = Guid.NewGuid();
                item.FK_EmployeeID = input.FK_EmployeeID;
                item.FK_PayrollPeriodID = input.FK_PayrollPeriodID;
                item.WorkDate = input.WorkDate;
                item.WorkingDays = input.WorkingDays;
                item.OvertimeHours = input.OvertimeHours;
                item.AdditionalDays = input.AdditionalDays;
                item.Note = input.Note;

                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                item.Inactive = false;
                item.RowVersion = input.RowVersion;
                item.InW1 = input.InW1;
                item.OutW1 = input.OutW1;
                item.InW2 = input.InW2;
                item.OutW2 = input.OutW2;
                item.TangCa150Hour = input.TangCa150Hour;
                item.CN200Hour = input.CN200Hour;
                item.Holiday300Hour = input.Holiday300Hour;
                item.DuocPhepTangCa = input.DuocPhepTangCa;
                item.Night30Hour = input.Night30Hour;
                item.Night50Hour = input.Night50Hour;
                item.BoSung = input.BoSung;

                dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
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
        /// Returns false without writing when no row has this PayrollTimeID. CreatedDate,
        /// CreateUser and Inactive keep their stored values. Each field assigned below takes the
        /// input value, so a null punch time in input clears the stored one.
        /// </summary>
        public async Task<bool> Update(Guid PayrollTimeID, HRPayrollTimeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.HRpayrolltime.GetObject(this.ConnectionData.Schema, PayrollTimeID);
                if (item != null)
                {
                    item.FK_EmployeeID = input.FK_EmployeeID;
                    item.FK_PayrollPeriodID = input.FK_PayrollPeriodID;
                    item.WorkDate = input.WorkDate;
                    item.WorkingDays = input.WorkingDays;
                    item.OvertimeHours = input.OvertimeHours;
                    item.AdditionalDays = input.AdditionalDays;
                    item.Note = input.Note;
                    item.LastModifyDate = DateTime.Now;
                    item.LastModifyUser = input.LastModifyUser;
                    item.RowVersion = input.RowVersion;

                    item.InW1 = input.InW1;
                    item.OutW1 = input.OutW1;
                    item.InW2 = input.InW2;
                    item.OutW2 = input.OutW2;
                    item.TangCa150Hour = input.TangCa150Hour;
                    item.CN200Hour = input.CN200Hour;
                    item.Holiday300Hour = input.Holiday300Hour;
                    item.DuocPhepTangCa = input.DuocPhepTangCa;
                    item.Night30Hour = input.Night30Hour;
                    item.Night50Hour = input.Night50Hour;
                    item.BoSung = input.BoSung;

                    dc.HRpayrolltime.Update(this.ConnectionData.Schema, item);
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
        /// Removes the row through DeleteOnSubmit, unlike DeleteCheckInOut, which only sets
        /// IsDelete. Returns false when the id is not found.
        /// </summary>
        public async Task<bool> Delete(Guid PayrollTimeID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var item = dc.HRpayrolltime.GetObject(this.ConnectionData.Schema, PayrollTimeID);
                if (item != null)
                {
                    dc.HRpayrolltime.DeleteOnSubmit(this.ConnectionData.Schema, item);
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
        /// Updates the row with this PayrollTimeID when it exists. Otherwise it inserts a row under
        /// a newly generated id, so the id passed in is not kept for a new row. Only the insert
        /// path sets CreatedDate, CreateUser and LastModifyDate; the update path changes
        /// LastModifyUser but leaves LastModifyDate as stored.
        /// </summary>
        public async Task<view_HRPayrollTime> CreateOrUpdateMasterOnly(Guid PayrollTimeID, HRPayrollTimeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var insert = false;
                var item = dc.HRpayrolltime.GetObject(this.ConnectionData.Schema, PayrollTimeID);
                if (item == null) //new
                {
                    insert = true;
                    item = new HRPayrollTime();
                    item.PayrollTimeID = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                    item.LastModifyDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.FK_EmployeeID = input.FK_EmployeeID;
                item.FK_PayrollPeriodID = input.FK_PayrollPeriodID;
                item.WorkDate = input.WorkDate;
                item.WorkingDays = input.WorkingDays;
                item.OvertimeHours = input.OvertimeHours;
                item.AdditionalDays = input.AdditionalDays;
                item.Note = input.Note;
                item.LastModifyUser = input.LastModifyUser;
                item.RowVersion = input.RowVersion;

                item.InW1 = input.InW1;
                item.OutW1 = input.OutW1;
                item.InW2 = input.InW2;
                item.OutW2 = input.OutW2;
                item.TangCa150Hour = input.TangCa150Hour;
                item.CN200Hour = input.CN200Hour;
                item.Holiday300Hour = input.Holiday300Hour;
                item.DuocPhepTangCa = input.DuocPhepTangCa;
                item.Night30Hour = input.Night30Hour;
                item.Night50Hour = input.Night50Hour;
                item.BoSung = input.BoSung;

                if (insert)
                {
                    dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRpayrolltime.Update(this.ConnectionData.Schema, item);
                }
                // The row is looked up by item.PayrollTimeID, which on the insert path is the new
                // id, not the argument.
                var returnItem = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema,
                                        " WHERE PayrollTimeID=@PayrollTimeID ", "@PayrollTimeID", item.PayrollTimeID);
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
        /// Returns every employee with Inactive = 0, with no ordering. On error the exception is
        /// rethrown with a bare throw after the context is closed.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeIDList()
        {
            List<HREmployee> ls = new List<HREmployee>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRemployee.GetListObject(this.ConnectionData.Schema, "WHERE Inactive = 0");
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
        /// Collects extra AND clauses in strWhere, then wraps them with the Inactive filter and the
        /// date range. An employeeId takes precedence: when it is set, the organisation's employee
        /// list is not loaded, but the organisation filter below is still added.
        /// </summary>
        public async Task<List<view_HRPayrollTime>> GetListSearch(string keyword, DateTime fromDate, DateTime toDate,
                                                                Guid employeeId, Guid organizationId,
                                                                string listBranchId,
                                                                string listDepartmentId,
                                                                string listSubDepartmentId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = string.Empty;
                if (employeeId != Guid.Empty)
                {
                    strWhere = " AND A.FK_EmployeeID= '" + employeeId + "'";
                }
                else if (organizationId != Guid.Empty)
                {
                    // With no employee but an organisation, the active employees of that
                    // organisation are loaded and their ids are written into a quoted list.
                    // Example: two employees give " AND A.FK_EmployeeID IN ('g1','g2')". If the
                    // organisation has none, strWhere stays empty and only the organisation filter
                    // applies.
                    var userByOrganization = dc.VIewhremployee.GetListObject(this.ConnectionData.Schema,
                     "WHERE Inactive=0 AND OrganizationID IN ('" + organizationId + "') " +
                     "ORDER BY CompanyShortName, DepartmentShortCode, FK_SubDepartmentID, EmployeeCode");
                    if (userByOrganization != null && userByOrganization.Count > 0)
                    {
                        var listEmployee = string.Join(",", userByOrganization.Select(x => string.Format("'{0}'", x.EmployeeID)).ToList());
                        strWhere = " AND A.FK_EmployeeID IN (" + listEmployee + ")";
                    }
                }

                // This runs whether or not employeeId was set, so asking for an employee together
                // with an organisation they are not in returns no rows.
                if (organizationId != Guid.Empty)
                {
                    strWhere = strWhere + " AND FK_OrganizationID ='" + organizationId + "'";
                }

                // Both dates are cut to midnight, so BETWEEN covers fromDate through toDate for
                // date-only WorkDate values; a WorkDate with a time after midnight on toDate falls
                // outside. The keyword pair is always present.
                var parameters = new List<object> { "@fromDate", fromDate.Date, "@toDate", toDate.Date, "@keyword", keyword ?? string.Empty };

                // An empty value and the quoted literals compared in these three tests add no
                // filter; any other value is split by BuildInList. Each list uses its own prefix
                // because numbering restarts at 0 on every call, so a shared prefix would repeat a
                // name such as @dept0.
                if (!string.IsNullOrEmpty(listBranchId) && listBranchId != "'0'")
                {
                    strWhere = strWhere + $" AND BranchId IN({BuildInList(listBranchId, "branch", parameters)})";
                }

                if (!string.IsNullOrEmpty(listDepartmentId) && listDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    strWhere = strWhere + $" AND DepartmentID IN({BuildInList(listDepartmentId, "dept", parameters)})";
                }

                if (!string.IsNullOrEmpty(listSubDepartmentId) && listSubDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    strWhere = strWhere + $" AND SubDepartmentID IN({BuildInList(listSubDepartmentId, "subdept", parameters)})";
                }

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is matched against the name, short code and employee code
                    // columns only, through the bound @keyword.
                    strWhere = strWhere + " AND (EmployeeName LIKE N'%' + @keyword + N'%' OR ShortCode LIKE N'%' + @keyword + N'%' OR EmployeeCode LIKE N'%' + @keyword + N'%')";
                }
                // The final clause is "WHERE A.Inactive=0", then strWhere, then the BETWEEN range,
                // then the same ordering as GetList.
                var vIewhrpayrolltime = dc.VIewhrpayrolltime.GetListObject(this.ConnectionData.Schema,
                                                                           "WHERE A.Inactive=0 " + strWhere + " AND (A.WorkDate BETWEEN @fromDate AND @toDate) ORDER BY A.SubDepartmentName, A.FK_EmployeeID, A.WorkDate",
                                                                           parameters.ToArray());
                return vIewhrpayrolltime;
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
        /// Returns the active machines ordered by MachineCode, preceded by one unsaved entry whose
        /// ShortCode is "0". That matches the "0" that CalculateDailyWork reads as "no machine
        /// filter".
        /// </summary>
        public async Task<List<HRTimekeepingMachine>> GetMachineCC()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            var ls = new List<HRTimekeepingMachine>();
            try
            {
                dc.Open();
                var itemAll = new HRTimekeepingMachine();
                itemAll.ShortCode = "0";
                itemAll.MachineName = "Tất cả";
                ls.Add(itemAll);
                ls.AddRange(dc.HRtimekeepingmachine.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 ORDER BY MachineCode"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }

        /// <summary>
        /// A null or empty list returns an empty result without a query. Otherwise the ids go
        /// through BuildInList with prefix dept, which strips quotes around each id before binding.
        /// </summary>
        public async Task<List<HRSubDepartment>> GetListHRSubDepartmentByListDepartment(string lsDepartmentId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            var result = new List<HRSubDepartment>();
            try
            {
                dc.Open();
                if (!string.IsNullOrEmpty(lsDepartmentId))
                {
                    var parameters = new List<object>();
                    var inList = BuildInList(lsDepartmentId, "dept", parameters);
                    var items = dc.HRsubdepartment.GetListObject(this.ConnectionData.Schema, "WHERE FK_DepartmentID IN (" + inList + ")", parameters.ToArray());
                    result.AddRange(items);
                }
                return result;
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
        /// Works in stages for one employee over fromDate..toDate. An absence record leads to
        /// whole-month filler rows and an early return. No punches leads to a status-3 row for each
        /// day and an early return. Otherwise, months with punches get filler rows outside their
        /// first and last punch day, and every day from the first to the last punch is scored.
        /// Before each insert the code looks for an existing row by employee and WorkDate. A null
        /// employee returns an empty list without opening a context.
        /// </summary>
        public async Task<List<view_HRPayrollTime>> CalculateDailyWork(view_HREmployee employee, DateTime fromDate, DateTime toDate, string userId, string machineCode)
        {
            // This is the AdditionalDays value written for a full-day approved leave; a half day
            // writes 0.5 instead.
            int summaryDatNangSuat = 1;
            if (employee == null)
            {
                return new List<view_HRPayrollTime>();
            }
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            string strWhere = string.Empty;
            try
            {
                dc.Open();
                // strWhere becomes "<id>','". The final queries drop the last three characters
                // "','" with Remove(Length - 3), which gives FK_EmployeeID IN ('<id>').
                strWhere += employee.EmployeeID + "','";
                // The time parts are fixed in the formats, so the punch query runs from the first
                // second of fromDate to the last second of toDate.
                var stringfromDate = string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate);
                var stringtoDate = string.Format("{0:yyyy-MM-dd 23:59:59}", toDate);

                var isOvertime = false;
                // Only whether an active absence record exists matters; none of its fields are
                // read later.
                var absence = dc.VIewhrabsencelist.GetObject(this.ConnectionData.Schema,
                                                            "WHERE A.Inactive=0 AND FK_EmployeeId=@FK_EmployeeId",
                                                             "@FK_EmployeeId", employee.EmployeeID);
                // Get machine
                var machine = string.Empty;
                // A machineCode of "0" drops the MachineCode condition. The @MachineCode pair is
                // still passed, as an empty string when null.
                if (machineCode != "0")
                {
                    machine = "MachineCode = @MachineCode AND";
                }
                // Get timekeeping logs
                var records = dc.VIewhrcheckinout.GetListObject(this.ConnectionData.Schema, "WHERE " + machine + " (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID AND CheckDateTime>='" + stringfromDate + "' AND CheckDateTime<='" + stringtoDate + "' ORDER BY CheckDateTime", "@EmployeeID", employee.EmployeeID, "@MachineCode", machineCode ?? string.Empty);
                // Get work shift
                HRWorkShiftMaster workShiftMaster = null;
                List<HRWorkShift> workShift = new List<HRWorkShift>();
                workShiftMaster = dc.HRworkshiftmaster.GetObject(this.ConnectionData.Schema, "WHERE Id=@Id", "@Id", employee.WorkshiftMaster.GetValueOrDefault());
                // A missing shift master stops the whole run with an exception naming the employee
                // and sub-department, before any row is handed to InsertOnSubmit.
                if (workShiftMaster == null)
                {
                    throw new Exception(employee.EmployeeCode + " - " + employee.EmployeeName + " thuộc bộ phận " + employee.SubDepartmentName + " Chưa có cài đặt ca làm việc!");
                }
                // WorkShiftDetail is written directly into the IN list, so it must already be a
                // comma list the query accepts. The shifts it names are the candidates matched
                // against each day's first in-punch.
                workShift = dc.HRworkshift.GetListObject(this.ConnectionData.Schema, "WHERE Id IN (" + workShiftMaster.WorkShiftDetail + ")");
                // Get list leave request
                var lsRequest = dc.VIewhrleaverequest.GetListObject(this.ConnectionData.Schema,
                                                                    "WHERE ((StartDate BETWEEN '" + stringfromDate + "' AND '" + stringtoDate + "') OR (EndDate BETWEEN '" + stringfromDate + "' AND '" + stringtoDate + "')) AND FK_EmployeeID=@FK_EmployeeID AND Inactive<>1 AND (Status=@Status OR Status=@StatusNS)",
                                                                    "@FK_EmployeeID", employee.EmployeeID, "@Status", 1, "@StatusNS", 3);

                // beforeDateRecord and afterDateRecord bound the day and month walks below. Each
                // stage either returns or moves on, so beforeDateRecord is never reset between
                // stages.
                var beforeDateRecord = fromDate.Date;
                var afterDateRecord = toDate.Date;
                // check miễn chấm công
                if (absence != null)
                {
                    while (beforeDateRecord <= afterDateRecord)
                    {
                        // Whole months are filled even beyond fromDate and toDate. The walk steps
                        // to the first day of each next month, so toDate's month is always reached.
                        var firstMonth = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).Date;
                        // Example: for any day in a 30-day month, firstMonth is day 1, and
                        // AddMonths(1).AddSeconds(-1) is 23:59:59 on day 30, which .Date turns
                        // into day 30. The inner loop therefore covers days 1 through 30.
                        var lastMonth = firstMonth.AddMonths(1).AddSeconds(-1).Date;
                        while (firstMonth <= lastMonth)
                        {
                            var strNote = string.Empty;
                            // A day that already has a payroll row is skipped, so running the
                            // calculation again adds no duplicate rows in this stage.
                            var checkItem = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", firstMonth);
                            if (checkItem == null)
                            {
                                var item = SetInfoItemPayrollTime(employee.EmployeeID, firstMonth, 0, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? default);
                                strNote = "Miễn chấm công";
                                decimal workingDays = 1;
                                // Holidays are matched on month and day only. A match counts when
                                // IsLoop is set or StartDate equals this day exactly, so a
                                // one-time holiday from another year is ignored.
                                var holidayDate = dc.VIewhrpublicholiday.GetObject(this.ConnectionData.Schema,
                                                                                   "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate",
                                                                                   "@StartDate", firstMonth.ToString("MM-dd"));
                                if (holidayDate != null)
                                {
                                    if (holidayDate.IsLoop || firstMonth == holidayDate.StartDate)
                                    {
                                        strNote = holidayDate.HolidayName;
                                        workingDays = holidayDate.IsPaid ? 1 : 0;
                                    }
                                }
                                // The Sunday test runs after the holiday test, so a holiday on a
                                // Sunday ends with the Sunday note and 0 working days. Any other
                                // day here counts as 1.
                                if (firstMonth.DayOfWeek == DayOfWeek.Sunday)
                                {
                                    strNote = "Ngày chủ nhật";
                                    workingDays = 0;
                                }

                                item.Note = strNote;
                                item.WorkingDays = workingDays;
                                dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
                            }

                            firstMonth = firstMonth.AddDays(1);
                        }
                        beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                    }
                }


                // Employees with an absence record stop here, after the rows queued above are
                // saved. The method returns an empty
                // list.
                if (absence != null) // nếu là nhân viên miễn chấm công thì không cần phải chạy tiếp theo
                {
                    dc.SubmitChanges();
                    return new List<view_HRPayrollTime>();
                }

                // With no punches in the range, each day from fromDate to toDate that has no row
                // gets status 3, 0 working days and DuocPhepTangCa false. Existing rows are left
                // as they are, and the stage ends with one SubmitChanges and a read-back.
                if (records == null || records.Count <= 0)
                {
                    try
                    {
                        while (beforeDateRecord <= afterDateRecord)
                        {
                            var checkItemNull = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", beforeDateRecord.Date);
                            if (checkItemNull == null)
                            {
                                var itemNull = new HRPayrollTime();
                                itemNull.PayrollTimeID = Guid.NewGuid();
                                itemNull.FK_EmployeeID = employee.EmployeeID;
                                itemNull.WorkDate = beforeDateRecord.Date;
                                itemNull.RowStatus = 3;
                                itemNull.Note = "Thiếu dữ liệu chấm công";
                                itemNull.WorkingDays = 0;
                                itemNull.DuocPhepTangCa = false;
                                itemNull.CalulationDate = beforeDateRecord.ToString("yyyy-MM");

                                itemNull.CreateUser = userId;
                                itemNull.CreatedDate = dc.CurrentTime();
                                itemNull.LastModifyUser = userId;
                                itemNull.LastModifyDate = dc.CurrentTime();

                                dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, itemNull);
                            }

                            beforeDateRecord = beforeDateRecord.AddDays(1);
                        }

                        dc.SubmitChanges();
                        if (string.IsNullOrEmpty(strWhere))
                        {
                            return new List<view_HRPayrollTime>();
                        }
                        else
                        {
                            // The date bounds are sent as yyyy-MM-dd text, so toDate is compared
                            // at midnight.
                            return dc.VIewhrpayrolltime.GetListObject(this.ConnectionData.Schema, "WHERE FK_EmployeeID IN ('" + strWhere.Remove(strWhere.Length - 3) + "') AND WorkDate >= @fromDate AND WorkDate <= @toDate ORDER BY FK_EmployeeID, WorkDate", "@fromDate", string.Format("{0:yyyy-MM-dd}", fromDate), "@toDate", string.Format("{0:yyyy-MM-dd}", toDate));
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                // Only months that contain punches are handled here. A month with none is skipped
                // and gets no filler rows.
                while (beforeDateRecord <= afterDateRecord)
                {
                    // Check existing time keeping

                    var firstMonth = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).Date;
                    var lastMonth = firstMonth.AddMonths(1).AddSeconds(-1).Date;
                    // Punches are grouped by calendar month using the half-open range from the
                    // month's first day up to, but not including, the first day of the next month.
                    var recordsInMonth = records.Where(r => r.CheckDateTime >= firstMonth && r.CheckDateTime < firstMonth.AddMonths(1)).ToList();
                    if (recordsInMonth.Count <= 0)
                    {
                        beforeDateRecord = firstMonth.AddMonths(1);
                    }
                    else
                    {
                        // Only days before the first punch day and after the last punch day of the
                        // month are filled in this step; days between them are handled by the
                        // per-day loop below. Example: punches on days 5 and 20 of a 30-day month
                        // fill days 1–4 and 21–30.
                        var firstDate = recordsInMonth.Min(u => u.CheckDateTime).Date;
                        var lastDate = recordsInMonth.Max(u => u.CheckDateTime).Date;

                        decimal workingDays = 0;
                        string strNote = string.Empty;
                        // rowStatus is set to 2 for a holiday and is reset for each gap day.
                        int rowStatus = 0;
                        // kiem tra nhung ngay du lieu bi thieu vao thang do
                        if (firstDate > firstMonth.Date)
                        {
                            // Walks forward from the month's first day until it reaches the first
                            // punch day, adding rows only for days that have none.
                            while (firstDate > firstMonth.Date)
                            {
                                var checkItem = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", firstMonth);
                                if (checkItem == null)
                                {
                                    // SetInfoItemPayrollTime starts the row with status 3, but
                                    // RowStatus is overwritten at the end of this block, so a gap
                                    // day ends with 0, or 2 for a holiday.
                                    var item = SetInfoItemPayrollTime(employee.EmployeeID, firstMonth, 3, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? default);
                                    var holidayDate = dc.VIewhrpublicholiday.GetObject(this.ConnectionData.Schema,
                                                                                     "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate",
                                                                                     "@StartDate", firstMonth.ToString("MM-dd"));
                                    strNote = string.Empty;
                                    workingDays = 0;
                                    rowStatus = 0;
                                    // Sunday is tested first here, so a Sunday holiday gets the
                                    // Sunday note, status 0 and 0 working days, not status 2.
                                    if (firstMonth.DayOfWeek == DayOfWeek.Sunday)
                                    {
                                        workingDays = 0;
                                        strNote = "Ngày chủ nhật";
                                    }
                                    else if (holidayDate != null)
                                    {
                                        if (holidayDate.IsLoop || firstMonth == holidayDate.StartDate)
                                        {
                                            workingDays = holidayDate.IsPaid ? 1 : 0;
                                            strNote = holidayDate.HolidayName;
                                            rowStatus = 2;
                                        }
                                    }
                                    else if (absence != null)
                                    {
                                        workingDays = 1;
                                        strNote = "Miễn chấm công";
                                    }

                                    item.WorkingDays = workingDays;
                                    item.Note = strNote;
                                    item.RowStatus = rowStatus;

                                    dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
                                }

                                firstMonth = firstMonth.AddDays(1);
                            }
                        }

                        if (lastDate < lastMonth)
                        {
                            // Walks backward from the month's last day until it reaches the last
                            // punch day, using the same Sunday, holiday and status rules as the
                            // forward walk.
                            while (lastDate < lastMonth)
                            {
                                var checkItem = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", lastMonth);
                                if (checkItem == null)
                                {
                                    var item = SetInfoItemPayrollTime(employee.EmployeeID, lastMonth, 3, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? default);
                                    var holidayDate = dc.VIewhrpublicholiday.GetObject(this.ConnectionData.Schema,
                                                                                     "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate",
                                                                                     "@StartDate", lastMonth.ToString("MM-dd"));
                                    strNote = string.Empty;
                                    workingDays = 0;
                                    rowStatus = 0;
                                    if (lastMonth.DayOfWeek == DayOfWeek.Sunday)
                                    {
                                        workingDays = 0;
                                        strNote = "Ngày chủ nhật";
                                    }
                                    else if (holidayDate != null)
                                    {
                                        if (holidayDate.IsLoop || lastMonth == holidayDate.StartDate)
                                        {
                                            workingDays = holidayDate.IsPaid ? 1 : 0;
                                            rowStatus = 2;
                                            strNote = holidayDate.HolidayName;
                                        }
                                    }
                                    else if (absence != null)
                                    {
                                        workingDays = 1;
                                        strNote = "Miễn chấm công";
                                    }

                                    item.WorkingDays = workingDays;
                                    item.Note = strNote;
                                    item.RowStatus = rowStatus;

                                    dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
                                }

                                lastMonth = lastMonth.AddDays(-1);
                            }
                        }
                        // Steps to the first day of the next month, the same step as the
                        // empty-month case.
                        beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                    }
                }

                // Get min and max date to make working days
                var calFromDate = records.Min(u => u.CheckDateTime).Date;
                var calToDate = records.Max(u => u.CheckDateTime).Date;

                // The range runs from the first to the last punch day across the whole fetch,
                // including days inside it that have no punches; such days reach the pairing step
                // with empty lists and are marked status 3. records is not empty here because the
                // empty case already returned, so Min and Max have values.
                while (calFromDate <= calToDate)
                {
                    // Get list request of employee in a day
                    var request = lsRequest.Where(u => u.StartDate.Date == calFromDate).ToList();
                    // Only requests whose StartDate falls on the current day are applied. Because
                    // the walk covers only the first to last punch day, a request that starts
                    // before the first punch day is not applied here.
                    if (request.Count > 0)
                    {
                        foreach (var itemRequest in request)
                        {
                            // lsRequest already holds only Status 1 or 3. This test further
                            // requires Status 1 to come with ProcessType 1 and Status 3 with
                            // ProcessType 0; any other combination is skipped.
                            if ((itemRequest.Status == 1 && itemRequest.ProcessType == 1)
                                || (itemRequest.Status == 3 && itemRequest.ProcessType == 0)) //nếu yêu cầu đã được duyệt
                            {
                                if (itemRequest.EndDate.Date == itemRequest.StartDate.Date)
                                {
                                    // A day with no row gets a new row with status 1. A day whose
                                    // row has status 3 is updated instead. Rows with any other
                                    // status are left as they are.
                                    var checkItem = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", itemRequest.StartDate.Date);
                                    if (checkItem == null)
                                    {
                                        var item = SetInfoItemPayrollTime(employee.EmployeeID, itemRequest.StartDate.Date, 1, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? default);
                                        var strNote = string.Empty;
                                        // Full day: WorkingDays is 1 if paid, else 0, and
                                        // AdditionalDays is summaryDatNangSuat. Half day:
                                        // WorkingDays is 0.5 if paid, else 0, and AdditionalDays
                                        // is 0.5. A null IsPaid counts as unpaid and adds the
                                        // unpaid suffix to the note.
                                        if (itemRequest.HaftDate == false)
                                        {
                                            item.WorkingDays = itemRequest.IsPaid.GetValueOrDefault() ? 1 : 0;
                                            item.AdditionalDays = summaryDatNangSuat;
                                            strNote = itemRequest.LeaveTypeName + " 1 ngày đã phê duyệt" + (itemRequest.IsPaid.GetValueOrDefault() ? "" : "-không lương");
                                        }
                                        else
                                        {
                                            item.WorkingDays = itemRequest.IsPaid.GetValueOrDefault() ? 0.5m : 0;
                                            item.AdditionalDays = 0.5m;
                                            strNote = itemRequest.LeaveTypeName + " nửa ngày đã phê duyệt" + (itemRequest.IsPaid.GetValueOrDefault() ? "" : "-không lương");
                                        }
                                        item.Note = strNote;
                                        dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
                                    }
                                    else
                                    {
                                        // The status-3 row is reloaded by its id as an
                                        // HRPayrollTime entity, so that Update receives the entity
                                        // type, not the row read for the check.
                                        if (checkItem?.RowStatus == 3)
                                        {
                                            var item = dc.HRpayrolltime.GetObject(this.ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", checkItem.PayrollTimeID);
                                            if (item != null)
                                            {
                                                if (itemRequest.HaftDate == false)
                                                {
                                                    item.WorkingDays = itemRequest.IsPaid.GetValueOrDefault() ? 1 : 0;
                                                    item.AdditionalDays = summaryDatNangSuat;
                                                    item.Note = itemRequest.LeaveTypeName + " 1 ngày đã phê duyệt";
                                                    item.RowStatus = 1;
                                                }
                                                else
                                                {
                                                    // A half day adds to the stored WorkingDays instead
                                                    // of replacing it. Example: a status-3 row holding
                                                    // 0.5 becomes 1.0 with a paid half-day request; an
                                                    // unpaid one leaves it at 0.5.
                                                    item.WorkingDays += itemRequest.IsPaid.GetValueOrDefault() ? 0.5m : Decimal.Zero;
                                                    item.AdditionalDays = 0.5m;
                                                    item.Note = itemRequest.LeaveTypeName + " nửa ngày đã phê duyệt" + (itemRequest.IsPaid.GetValueOrDefault() ? "" : "-không lương");
                                                    item.RowStatus = 1;
                                                }
                                                item.LastModifyUser = userId;
                                                item.LastModifyDate = dc.CurrentTime();

                                                dc.HRpayrolltime.Update(this.ConnectionData.Schema, item);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // This covers every calendar day from StartDate to EndDate.
                                    // For example, a start at 08:00 on day D and an end
                                    // at 17:00 on D+2 gives rows for D, D+1 and D+2.
                                    var countDate = (itemRequest.EndDate.Date - itemRequest.StartDate.Date).Days + 1;
                                    for (var i = 0; i < countDate; i++)
                                    {
                                        // Each covered day follows the same insert-or-update rule
                                        // as the single-day case; here RowStatus is set to 1 after
                                        // either the full-day or the half-day branch.
                                        var checkItem = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", itemRequest.StartDate.Date.AddDays(i).Date);
                                        if (checkItem == null)
                                        {
                                            var item = SetInfoItemPayrollTime(employee.EmployeeID, itemRequest.StartDate.Date.AddDays(i).Date, 1, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? default);
                                            var strNote = string.Empty;
                                            if (itemRequest.HaftDate == false)
                                            {
                                                item.WorkingDays = itemRequest.IsPaid.GetValueOrDefault() ? 1 : 0;
                                                item.AdditionalDays = summaryDatNangSuat;
                                                strNote = itemRequest.LeaveTypeName + " 1 ngày đã phê duyệt" + (itemRequest.IsPaid.GetValueOrDefault() ? "" : "-không lương");
                                            }
                                            else
                                            {
                                                item.WorkingDays = itemRequest.IsPaid.GetValueOrDefault() ? 0.5m : 0;
                                                item.AdditionalDays = 0.5m;
                                                strNote = itemRequest.LeaveTypeName + " nửa ngày đã phê duyệt" + (itemRequest.IsPaid.GetValueOrDefault() ? "" : "-không lương");
                                            }

                                            item.Note = strNote;
                                            dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
                                        }
                                        else
                                        {
                                            if (checkItem?.RowStatus == 3)
                                            {
                                                var item = dc.HRpayrolltime.GetObject(this.ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", checkItem.PayrollTimeID);
                                                if (item != null)
                                                {
                                                    if (itemRequest.HaftDate == false)
                                                    {
                                                        item.WorkingDays = itemRequest.IsPaid.GetValueOrDefault() ? 1 : 0;
                                                        item.AdditionalDays = summaryDatNangSuat;
                                                        item.Note = itemRequest.LeaveTypeName + " 1 ngày đã phê duyệt" + (itemRequest.IsPaid.GetValueOrDefault() ? "" : "-không lương");
                                                    }
                                                    else
                                                    {
                                                        item.WorkingDays += itemRequest.IsPaid.GetValueOrDefault() ? 0.5m : Decimal.Zero;
                                                        item.AdditionalDays = 0.5m;
                                                        item.Note = itemRequest.LeaveTypeName + " nửa ngày đã phê duyệt" + (itemRequest.IsPaid.GetValueOrDefault() ? "" : "-không lương");
                                                    }
                                                    item.LastModifyUser = userId;
                                                    item.LastModifyDate = dc.CurrentTime();
                                                    item.RowStatus = 1;
                                                    dc.HRpayrolltime.Update(this.ConnectionData.Schema, item);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Check holiday date
                    var holidayDate = dc.VIewhrpublicholiday.GetObject(this.ConnectionData.Schema,
                                                                       "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate",
                                                                       "@StartDate", calFromDate.ToString("MM-dd"));
                    // A status-2 holiday row is inserted only when the day has no row yet and the
                    // holiday either repeats yearly or falls on this exact date. The same holiday,
                    // under the same test, is passed to determineWorkingDays below.
                    if (holidayDate != null)
                    {
                        var checkItem = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema,
                                                                       "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate",
                                                                       "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDate);
                        if (checkItem == null)
                        {
                            if (holidayDate.IsLoop || calFromDate == holidayDate.StartDate)
                            {
                                var item = SetInfoItemPayrollTime(employee.EmployeeID, calFromDate, 2, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? default);
                                item.Note = holidayDate.HolidayName;
                                item.WorkingDays = holidayDate.IsPaid ? 1 : 0;

                                dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
                            }
                        }
                    }

                    // Check Sunday day
                    if (calFromDate.DayOfWeek == DayOfWeek.Sunday)
                    {
                        // A Sunday with no row gets a status-0 row with 0 working days and the
                        // Sunday note.
                        var checkItem = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema,
                                                                       "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate",
                                                                       "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDate);
                        if (checkItem == null)
                        {
                            var item = SetInfoItemPayrollTime(employee.EmployeeID, calFromDate, 0, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? default);
                            item.Note = "Ngày chủ nhật";
                            item.WorkingDays = 0;

                            dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
                        }
                    }

                    // Get check in out
                    var overtimeDate = dc.VIewhrovertimeregistration.GetObject(this.ConnectionData.Schema,
                                                                               "WHERE IsApproved=1 AND FK_EmployeeID=@EmployeeID AND OvertimeDate=@OvertimeDate",
                                                                               "@EmployeeID", employee.EmployeeID, "@OvertimeDate", calFromDate);
                    isOvertime = false;
                    if (overtimeDate != null)
                    {
                        // isOvertime is set per day, only for a day with an approved overtime.
                        isOvertime = true;
                    }
                    if (workShiftMaster != null)
                    {
                        // Pairs are built from the day's punches plus out-punches before noon on
                        // the next day, with at most three pairs.
                        var (ins, outs) = GetInOutByShiftDate(calFromDate, records);
                        var pairs = BuildInOutPairsByDay(ins, outs);
                        var checkItem = dc.VIewhrpayrolltime.GetObject(this.ConnectionData.Schema,
                                                                       "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate",
                                                                       "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDate);
                        HRPayrollTime item;
                        if (checkItem == null)
                        {
                            // For a new row, an approved overtime registration passes 1, so
                            // DuocPhepTangCa starts true. When a shift is matched below,
                            // DuocPhepTangCa is set again from the employee's flag alone.
                            item = SetInfoItemPayrollTime(employee.EmployeeID, calFromDate, 0, userId, dc.CurrentTime(), (isOvertime == true) ? 1 : (employee.DuocPhepTangCa ?? default));
                        }
                        else
                        {
                            // An existing row is reloaded, and its punch slots, Som, Tre and
                            // TongGio are cleared before they are refilled, so no punch value from
                            // an earlier run survives. WorkingDays, Note and RowStatus are set
                            // again below.
                            item = dc.HRpayrolltime.GetObject(this.ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", checkItem.PayrollTimeID);
                            item.InW1 = null;
                            item.OutW1 = null;
                            item.InW2 = null;
                            item.OutW2 = null;
                            item.InW3 = null;
                            item.OutW3 = null;
                            item.Som = 0;
                            item.Tre = 0;
                            item.TongGio = 0;
                            item.LastModifyUser = userId;
                            item.LastModifyDate = dc.CurrentTime();
                        }

                        // The pairs fill the slots in time order, and each slot is written only
                        // when that many pairs exist.
                        if (pairs.Count > 0)
                        {
                            item.InW1 = pairs[0].Item1;
                            item.OutW1 = pairs[0].Item2;
                        }

                        if (pairs.Count > 1)
                        {
                            item.InW2 = pairs[1].Item1;
                            item.OutW2 = pairs[1].Item2;
                        }

                        if (pairs.Count > 2)
                        {
                            item.InW3 = pairs[2].Item1;
                            item.OutW3 = pairs[2].Item2;
                        }

                        // The day is scored only when the first pair has both an in-punch and an
                        // out-punch. Otherwise the row gets status 3 and 0 working days, with a
                        // separate note on Sundays.
                        if ((pairs.Count == 0) || (pairs[0].Item1 == null || pairs[0].Item2 == null))
                        {
                            item.RowStatus = 3;
                            if (calFromDate.DayOfWeek != DayOfWeek.Sunday)
                            {
                                item.Note = "Thiếu dữ liệu chấm công";
                            }
                            else
                            {
                                item.Note = "Ngày chủ nhật!";
                            }
                            item.WorkingDays = 0;
                        }
                        else
                        {
                            // Only the first pair is scored; any later pairs are stored in their
                            // slots but add no hours.
                            var mainIn = pairs[0].Item1.Value;
                            var mainOut = pairs[0].Item2.Value;
                            double tre = 0;
                            double som = 0;
                            decimal tongGio = 0;
                            string ca = "";
                            string strNote = "";
                            int status = 0;
                            decimal workingDays = 0;
                            decimal holiday300Hour = 0;
                            decimal cn200Hour = 0;
                            decimal tangca150Hour = 0;

                            HRWorkShift matchedShift = null;
                            // The first shift whose BatDauVao..KetThucVao window, compared by time
                            // of day with both ends included, contains the first in-punch is
                            // chosen. Example: windows 06:00–09:00 and 13:00–15:00 with an
                            // in-punch at 13:20 pick the second. Null entries are skipped.
                            foreach (var ws in workShift)
                            {
                                if (ws == null) continue;
                                if (mainIn.TimeOfDay >= ws.BatDauVao.GetValueOrDefault().TimeOfDay && mainIn.TimeOfDay <= ws.KetThucVao.GetValueOrDefault().TimeOfDay)
                                {
                                    matchedShift = ws;
                                    break;
                                }
                            }

                            // When only one shift is configured, it is used even if the in-punch
                            // falls outside its window.
                            if (matchedShift == null && workShift.Count == 1) matchedShift = workShift[0];

                            // With no matching shift the row gets status 3 and that note;
                            // WorkingDays and the hour fields are not set on this path.
                            if (matchedShift == null)
                            {
                                item.RowStatus = 3;
                                item.Note = "Không xác định được ca làm việc";
                            }
                            else
                            {
                                calculateWorkingTime(mainIn, mainOut, matchedShift, out tre, out som, out tongGio, out ca);
                                // The holiday is passed only when it repeats yearly or falls on
                                // this exact date; otherwise determineWorkingDays receives null.
                                determineWorkingDays((double)matchedShift.TongGioTrongCaLamViec, (double)tongGio, matchedShift.GioKetThucLamViec, calFromDate, mainOut, isOvertime, (holidayDate != null && (holidayDate.IsLoop || calFromDate == holidayDate.StartDate)) ? holidayDate : null, employee, out strNote, out status, out workingDays, out holiday300Hour, out cn200Hour, out tangca150Hour);

                                // With more than one pair, a note is added after any existing
                                // note, joined by ". ". With one pair, the second and third slots
                                // are cleared.
                                if (pairs.Count > 1)
                                {
                                    strNote += (strNote.Length > 0) ? ". " : "";
                                    strNote += "Nhiều lần ra vào";
                                }
                                else
                                {
                                    item.InW2 = null;
                                    item.InW3 = null;
                                    item.OutW2 = null;
                                    item.OutW3 = null;
                                }

                                item.RowStatus = status;
                                item.Note = strNote;
                                item.WorkingDays = workingDays;
                                item.Holiday300Hour = holiday300Hour;
                                item.CN200Hour = cn200Hour;
                                item.TangCa150Hour = tangca150Hour;
                                // DuocPhepTangCa becomes true when the employee flag is above 0.
                                // This replaces the value from SetInfoItemPayrollTime, which could
                                // have come from isOvertime.
                                item.DuocPhepTangCa = (employee.DuocPhepTangCa ?? default) > 0;
                                // The casts truncate minutes: 12.9 becomes 12.
                                item.Tre = (int)tre;
                                item.Som = (int)som;
                                item.TongGio = tongGio;
                                item.Ca = ca;
                            }

                            matchedShift = null;

                        }

                        // Insert or update depends on whether a row was found by the lookup
                        // earlier in this iteration.
                        if (checkItem == null)
                            dc.HRpayrolltime.InsertOnSubmit(this.ConnectionData.Schema, item);
                        else
                            dc.HRpayrolltime.Update(this.ConnectionData.Schema, item);
                    }

                    calFromDate = calFromDate.AddDays(1);
                }


                // A single SubmitChanges covers every row handed to InsertOnSubmit and Update in
                // the month stage and the per-day stage.
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                // Errors are rethrown as a plain Exception that carries only the message, so
                // callers cannot see the original exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                dc.Close();
            }
            if (string.IsNullOrEmpty(strWhere))
            {
                return new List<view_HRPayrollTime>();
            }
            else
            {
                return dc.VIewhrpayrolltime.GetListObject(this.ConnectionData.Schema, "WHERE FK_EmployeeID IN ('" + strWhere.Remove(strWhere.Length - 3) + "') AND WorkDate >= @fromDate AND WorkDate <= @toDate ORDER BY FK_EmployeeID, WorkDate", "@fromDate", string.Format("{0:yyyy-MM-dd}", fromDate), "@toDate", string.Format("{0:yyyy-MM-dd}", toDate));
            }
        }

        /// <summary>
        /// Pairs sorted in-punches with out-punches and returns at most three (In, Out) tuples,
        /// where either side can be null. Cases with one side empty or nearly empty are handled
        /// first; the general case gives each in-punch the earliest unused out-punch after it.
        /// </summary>
        static List<(DateTime? In, DateTime? Out)> BuildInOutPairsByDay(

   List<DateTime> ins,
   List<DateTime> outs)
        {
            var pairs = new List<(DateTime? In, DateTime? Out)>();

            // Sắp xếp
            ins = ins.OrderBy(x => x).ToList();
            // Sorting builds new lists, so the caller's lists keep their order.
            outs = outs.OrderBy(x => x).ToList();

            // With no punches at all the result is empty, which CalculateDailyWork scores as
            // status 3.
            if (ins.Count == 0 && outs.Count == 0)
                return pairs;

            // ✅ TH1: có IN nhưng không có OUT
            if (ins.Count == 1 && outs.Count == 0)
            {
                pairs.Add((ins[0], null));
                return pairs.Take(3).ToList();
            }
            // A lone out-punch counts only when its hour is above 12 (13:00 or later) and the day
            // is not Sunday. Otherwise the code falls through to the general pairing, which has no
            // in-punches, and the result is empty.
            if (ins.Count == 0 && outs.Count == 1)
            {
                if(outs[0].Hour > 12 && outs[0].DayOfWeek != DayOfWeek.Sunday)
                {
                    pairs.Add((null, outs[0]));
                    return pairs.Take(3).ToList();
                }
            }

            // Several in-punches and no out-punches: the earliest and the latest in-punch form one
            // pair. Example: ins at 07:58 and 17:05 give (07:58, 17:05).
            if (ins.Count > 1 && outs.Count == 0)
            {
                pairs.Add((ins.First(), ins.Last()));
                return pairs.Take(3).ToList();
            }

            // Several out-punches and no in-punches: if the first is at 13:00 or later and not on
            // Sunday, the first and last out-punches form one pair; otherwise only the last is
            // kept, as (null, last).
            if(ins.Count == 0 && outs.Count > 1)
            {
                if (outs[0].Hour > 12 && outs[0].DayOfWeek != DayOfWeek.Sunday)
                {
                    pairs.Add((outs.First(), outs.Last()));
                } else
                {
                    pairs.Add((null, outs.Last()));
                }
                return pairs.Take(3).ToList();
            }

            // ✅ TH2: Ghép In/Out gần nhau (chấp nhận thừa hoặc thiếu)
            var used = new bool[outs.Count];

            // Greedy match: each in-punch, in time order, takes the first unused out-punch later
            // than itself, and an in-punch with none gets a null out. Example: ins 08:00 and 13:00
            // with outs 12:00 and 17:00 give (08:00, 12:00) and (13:00, 17:00); ins 08:00 and
            // 09:00 with out 17:00 give (08:00, 17:00) and (09:00, null).
            foreach (var i in ins)
            {
                DateTime? bestOut = null;

                for (int k = 0; k < outs.Count; k++)
                {
                    if (used[k]) continue;
                    // The comparison is strict, so an out-punch at exactly the same time as the
                    // in-punch is not used for it.
                    if (outs[k] <= i) continue; // phải sau IN

                    bestOut = outs[k];
                    used[k] = true;
                    break;
                }

                pairs.Add((i, bestOut));
            }

            // With more out-punches than in-punches, the last pair's out is replaced by the latest
            // out-punch. Example: in 08:00 with outs 12:00 and 17:00 gives (08:00, 17:00).
            if (ins.Count < outs.Count && pairs.Count > 0)
            {
                pairs[pairs.Count - 1] = (pairs.Last().In, outs.Last());
            }

            // ✅ TH3: nhiều IN, ít OUT -> xấu nhất 3 lần
            if (ins.Count > outs.Count && pairs.Count < ins.Count)
            {
                for (int i = outs.Count; i < ins.Count; i++)
                {
                    pairs.Add((ins[i], null));
                }
            }

            // ✅ chỉ lấy tốt nhất 3 lần
            return pairs.Take(3).ToList();
        }


        /// <summary>
        /// Collects the punches for one shift date: every punch whose date is shiftDate, plus
        /// out-punches (IsComming false) on the next day before 12:00. Example: an in at 22:00 on
        /// day D and an out at 06:00 on D+1 both belong to D. That next-day out also matches its
        /// own date, so it is listed for D+1 as well. shiftDate must have no time part, because it
        /// is compared with CheckDateTime.Date.
        /// </summary>
        public static (List<DateTime> ins, List<DateTime> outs) GetInOutByShiftDate(DateTime shiftDate, List<view_HRCheckInOut> records)
        {
            var dayLogs = records
                .Where(r =>
                    r.CheckDateTime.Date == shiftDate ||
                    (!r.IsComming &&
                     r.CheckDateTime.Date == shiftDate.AddDays(1) &&
                     r.CheckDateTime.Hour < 12))
                .OrderBy(r => r.CheckDateTime)
                .ToList();

            var ins = dayLogs.Where(x => x.IsComming).Select(x => x.CheckDateTime).ToList();
            var outs = dayLogs.Where(x => !x.IsComming).Select(x => x.CheckDateTime).ToList();

            return (ins, outs);
        }

        /// <summary>
        /// Maps a timestamp to a work date with a 05:00 cutoff: 04:59 belongs to the previous day,
        /// and 05:00 to the same day.
        /// </summary>
        public static DateTime GetWorkDateLogic(DateTime dt)
        {
            return dt.Hour < 5 ? dt.Date.AddDays(-1) : dt.Date;
        }

        /// <summary>
        /// Builds an unsaved row with a new id and all four audit fields from one timestamp.
        /// CalulationDate is the work date as yyyy-MM. DuocPhepTangCa is true only when
        /// duocpheptangca is 1; 0, 2 or any other value gives false.
        /// </summary>
        public static HRPayrollTime SetInfoItemPayrollTime(Guid employeeId, DateTime workDate, int rowStatus, string userId, DateTime timeCrtUpd, int duocpheptangca)
        {
            var item = new HRPayrollTime();
            item.PayrollTimeID = Guid.NewGuid();
            item.FK_EmployeeID = employeeId;
            item.WorkDate = workDate;
            item.CreateUser = userId;
            item.CreatedDate = timeCrtUpd;
            item.LastModifyUser = userId;
            item.LastModifyDate = timeCrtUpd;
            item.RowStatus = rowStatus;
            item.CalulationDate = workDate.ToString("yyyy-MM");
            item.DuocPhepTangCa = duocpheptangca == 1;

            return item;
        }

        /// <summary>
        /// Subtracts times of day only, ignoring dates. On the last Saturday of the month, judged
        /// by timeAfter, one hour is taken off timeBefore, which adds an hour to the result: 08:00
        /// to 17:00 gives 9 hours, or 10 on that Saturday. A negative difference is treated as
        /// crossing midnight and gets 24 hours added: 22:00 to 06:00 gives -16, then 8 hours.
        /// </summary>
        public static TimeSpan GetTimeDifferenceHours(DateTime timeBefore, DateTime timeAfter)
        {
            TimeSpan timeDifference;

            if (IsLastSaturdayOfMonth(timeAfter))
            {
                // Nếu là thứ Bảy cuối tháng -> trừ 1 giờ cho giờ vào
                timeDifference = timeAfter.TimeOfDay - timeBefore.AddHours(-1).TimeOfDay;
            }
            else
            {
                timeDifference = timeAfter.TimeOfDay - timeBefore.TimeOfDay;
            }

            if (timeDifference < TimeSpan.Zero)
            {
                timeDifference = timeDifference.Add(TimeSpan.FromHours(24)); // Điều chỉnh nếu qua ngày
            }
            return timeDifference;
        }

        /// <summary>
        /// Returns false at once for any day that is not a Saturday. Otherwise it walks back from
        /// the month's last day to its last Saturday, at most six steps, and compares dates.
        /// Example: in a month ending on a Tuesday, the walk goes back three days to the Saturday.
        /// </summary>
        public static bool IsLastSaturdayOfMonth(DateTime date)
        {
            if (date.DayOfWeek != DayOfWeek.Saturday) return false;

            // Tìm ngày cuối cùng của tháng
            DateTime lastSaturday = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));

            // Lùi lại cho đến khi gặp thứ Bảy
            while (lastSaturday.DayOfWeek != DayOfWeek.Saturday)
            {
                lastSaturday = lastSaturday.AddDays(-1);
            }

            return date.Date == lastSaturday.Date;
        }

        /// <summary>
        /// Sets the day's note, status and fractional working days by comparing actual hours with
        /// shift hours, then fills one hour bucket by day type: holiday first, then Sunday, then
        /// other days. Every out parameter is assigned on every path.
        /// </summary>
        void determineWorkingDays(double tongGioTrongCaLamViec, double tongGioLamViecThucTe, DateTime? gioKetThucLamViec, DateTime calFromDate, DateTime gioBaoCongRa, bool isOverTime, view_HRPublicHoliday holidayDate, view_HREmployee employee, out string strNote, out int status, out decimal workingDays, out decimal holiday300Hour, out decimal cn200Hour, out decimal tangca150Hour)
        {
            holiday300Hour = 0;
            cn200Hour = 0;
            tangca150Hour = 0;

            if (tongGioLamViecThucTe < 0)
            {
                tongGioLamViecThucTe = 0;
            }

            // Example with an 8-hour shift: 8 or more hours gives 1 day; on the last Saturday 7
            // hours also gives 1; 6 hours gives 6/8 = 0.75 and status 3. When the shift total is
            // 0, any non-negative actual passes the first test, so the ratio branch never divides
            // by zero.
            if (tongGioLamViecThucTe >= tongGioTrongCaLamViec)
            {
                strNote = "Đủ ngày";
                workingDays = 1;
                status = 0;
            }
            else if (IsLastSaturdayOfMonth(calFromDate) && tongGioLamViecThucTe >= tongGioTrongCaLamViec - 1)
            {
                strNote = "Đủ ngày-Ngày thứ 7 cuối cùng trong tháng";
                workingDays = 1;
                status = 0;
            }
            else
            {
                strNote = "Không đủ ngày";
                workingDays = Decimal.Parse((tongGioLamViecThucTe / tongGioTrongCaLamViec).ToString());
                status = 3;
            }

            // A holiday keeps the working days computed above and records all actual hours as
            // holiday300Hour, whatever the overtime flags.
            if (holidayDate != null)
            {
                strNote = holidayDate.HolidayName;
                holiday300Hour = Decimal.Parse(tongGioLamViecThucTe.ToString());
            }
            else if (calFromDate.DayOfWeek == DayOfWeek.Sunday)
            {
                strNote = "Ngày chủ nhật";
                // On Sunday, an employee flag of 1 or an approved overtime keeps the working days
                // and records all actual hours as cn200Hour; otherwise the day counts as 0.
                if (employee.DuocPhepTangCa == 1 | isOverTime)
                {
                    cn200Hour = Decimal.Parse(tongGioLamViecThucTe.ToString());
                }
                else
                {
                    workingDays = 0;
                }
            }
            else
            {
                // On other days, only the part of the out-punch after GioKetThucLamViec, by time
                // of day, counts as tangca150Hour. Example: shift end 17:00 and out 19:30 give
                // 2.5; out 16:45 gives 0. GioKetThucLamViec goes through ToString and
                // DateTime.Parse, so it needs a value here; a null gives an empty string that
                // Parse rejects.
                if (employee.DuocPhepTangCa == 1 | isOverTime)
                {
                    var tongGioLamThem = (gioBaoCongRa.TimeOfDay - DateTime.Parse(gioKetThucLamViec.ToString()).TimeOfDay).TotalHours > 0 ? (gioBaoCongRa.TimeOfDay - DateTime.Parse(gioKetThucLamViec.ToString()).TimeOfDay).TotalHours : 0;
                    tangca150Hour = (decimal)tongGioLamThem;
                }
            }
        }

        public async Task<List<view_HREmployee>> GetHREmployeeList(string employeeIds)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object>();
                var inList = BuildInList(employeeIds ?? string.Empty, "id", parameters);
                return dc.VIewhremployee.GetListObject(this.ConnectionData.Schema, "WHERE EmployeeID IN (" + inList + ")", parameters.ToArray());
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

        private static string BuildInList(string values, string prefix, List<object> parameters)
        {
            var names = new List<string>();
            foreach (var part in values.Split(','))
            {
                var name = "@" + prefix + names.Count;
                names.Add(name);
                parameters.Add(name);
                parameters.Add(part.Trim().Trim('\''));
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// tre is the number of minutes the in-punch falls after GioVaoLamViec, and som the number
        /// of minutes the out-punch falls before GioKetThucLamViec, both by time of day and floored
        /// at 0. tongGio is the absolute number of hours between the two full timestamps, with no
        /// break subtracted. Example: shift 08:00–17:00, in 08:10 and out 16:45 give tre 10, som 15
        /// and tongGio about 8.583. If either time is DateTime.MinValue, all stay 0 and ca stays
        /// "V".
        /// </summary>
        void calculateWorkingTime(DateTime dateIn, DateTime dateOut, HRWorkShift caLam, out double tre, out double som, out decimal tongGio, out string ca)
        {
            tre = 0;
            som = 0;
            tongGio = 0;
            ca = "V";
            if (dateIn != DateTime.MinValue && dateOut != DateTime.MinValue)
            {
                var gioLamThem = (dateIn.TimeOfDay - caLam.GioVaoLamViec.GetValueOrDefault().TimeOfDay).TotalMinutes > 0 ? (dateIn.TimeOfDay - caLam.GioVaoLamViec.GetValueOrDefault().TimeOfDay).TotalMinutes : 0;
                var gioKetThucLamThem = (caLam.GioKetThucLamViec.GetValueOrDefault().TimeOfDay - dateOut.TimeOfDay).TotalMinutes > 0 ? (caLam.GioKetThucLamViec.GetValueOrDefault().TimeOfDay - dateOut.TimeOfDay).TotalMinutes : 0;
                var tongThoiGian = dateOut - dateIn;

                tre = gioLamThem;
                som = gioKetThucLamThem;
                tongGio = (decimal)tongThoiGian.TotalHours > 0 ? (decimal)tongThoiGian.TotalHours : (decimal)tongThoiGian.TotalHours * -1;
                ca = caLam.TenCaLamViec;
            }
        }

        /// <summary>
        /// Returns one calendar day's punches in time order, leaving out rows with IsDelete set. A
        /// null IsDelete counts as not deleted, while rows soft-deleted by DeleteCheckInOut are
        /// excluded.
        /// </summary>
        public async Task<List<view_HRCheckInOut>> GetListCheckInOut(Guid employeeId, DateTime NgayChamCong)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var dateString = string.Format("{0:yyyy-MM-dd}", NgayChamCong);
                var vIewhrcheckinout = dc.VIewhrcheckinout.GetListObject(this.ConnectionData.Schema, "WHERE (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID AND CheckDateTime>='" + dateString + " 00:00:00' AND CheckDateTime<='" + dateString + " 23:59:59' ORDER BY CheckDateTime", "@EmployeeID", employeeId);
                return vIewhrcheckinout;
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
        /// Same as GetListCheckInOut, but over a range of days, from the first second of fromDate
        /// to the last second of toDate.
        /// </summary>
        public async Task<List<view_HRCheckInOut>> GetListCheckInOutByDate(Guid employeeId, DateTime fromDate, DateTime toDate)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var dateStringFrom = string.Format("{0:yyyy-MM-dd}", fromDate);
                var dateStringTo = string.Format("{0:yyyy-MM-dd}", toDate);
                var vIewhrcheckinout = dc.VIewhrcheckinout.GetListObject(this.ConnectionData.Schema, "WHERE (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID AND CheckDateTime>='" + dateStringFrom + " 00:00:00' AND CheckDateTime<='" + dateStringTo + " 23:59:59' ORDER BY CheckDateTime", "@EmployeeID", employeeId);
                return vIewhrcheckinout;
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
        /// Inserts a punch and a history row with Action 1, whose BeforeValue and AfterValue are
        /// both the punch time and whose FK_CheckInOut is the new punch id. Both go out in one
        /// SubmitChanges call.
        /// </summary>
        public void AddCheckInOut(DateTime ngayCham, int code, int ccCode, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                var dateTimeUpdate = dc.CurrentTime();
                var item = new HRCheckInOut();
                item.Id = Guid.NewGuid();
                item.CCCode = ccCode;
                item.CheckDateTime = ngayCham;
                item.MachineCode = code;
                item.IsDelete = false;

                dc.HRcheckinout.InsertOnSubmit(this.ConnectionData.Schema, item);

                var itemHistory = new HRCheckInOutHistory();
                itemHistory.Id = Guid.NewGuid();
                itemHistory.FK_CheckInOut = item.Id;
                itemHistory.Action = 1;
                itemHistory.AccountUser = userId;
                itemHistory.ActionDate = dateTimeUpdate;
                itemHistory.BeforeValue = ngayCham;
                itemHistory.AfterValue = ngayCham;

                dc.HRcheckinouthistory.InsertOnSubmit(this.ConnectionData.Schema, itemHistory);

                dc.SubmitChanges();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// History gets Action 0, with the stored time as BeforeValue and the new time as
        /// AfterValue. The history row is built before CheckDateTime is changed, which is why
        /// BeforeValue still holds the old time. SubmitChanges is called even when no punch has
        /// this id.
        /// </summary>
        public void UpdateCheckInOut(DateTime ngayUpdate, Guid checkInOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var dateTimeUpdate = dc.CurrentTime();
                var item = dc.HRcheckinout.GetObject(this.ConnectionData.Schema, checkInOutId);
                if(item != null)
                {
                    var itemHistory = new HRCheckInOutHistory();
                    itemHistory.Id = Guid.NewGuid();
                    itemHistory.FK_CheckInOut = item.Id;
                    itemHistory.Action = 0;
                    itemHistory.AccountUser = userId;
                    itemHistory.ActionDate = dateTimeUpdate;
                    itemHistory.BeforeValue = item.CheckDateTime;
                    itemHistory.AfterValue = ngayUpdate;

                    dc.HRcheckinouthistory.InsertOnSubmit(this.ConnectionData.Schema, itemHistory);

                    item.CheckDateTime = ngayUpdate;
                    dc.HRcheckinout.Update(this.ConnectionData.Schema, item);
                }

                dc.SubmitChanges();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Soft delete: the punch gets IsDelete set to true and stays in place, and the punch
        /// queries in this class then leave it out. History gets Action -1, with the stored time as
        /// BeforeValue.
        /// </summary>
        public void DeleteCheckInOut(Guid checkInOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var dateTimeUpdate = dc.CurrentTime();
                var item = dc.HRcheckinout.GetObject(this.ConnectionData.Schema, checkInOutId);
                if (item != null)
                {
                    var itemHistory = new HRCheckInOutHistory();
                    itemHistory.Id = Guid.NewGuid();
                    itemHistory.FK_CheckInOut = item.Id;
                    itemHistory.Action = -1;
                    itemHistory.AccountUser = userId;
                    itemHistory.ActionDate = dateTimeUpdate;
                    itemHistory.BeforeValue = item.CheckDateTime;
                    itemHistory.BeforeValue = item.CheckDateTime;

                    dc.HRcheckinouthistory.InsertOnSubmit(this.ConnectionData.Schema, itemHistory);

                    item.IsDelete = true;
                    dc.HRcheckinout.Update(this.ConnectionData.Schema, item);
                }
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
        /// Returns history rows whose ActionDate falls between the first second of fromDate and the
        /// last second of toDate, newest first.
        /// </summary>
        public async Task<List<view_HRCheckInOutHistory>> GetHistoryCheckInOut(DateTime fromDate, DateTime toDate, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var vIewhrcheckinout = dc.VIewhrcheckinouthistory.GetListObject(this.ConnectionData.Schema, "WHERE " +
                    "ActionDate>='" + string.Format("{0:yyyy-MM-dd}", fromDate) + " 00:00:00' AND " +
                    "ActionDate<='" + string.Format("{0:yyyy-MM-dd}", toDate) + " 23:59:59' " +
                    "ORDER BY ActionDate DESC");
                return vIewhrcheckinout;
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
        #endregion
    }
}
