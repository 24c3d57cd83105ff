/*
 * Rebuilds one employee's daily payroll-time rows for a date range and then returns the stored
 * rows for that range. The inputs are check-in/out punches, leave requests, public holidays,
 * approved overtime registrations and the employee's work-shift settings. CalculateDailyWork first
 * deletes automatic rows in the range, then takes one of three paths. An employee with an active
 * absence-list entry gets whole months of default rows. An employee with no punches gets one row
 * per day. Otherwise month edges are filled through FillEmptyDay, and every day between the first
 * and last punch is computed from the tightest in/out pair. Each day has one main row with
 * RowIndex 0, found through GetMainRow or GetMainRowEntity, plus extra rows numbered from 1 for
 * leftover punches. Rows flagged through UpdateManualEditFlag survive the wipe and are skipped by
 * the punch calculation, and every path ends with SubmitChanges.
 */
using Dapper;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Declares no fields of its own; each public method creates a dcDataContextM from
    /// ConnectionData.ConnectionString, opens it inside a try and closes it in finally.
    /// </summary>
    public class HRPayrollTimeV4Logic : BaseLogic
    {
        public HRPayrollTimeV4Logic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Returns the view rows for fromDate..toDate after recalculation. When machineList is
        /// given, it is a comma-separated list of machine IDs that limits which punches count. A
        /// null employee returns an empty list without touching the database. The absence-list path
        /// also returns an empty list instead of the stored rows.
        /// </summary>
        public async Task<List<view_HRPayrollTime>> CalculateDailyWork(view_HREmployee employee, DateTime fromDate, DateTime toDate, string userId, string machineList)
        {

            if (employee == null)
            {
                return new List<view_HRPayrollTime>();
            }

            // The context is created outside the try so that the finally block below can close it
            // whatever happens inside.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            // Holds the employee ID followed by the three characters quote, comma, quote. The
            // final queries strip those three with Remove(Length - 3) and wrap the rest in quotes,
            // so an ID X becomes IN ('X').
            string listItem = string.Empty;
            try
            {
                dc.Open();
                listItem += employee.EmployeeID + "','";
                // These are text bounds covering all of fromDate's day through the last second of
                // toDate's day. They are inlined into the punch and leave queries below rather
                // than passed as parameters.
                var absenceFromFilter = String.Format("{0:yyyy-MM-dd 00:00:00}", fromDate);
                var absenceToFilter = String.Format("{0:yyyy-MM-dd 23:59:59}", toDate);
                // Reassigned for each computed day to whether an approved overtime registration
                // exists for it. It then forces overtime permission on for a new main row and is
                // passed as isOverTime to DetermineWorkingDaysProxy.
                var isHaftLeaveDate = false;

                // Must run before any row is inserted, so that rows built by this run are not
                // deleted. Dates in the range that carry a manual row keep all of their rows.
                WipeNonManualRows(dc, employee.EmployeeID, fromDate.Date, toDate.Date);

                // Any active absence-list entry for the employee switches the whole calculation to
                // the month-fill path below, and the punches read next are then not used.
                var absenceInsteadOfTimekeeping = dc.VIewhrabsencelist.GetObject(ConnectionData.Schema, "WHERE A.Inactive=0 AND FK_EmployeeId=@FK_EmployeeId", "@FK_EmployeeId", employee.EmployeeID);

                string machineFilter = string.Empty;
                // Machine IDs go through SanitizeIdList and are mapped to active machines' short
                // codes. Single quotes inside a code are doubled before quoting, so codes A and B
                // give "MachineCode IN ('A', 'B') AND" ahead of the other conditions. If no
                // machine matches, machineFilter stays empty and punches from every machine are
                // read.
                if (!string.IsNullOrEmpty(machineList))
                {
                    var machines = dc.HRtimekeepingmachine.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND MachineID IN (" + SanitizeIdList(machineList) + ")");
                    if (machines != null && machines.Count > 0)
                    {
                        var shortCodes = String.Join(", ", machines.Select(x => "'" + x.ShortCode?.Replace("'", "''") + "'"));
                        machineFilter = "MachineCode IN (" + shortCodes + ") AND";
                    }
                }

                // Punches flagged by IsDelete are excluded, and the result is ordered by
                // CheckDateTime. The min/max steps and the pairing below read from this list.
                List<view_HRCheckInOut> lstRecord = dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema,
                    $"WHERE {machineFilter} (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID" +
                    $" AND CheckDateTime>='{absenceFromFilter}' AND CheckDateTime<='{absenceToFilter}' ORDER BY CheckDateTime",
                    "@EmployeeID", employee.EmployeeID
                );

                HRWorkShiftMaster workShiftOfEachEmployee = null;
                var lstWorkShift = new List<HRWorkShift>();

                // A referenced shift master must exist; otherwise the whole run fails with a
                // message naming the employee code, name and sub-department. lstWorkShift stays
                // empty when no master is loaded, and the per-day shift computation further down
                // is skipped while workShiftOfEachEmployee is null.
                if (employee.WorkshiftMaster.GetValueOrDefault() != null)
                {
                    workShiftOfEachEmployee = dc.HRworkshiftmaster.GetObject(ConnectionData.Schema, "WHERE Id=@Id", "@Id", employee.WorkshiftMaster.GetValueOrDefault());
                    if (workShiftOfEachEmployee == null)
                    {
                        throw new Exception(employee.EmployeeCode + " - " + employee.EmployeeName + $" thuộc bộ phận {employee.SubDepartmentName} Chưa có cài đặt ca làm việc!");
                    }

                    // WorkShiftDetail is treated as a comma-separated list of shift IDs and
                    // filtered by SanitizeIdList before being inlined into the query.
                    lstWorkShift = dc.HRworkshift.GetListObject(ConnectionData.Schema, "WHERE Id IN (" + SanitizeIdList(workShiftOfEachEmployee.WorkShiftDetail) + ")");
                }

                // Loads active leave requests with Approved or ApprovedNS status whose StartDate
                // or EndDate falls in the range. A leave that starts before the range and ends
                // after it matches neither test. ProcessLeaveRequest later acts only on the
                // ApprovedNS ones.
                var lstLeaveRequest = dc.VIewhrleaverequest.GetListObject(ConnectionData.Schema, "WHERE ((StartDate BETWEEN '" + absenceFromFilter + "' AND '" + absenceToFilter + "') OR (EndDate BETWEEN '" + absenceFromFilter + "' AND '" + absenceToFilter + "')) AND FK_EmployeeID=@FK_EmployeeID AND Inactive<>1 AND (Status=@Status OR Status=@StatusNS)", "@FK_EmployeeID", employee.EmployeeID, "@Status", (int)HRLeaveRequestStatusEnum.Approved, "@StatusNS", (int)HRLeaveRequestStatusEnum.ApprovedNS);
                // Fill toàn bộ giờ chấm công vào PayrollTime trong khoảng filter từ fromDate đến toDate đưa vào trong App HumanManagement
                var beforeDateRecord = fromDate.Date;
                // beforeDateRecord walks forward from fromDate's day. The month paths move it to
                // the first of each following month; the no-punch path moves it one day at a time.
                var toCalDate = toDate.Date;
                var firstDateOfMonth = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1);
                var calFromDate = firstDateOfMonth.Date;
                var lastDayOfMonth = firstDateOfMonth.AddMonths(1).AddSeconds(-1).Date;
                // Absence path: every day of every month touched by the range gets a main row if
                // it has none, including days before fromDate or after toDate. For a range from
                // the 20th of one month to the 5th of the next, both whole months are filled.
                if (absenceInsteadOfTimekeeping != null)
                {
                    while (beforeDateRecord <= toCalDate)
                    {
                        // fill cả tháng cho nhân viên
                        firstDateOfMonth = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1);
                        calFromDate = firstDateOfMonth.Date;
                        lastDayOfMonth = firstDateOfMonth.AddMonths(1).AddSeconds(-1).Date;
                        // lastDayOfMonth is the first of the next month minus one second,
                        // truncated to its date, so the loop stops on the month's last calendar
                        // day.
                        for (DateTime calDate = calFromDate; calDate <= lastDayOfMonth; calDate = calDate.AddDays(1))
                        {
                            var decTemp1 = decimal.Zero;
                            var noteAbsenceForFutureDates = string.Empty;

                            // Days that already have a main row, manual or automatic, are left
                            // untouched here; only missing days receive a new row.
                            var absenceMainControl = GetMainRow(dc, employee.EmployeeID, calDate);
                            if (absenceMainControl == null)
                            {
                                var itemActivity = SetInfoItemPayrollTime(
                                        employee.EmployeeID,
                                        calDate,
                                        (int)HRPayrollTimeRowStatus.NormalDay,
                                        userId, dc.CurrentTime(),
                                        employee.DuocPhepTangCa.GetValueOrDefault()
                                    );
                                itemActivity.RowIndex = 0;

                                //Nếu không phải ngày Chủ nhật thì kiểm tra ngày lễ trước đó tính công cho ngày lễ
                                noteAbsenceForFutureDates = "Miễn chấm công";
                                // The default is one working day with the exemption note. A
                                // matching holiday replaces the note with its name and gives 1
                                // when IsPaid, else 0. A Sunday then overrides both to 0 with an
                                // empty note.
                                decTemp1 = decimal.One;
                                // Holidays are matched on month and day only. A looping holiday
                                // applies every year, while a non-looping one applies only when
                                // its StartDate equals the date itself.
                                var holidayDate = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema, "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate",
                                    "@StartDate", calDate.ToString("MM-dd")
                                );
                                if (holidayDate != null)
                                {
                                    if (holidayDate.IsLoop || calDate == holidayDate.StartDate)
                                    {
                                        noteAbsenceForFutureDates = holidayDate.HolidayName;
                                        decTemp1 = holidayDate.IsPaid ? 1 : 0;
                                    }
                                }

                                //Nếu là ngày Chủ nhật thì dẹp sạch tiêu đi
                                if (calDate.DayOfWeek == DayOfWeek.Sunday)
                                {
                                    noteAbsenceForFutureDates = "";
                                    decTemp1 = 0;
                                }

                                itemActivity.Note = noteAbsenceForFutureDates;
                                itemActivity.WorkingDays = decTemp1;

                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemActivity);
                            }
                        }

                        // Advances to the first day of the next month, so a range inside a single
                        // month runs this loop once.
                        beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                    }
                }

                // The absence path writes its rows and returns an empty list instead of reading
                // the rows back.
                if (absenceInsteadOfTimekeeping != null)
                {
                    dc.SubmitChanges();
                    return new List<view_HRPayrollTime>();
                }
                else if (lstRecord == null || lstRecord.Count <= 0)
                {
                    // Nhân viên đó không có data chấm công xảy ra trong khoảng ngày fromDate đến toDate => thì fill theo dạng tháng để bắt trường hợp có nghỉ nữa ngày mà h mới xin
                    while (beforeDateRecord <= toCalDate)
                    {
                        try
                        {
                            // In this path a leave request is processed only on its start date.
                            // The walk still moves one day at a time, so later days of a multi-day
                            // leave also reach the else branch.
                            var lstLeaveThisDate = lstLeaveRequest.Where(u => u.StartDate.Date == beforeDateRecord.Date).ToList();
                            if (lstLeaveThisDate.Count > 0)
                            {
                                ProcessLeaveRequest(dc, lstLeaveThisDate, employee, userId);
                            }
                            else
                            {
                                // A missing main row gets a zero-day NoData row with overtime
                                // permission off. An existing row is reset to NoData only when its
                                // ManualEdit is exactly false and it does not hold the
                                // HasTimeCalPayrollTime status that leave processing sets. Rows
                                // whose ManualEdit is null are left as they are.
                                var existingPayrollTimeInDB = GetMainRowEntity(dc, employee.EmployeeID, beforeDateRecord.Date);
                                if (existingPayrollTimeInDB == null)
                                {
                                    var itemActivity = new HRPayrollTime()
                                    {
                                        PayrollTimeID = Guid.NewGuid(),
                                        FK_EmployeeID = employee.EmployeeID,
                                        WorkDate = beforeDateRecord.Date,
                                        RowIndex = 0,
                                        RowStatus = (int)HRPayrollTimeRowStatus.NoData,
                                        Note = "Thiếu dữ liệu chấm công",
                                        WorkingDays = decimal.Zero,
                                        DuocPhepTangCa = false,
                                        CalulationDate = beforeDateRecord.ToString("yyyy-MM"),
                                        CreateUser = userId,
                                        CreatedDate = dc.CurrentTime(),
                                    };

                                    dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemActivity);
                                }
                                else if (existingPayrollTimeInDB.ManualEdit == false && existingPayrollTimeInDB.RowStatus != (int)HRPayrollTimeRowStatus.HasTimeCalPayrollTime)
                                {
                                    ResetMainRowFields(existingPayrollTimeInDB);
                                    existingPayrollTimeInDB.RowStatus = (int)HRPayrollTimeRowStatus.NoData;
                                    existingPayrollTimeInDB.Note = "Không có dữ liệu chấm công";
                                    dc.HRpayrolltime.Update(ConnectionData.Schema, existingPayrollTimeInDB);
                                }
                            }

                            beforeDateRecord = beforeDateRecord.AddDays(1);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }

                    // Same read as at the end of the method: view rows for fromDate..toDate,
                    // ordered by employee, date and RowIndex.
                    dc.SubmitChanges();

                    return dc.VIewhrpayrolltime.GetListObject(ConnectionData.Schema,
                        $"WHERE FK_EmployeeID IN ('{listItem.Remove(listItem.Length - 3)}') AND WorkDate >= @fromDate AND WorkDate <= @toDate ORDER BY FK_EmployeeID, WorkDate, RowIndex",
                    "@fromDate", String.Format("{0:yyyy-MM-dd}", fromDate), "@toDate", String.Format("{0:yyyy-MM-dd}", toDate));
                }
                else
                {
                    // Punch path, first pass. For each month in the range that has punches, it
                    // fills the days before the month's first punch and after its last punch.
                    // Months with no punches get no edge filling here.
                    while (beforeDateRecord <= toCalDate)
                    {
                        firstDateOfMonth = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).Date;
                        lastDayOfMonth = firstDateOfMonth.AddMonths(1).AddSeconds(-1).Date;
                        // The upper bound is the day after lastDayOfMonth, so punches late on the
                        // month's last day still count for it.
                        var listCheckinOutInMonth = lstRecord.Where(r => r.CheckDateTime >= firstDateOfMonth && r.CheckDateTime < lastDayOfMonth.AddDays(1)).ToList();
                        if (listCheckinOutInMonth.Count <= 0)
                        {
                            beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                            continue;
                        }

                        var minDateTime = listCheckinOutInMonth.Min(u => u.CheckDateTime).Date;
                        var maxDateTime = listCheckinOutInMonth.Max(u => u.CheckDateTime).Date;

                        if (minDateTime > firstDateOfMonth.Date)
                        {
                            // Walks from the 1st up to the day before the first punch. When a
                            // leave starts on the current day, FillEmptyDay runs first and
                            // ProcessLeaveRequest then overwrites that day. The walk then jumps
                            // past the whole leave: a leave from the 3rd to the 5th gives (5 - 3)
                            // + 1 = 3 days skipped.
                            while (minDateTime > firstDateOfMonth.Date)
                            {
                                FillEmptyDay(dc, employee, firstDateOfMonth, userId, absenceInsteadOfTimekeeping);
                                var skipDaysFromStart = 1;
                                var leaveAtStart = lstLeaveRequest.Where(u => u.StartDate.Date == firstDateOfMonth.Date).ToList();
                                if (leaveAtStart.Count > 0)
                                {
                                    ProcessLeaveRequest(dc, leaveAtStart, employee, userId);
                                    skipDaysFromStart = (leaveAtStart[0].EndDate.Date - leaveAtStart[0].StartDate.Date).Days + 1;
                                }
                                firstDateOfMonth = firstDateOfMonth.AddDays(skipDaysFromStart);
                            }
                        }

                        if (maxDateTime < lastDayOfMonth)
                        {
                            // Walks backwards from the month's last day down to the day after the
                            // last punch. A leave counts here when it covers the current day and
                            // starts after the last punch. The jump lands on the day before the
                            // leave's start. Example: last punch on the 20th, leave from the 25th
                            // to the 31st, current day the 31st gives (31 - 25) + 1 = 7, so the
                            // next day visited is the 24th.
                            while (maxDateTime < lastDayOfMonth)
                            {
                                FillEmptyDay(dc, employee, lastDayOfMonth, userId, absenceInsteadOfTimekeeping);
                                var skipDaysFromEnd = 1;
                                var leaveAtEnd = lstLeaveRequest.Where(u => u.StartDate.Date <= lastDayOfMonth.Date && u.EndDate.Date >= lastDayOfMonth.Date && u.StartDate.Date > maxDateTime).ToList();
                                if (leaveAtEnd.Count > 0)
                                {
                                    ProcessLeaveRequest(dc, leaveAtEnd, employee, userId);
                                    skipDaysFromEnd = (lastDayOfMonth.Date - leaveAtEnd[0].StartDate.Date).Days + 1;
                                }
                                lastDayOfMonth = lastDayOfMonth.AddDays(-skipDaysFromEnd);
                            }
                        }

                        beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                    }

                    // Tính công từng ngày từ ngày chấm đầu tiên đến ngày chấm cuối cùng
                    var calFromDateToLast = lstRecord.Min(u => u.CheckDateTime).Date;
                    // The second pass covers every day from the earliest to the latest punch
                    // across the whole range, including days between them that have no punches and
                    // days in months the first pass skipped.
                    var calToDateToLast = lstRecord.Max(u => u.CheckDateTime).Date;
                    while (calFromDateToLast <= calToDateToLast)
                    {
                        // A day with a manual row is not recalculated at all. If a leave starts on
                        // it, the whole leave length is skipped without calling
                        // ProcessLeaveRequest.
                        if (dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate AND ManualEdit=1", "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDateToLast) != null)
                        {
                            var addDateToBeFill = 1;
                            var leaveRequest1 = lstLeaveRequest.Where(u => u.StartDate.Date == calFromDateToLast).ToList();
                            if (leaveRequest1.Count > 0)
                            {
                                addDateToBeFill = (leaveRequest1[0].EndDate.Date - leaveRequest1[0].StartDate.Date).Days + 1;
                            }

                            calFromDateToLast = calFromDateToLast.AddDays(addDateToBeFill);
                            continue;
                        }

                        // Same month-and-day holiday match as above. holidayDate is reused further
                        // down, where it is passed to DetermineWorkingDaysProxy only when it
                        // applies to this date.
                        var holidayDate = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema, "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate",
                                    "@StartDate", calFromDateToLast.ToString("MM-dd")
                        );

                        if (holidayDate != null)
                        {
                            // With no main row, an applying holiday inserts a LeaveAbsence row
                            // with the holiday name and 1 or 0 days. With an existing row, only
                            // its note and WorkingDays are rewritten, through a freshly loaded
                            // table entity.
                            var existingHoliday = GetMainRow(dc, employee.EmployeeID, calFromDateToLast);
                            if (existingHoliday == null)
                            {
                                if (holidayDate.IsLoop || calFromDateToLast == holidayDate.StartDate)
                                {
                                    var existingHolidayPayrollTime = SetInfoItemPayrollTime(
                                        employee.EmployeeID,
                                        calFromDateToLast,
                                        (int)HRPayrollTimeRowStatus.LeaveAbsence,
                                        userId, dc.CurrentTime(),
                                        employee.DuocPhepTangCa.GetValueOrDefault()
                                    );
                                    existingHolidayPayrollTime.RowIndex = 0;
                                    existingHolidayPayrollTime.Note = holidayDate.HolidayName;
                                    existingHolidayPayrollTime.WorkingDays = holidayDate.IsPaid ? 1 : 0;
                                    dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, existingHolidayPayrollTime);
                                }
                            }
                            else
                            {
                                if (holidayDate.IsLoop || calFromDateToLast == holidayDate.StartDate)
                                {
                                    var existingHolidayPayrollTime = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", existingHoliday.PayrollTimeID);
                                    existingHolidayPayrollTime.Note = holidayDate.HolidayName;
                                    existingHolidayPayrollTime.WorkingDays = holidayDate.IsPaid ? 1 : 0;
                                    dc.HRpayrolltime.Update(ConnectionData.Schema, existingHolidayPayrollTime);
                                }
                            }
                        }

                        if (calFromDateToLast.DayOfWeek == DayOfWeek.Sunday)
                        {
                            if ((lstRecord == null || lstRecord.Count <= 0)
                                && GetMainRow(dc, employee.EmployeeID, calFromDateToLast) == null)
                            {
                                var existingPayrollTimeInDB = SetInfoItemPayrollTime(
                                        employee.EmployeeID,
                                        calFromDateToLast,
                                        (int)HRPayrollTimeRowStatus.NormalDay,
                                        userId, dc.CurrentTime(),
                                        employee.DuocPhepTangCa.GetValueOrDefault()
                                    );
                                existingPayrollTimeInDB.RowIndex = 0;
                                existingPayrollTimeInDB.Note = "";
                                existingPayrollTimeInDB.WorkingDays = decimal.Zero;
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, existingPayrollTimeInDB);
                            }
                        }

                        // Only a registration marked approved for this exact date counts.
                        var overtimeRecord = dc.VIewhrovertimeregistration.GetObject(
                            ConnectionData.Schema,
                            "WHERE IsApproved=1 AND FK_EmployeeID=@EmployeeID AND OvertimeDate=@OvertimeDate",
                            "@EmployeeID", employee.EmployeeID, "@OvertimeDate", calFromDateToLast);

                        isHaftLeaveDate = overtimeRecord != null;

                        if (workShiftOfEachEmployee != null)
                        {
                            // Công giờ vào và giờ ra chấm được nhiều nhất trong 1 ca để làm cơ sở tính toán ngày xài và tăng ca
                            var (ins, outs) = HRPayrollTimeV3Logic.GetInOutByShiftDateQuan(calFromDateToLast, lstRecord, lstWorkShift);
                            // The main pair is the in/out pair with the smallest positive gap.
                            // With ins 08:00 and 13:00 and outs 12:00 and 17:00, the pairs
                            // 08:00–12:00 and 13:00–17:00 tie at four hours, and the first one
                            // found, 08:00–12:00, wins.
                            var pairRaw = BuildMitaTightestPair(ins, outs);

                            var (dateInFirstWay, dateOutFirstWay) = (pairRaw.InTime, pairRaw.OutTime);

                            // Tìm dòng chính (RowIndex=0) của ngày tương ứng
                            var beforeFilter = GetMainRow(dc, employee.EmployeeID, calFromDateToLast);
                            HRPayrollTime payrollTimeEntity;
                            // A new main row passes 1 for overtime permission when an overtime
                            // registration exists, else the employee's flag. An existing row is
                            // reloaded as an entity, cleared by ResetMainRowFields and restamped
                            // with the current user and time. It keeps its status, note and
                            // WorkingDays until they are set below.
                            if (beforeFilter == null)
                            {
                                payrollTimeEntity = SetInfoItemPayrollTime(employee.EmployeeID, calFromDateToLast, (int)HRPayrollTimeRowStatus.NormalDay, userId, dc.CurrentTime(), !isHaftLeaveDate ? employee.DuocPhepTangCa.GetValueOrDefault() : 1);
                                payrollTimeEntity.RowIndex = 0;
                            }
                            else
                            {
                                payrollTimeEntity = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", beforeFilter.PayrollTimeID);
                                ResetMainRowFields(payrollTimeEntity);
                                payrollTimeEntity.CreateUser = userId;
                                payrollTimeEntity.CreatedDate = dc.CurrentTime();
                                payrollTimeEntity.DuocPhepTangCa = !isHaftLeaveDate ? employee.DuocPhepTangCa.GetValueOrDefault() > 0 : true;
                            }

                            // Lưu giờ vào ra dùng cho tính tăng ca
                            DateTime? dateInFirstWayOvertime = dateInFirstWay;
                            // These copies are what InsertExtraRows uses to leave the two
                            // main-pair punches out of the extra rows.
                            DateTime? dateOutFirstWayOvertime = dateOutFirstWay;

                            // Lưu giờ vào ra dùng cho review dl
                            if (dateInFirstWay.HasValue && dateOutFirstWay.HasValue)
                            {
                                // Only the first time slot is used for the main row; the second
                                // and third slots are cleared on every computed day.
                                payrollTimeEntity.InW1 = dateInFirstWay;
                                payrollTimeEntity.OutW1 = dateOutFirstWay;
                            }
                            payrollTimeEntity.InW2 = default(DateTime?);
                            payrollTimeEntity.OutW2 = default(DateTime?);
                            payrollTimeEntity.InW3 = default(DateTime?);
                            payrollTimeEntity.OutW3 = default(DateTime?);

                            // Quyết định đủ công hay bù giờ trong ngày
                            if (dateInFirstWay == default(DateTime?) || dateOutFirstWay == default(DateTime?))
                            {
                                // A day with no usable pair becomes NoData with zero days. Its
                                // note tells whether only ins, only outs, nothing, or ins and outs
                                // that cannot pair were found, such as an in at 17:00 with only an
                                // out at 08:00. Sundays get an empty note. Rows holding the
                                // HasTimeCalPayrollTime status keep all of these values.
                                if (payrollTimeEntity.RowStatus != (int)HRPayrollTimeRowStatus.HasTimeCalPayrollTime)
                                {
                                    payrollTimeEntity.RowStatus = (int)HRPayrollTimeRowStatus.NoData;
                                    if (calFromDateToLast.DayOfWeek != DayOfWeek.Sunday)
                                    {
                                        if (ins.Count > 0 && outs.Count == 0)
                                            payrollTimeEntity.Note = "Chỉ có giờ vào - thiếu giờ ra";
                                        else if (ins.Count == 0 && outs.Count > 0)
                                            payrollTimeEntity.Note = "Chỉ có giờ ra - thiếu giờ vào";
                                        else if (ins.Count == 0 && outs.Count == 0)
                                            payrollTimeEntity.Note = "Thiếu dữ liệu chấm công";
                                        else
                                            payrollTimeEntity.Note = "Không tìm được cặp giờ vào - giờ ra hợp lệ";
                                    }
                                    else
                                        payrollTimeEntity.Note = "";
                                    payrollTimeEntity.WorkingDays = decimal.Zero;
                                }
                            }
                            else
                            {
                                DateTime dateIn = dateInFirstWay.Value;
                                DateTime dateOut = dateOutFirstWay.Value;

                                // Tìm ca trực tiếp theo giờ IN thay vì truyền danh sách ngoài vào mỗi hàm
                                HRWorkShift caLam = null;
                                // The shift is the first one in lstWorkShift whose
                                // BatDauVao..KetThucVao time-of-day window contains the in time,
                                // bounds included. With exactly one shift, that shift is used even
                                // when the in time lies outside its window.
                                foreach (var ca in lstWorkShift)
                                {
                                    if (ca == null) continue;
                                    if (dateIn.TimeOfDay >= ca.BatDauVao.GetValueOrDefault().TimeOfDay &&
                                        dateIn.TimeOfDay <= ca.KetThucVao.GetValueOrDefault().TimeOfDay)
                                    {
                                        caLam = ca;
                                        break;
                                    }
                                }
                                // Nếu không khớp ca nào mà chỉ có 1 ca thì lấy ca đó
                                if (caLam == null && lstWorkShift.Count == 1) caLam = lstWorkShift[0];

                                // No matching shift marks the day NoData with its note.
                                // WorkingDays and the computed amounts are not set on this branch.
                                if (caLam == null)
                                {
                                    payrollTimeEntity.RowStatus = (int)HRPayrollTimeRowStatus.NoData;
                                    payrollTimeEntity.Note = "Không xác định được ca làm việc";
                                }
                                else
                                {
                                    var tre = 0d;
                                    var som = 0d;
                                    var tongGio = decimal.Zero;
                                    var ca = "";

                                    string strNote = "";       // Công cái buổi nào nên kiểm tra chi tiết trực tiếp trong class CalculateWorkingTime
                                    var status = 0;       // dùng để phân loại là không cho change hay có được change row do check in thiếu hoặc hiệu chỉnh giờ H mới được

                                    // Tính toán tăng ca, NN300, CN 200%
                                    decimal holiday300Hour = default(decimal);
                                    // These three amounts are filled only by
                                    // DetermineWorkingDaysProxy: holiday hours, Sunday hours and
                                    // overtime hours past the shift end.
                                    decimal cn200Hour = default(decimal);
                                    decimal tangca150Hour = default(decimal);

                                    // Tinh toán đi làm xài bao nhiều công dựa theo giờ vào và giờ ra
                                    CalculateWorkingTimeProxy(dateIn, dateOut, caLam, out tre, out som, out tongGio, out ca);
                                    // Tính ngày vắng mặt xài bao nhiêu công => Cái hàm thần nè!
                                    DetermineWorkingDaysProxy((double)caLam.TongGioTrongCaLamViec.Value, (double)tongGio,
                                         caLam.GioKetThucLamViec, calFromDateToLast, dateOut, isHaftLeaveDate,
                                         (holidayDate != null && (holidayDate.IsLoop || calFromDateToLast == holidayDate.StartDate)) ? holidayDate : null, employee,
                                         out strNote, out status, out decimal dtemp, out holiday300Hour, out cn200Hour, out tangca150Hour);

                                    // The results of DetermineWorkingDaysProxy replace status,
                                    // note and WorkingDays. DuocPhepTangCa is then set from the
                                    // employee flag being above zero, which replaces the value
                                    // chosen earlier from the overtime registration. Tre and Som
                                    // are truncated to whole minutes.
                                    payrollTimeEntity.RowStatus = status;
                                    payrollTimeEntity.Note = strNote;
                                    payrollTimeEntity.WorkingDays = dtemp;
                                    payrollTimeEntity.Holiday300Hour = holiday300Hour;
                                    payrollTimeEntity.CN200Hour = cn200Hour;
                                    payrollTimeEntity.TangCa150Hour = tangca150Hour;
                                    payrollTimeEntity.DuocPhepTangCa = employee.DuocPhepTangCa.GetValueOrDefault() > 0 ? true : false;
                                    payrollTimeEntity.Tre = (int)tre;
                                    payrollTimeEntity.Som = (int)som;
                                    payrollTimeEntity.TongGio = tongGio;
                                    payrollTimeEntity.Ca = ca;
                                }
                            }

                            // Gán MachineCode cho dòng chính (RowIndex=0)
                            AssignMachineCodesForMainRow(payrollTimeEntity, lstRecord);

                            // Lưu data cho row 0, theo logic mita r lưu vô cho row0
                            if ((dateInFirstWay.HasValue && dateOutFirstWay.HasValue) || !(ins != null && ins.Count > 0 || outs != null && outs.Count > 0))
                            {
                                // The main row is saved when there is a full pair or no punches at
                                // all: inserted when new, updated when existing and not manual.
                                // When punches exist but no pair formed, a new row is not saved
                                // and an existing non-manual row is deleted, so the day's punches
                                // remain only in the extra rows.
                                if (beforeFilter == null)
                                    dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, payrollTimeEntity);
                                else if (beforeFilter.ManualEdit != true)
                                    dc.HRpayrolltime.Update(ConnectionData.Schema, payrollTimeEntity);
                            }
                            else
                            {
                                if (beforeFilter != null && beforeFilter.ManualEdit != true)
                                    dc.HRpayrolltime.DeleteOnSubmit(ConnectionData.Schema, payrollTimeEntity);
                            }

                            // Runs for each day computed with a shift master, after the main-row
                            // decision, and adds one row per punch not used by the main pair.
                            InsertExtraRows(dc, employee, calFromDateToLast, ins, outs, dateInFirstWayOvertime, dateOutFirstWayOvertime, lstRecord, userId);
                        }
                        // After the day's computation, a leave starting on it is applied, and the
                        // loop jumps to the day after the leave's end. The leave's other days are
                        // therefore not computed from punches.
                        var calSkipDate = 1;
                        var leaveRequest = lstLeaveRequest.Where(u => u.StartDate.Date == calFromDateToLast).ToList();
                        if (leaveRequest.Count > 0)
                        {
                            ProcessLeaveRequest(dc, leaveRequest, employee, userId);
                            calSkipDate = (leaveRequest[0].EndDate.Date - leaveRequest[0].StartDate.Date).Days + 1;
                        }
                        calFromDateToLast = calFromDateToLast.AddDays(calSkipDate);
                    }
                }

                // One write covers everything gathered by the punch path, including deletions
                // queued by WipeNonManualRows.
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                // Failures reach the caller as a new Exception that carries only the original
                // message text.
                throw new Exception($"{ex.Message}");
            }
            finally
            {
                dc.Close();
            }

            // Reads back the rows for fromDate..toDate. Days that the month steps filled outside
            // that range are not included in the result.
            return dc.VIewhrpayrolltime.GetListObject(ConnectionData.Schema,
            $"WHERE FK_EmployeeID IN ('{listItem.Remove(listItem.Length - 3)}') AND WorkDate >= @fromDate AND WorkDate <= @toDate ORDER BY FK_EmployeeID, WorkDate, RowIndex",
                "@fromDate", String.Format("{0:yyyy-MM-dd}", fromDate), "@toDate", String.Format("{0:yyyy-MM-dd}", toDate));
        }

        #region Helper Methods - Tách nhỏ từ monolithic CalculateDailyWork

        /// <summary>
        /// Lấy dòng PayrollTime có RowIndex = 0 (dòng chính) cho nhân viên + ngày cụ thể.
        /// </summary>
        private view_HRPayrollTime GetMainRow(IDataContext dc, Guid? employeeId, DateTime workDate)
        {
            // Returns the view row that counts as the day's main row, meaning RowIndex 0 or null.
            // Several callers use it only to test existence and then reload the table entity by
            // PayrollTimeID before changing it.
            return dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema,
                "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate AND (RowIndex IS NULL OR RowIndex=0)",
                "@EmployeeID", employeeId, "@WorkDate", workDate
            );
        }

        /// <summary>
        /// Lấy dòng PayrollTime bảng gốc (HRpayrolltime) RowIndex = 0 để update/insert.
        /// </summary>
        private HRPayrollTime GetMainRowEntity(IDataContext dc, Guid? employeeId, DateTime workDate)
        {
            // Same filter as GetMainRow but against the table, so the result can be passed to
            // Update directly.
            return dc.HRpayrolltime.GetObject(ConnectionData.Schema,
                "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate AND (RowIndex IS NULL OR RowIndex=0)",
                "@EmployeeID", employeeId, "@WorkDate", workDate
            );
        }

        /// <summary>
        /// Xóa các dòng TỰ ĐỘNG (không chỉnh tay) trước khi recalc.
        /// </summary>
        private void WipeNonManualRows(IDataContext dc, Guid? employeeId, DateTime fromDate, DateTime toDate)
        {
            // First collects every date in the range that has at least one manual row. It then
            // deletes rows on all other dates whose ManualEdit is false or null, so a date with a
            // manual main row also keeps its automatic extra rows. Any exception during the reads
            // or deletes is swallowed, and the calculation continues with whatever rows remain.
            try
            {
                var manualRows = dc.HRpayrolltime.GetListObject(ConnectionData.Schema,
                    "WHERE FK_EmployeeID=@EmployeeID AND WorkDate>=@From AND WorkDate<=@To AND ManualEdit=1",
                    "@EmployeeID", employeeId, "@From", fromDate, "@To", toDate
                );

                var dateToWipe = new HashSet<DateTime>();
                if (manualRows != null)
                {
                    foreach (var r in manualRows) dateToWipe.Add(r.WorkDate.Date);
                }

                var allRows = dc.HRpayrolltime.GetListObject(ConnectionData.Schema,
                    "WHERE FK_EmployeeID=@EmployeeID AND WorkDate>=@From AND WorkDate<=@To",
                    "@EmployeeID", employeeId, "@From", fromDate, "@To", toDate
                );

                if (allRows != null && allRows.Count > 0)
                {
                    foreach (var r in allRows)
                    {
                        if (!dateToWipe.Contains(r.WorkDate.Date))
                        {
                            if (!(r.ManualEdit ?? false))
                            {
                                dc.HRpayrolltime.DeleteOnSubmit(ConnectionData.Schema, r);
                            }
                        }
                    }
                }
            }
            catch { /* ignore */ }
        }

        /// <summary>
        /// Chèn các dòng phụ (RowIndex >= 1) cho ngày chấm thêm ngoài cặp chính.
        /// </summary>
        private void InsertExtraRows(IDataContext dc, view_HREmployee employee, DateTime workDate,
            List<DateTime> ins, List<DateTime> outs, DateTime? mainInTime, DateTime? mainOutTime,
            List<view_HRCheckInOut> records, string userId)
        {
            // Each in punch other than the main in time, and each out punch other than the main
            // out time, becomes one extra row. Duplicates of a main time are skipped as well. The
            // machine code comes from the first record at that exact time with the matching
            // IsComming direction, or is empty when none exists. Example: ins 07:55 and 08:02,
            // outs 17:01 and 17:30, main pair 08:02–17:01 give row 1 with in 07:55 and row 2 with
            // out 17:30.
            var extras = new List<(DateTime Time, bool IsCheckIn, string MachineCode)>();

            foreach (var t in ins)
            {
                if (mainInTime != null && t == mainInTime.Value) continue;
                var rec = records.FirstOrDefault(r => r.CheckDateTime == t && r.IsComming);
                extras.Add((t, true, rec?.MachineCode.ToString() ?? ""));
            }
            foreach (var t in outs)
            {
                if (mainOutTime != null && t == mainOutTime.Value) continue;
                var rec = records.FirstOrDefault(r => r.CheckDateTime == t && !r.IsComming);
                extras.Add((t, false, rec?.MachineCode.ToString() ?? ""));
            }

            if (extras.Count == 0) return;

            // Rows are numbered in time order across ins and outs, starting at 1, so they never
            // share RowIndex 0 with the main row. The note is set only when a main pair exists.
            extras = extras.OrderBy(e => e.Time).ToList();
            var note = (mainInTime != null && mainOutTime != null) ? "Giờ chấm phụ" : "";

            int rowIdx = 1;
            foreach (var e in extras)
            {
                // Extra rows carry status HasTimeButNotCalPayrollTime, shift marker "***" and zero
                // for every amount. Each holds its punch in InW1 or OutW1 depending on direction,
                // with the machine on the matching side.
                var item = SetInfoItemPayrollTime(employee.EmployeeID, workDate, (int)HRPayrollTimeRowStatus.HasTimeButNotCalPayrollTime, userId, dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault());
                item.RowIndex = rowIdx++;
                item.Ca = "***";
                item.Note = note;
                item.WorkingDays = decimal.Zero;
                item.TongGio = decimal.Zero;
                item.Tre = 0;
                item.Som = 0;
                item.TangCa150Hour = decimal.Zero;
                item.CN200Hour = decimal.Zero;
                item.Holiday300Hour = decimal.Zero;
                item.OvertimeHours = decimal.Zero;
                item.AdditionalDays = decimal.Zero;
                item.ManualEdit = false;

                if (e.IsCheckIn)
                {
                    item.InW1 = e.Time;
                    item.OutW1 = default;
                    item.MachineIn = e.MachineCode;
                    item.MachineOut = "";
                }
                else
                {
                    item.InW1 = default;
                    item.OutW1 = e.Time;
                    item.MachineIn = "";
                    item.MachineOut = e.MachineCode;
                }
                item.InW2 = default;
                item.OutW2 = default;
                item.InW3 = default;
                item.OutW3 = default;

                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, item);
            }
        }

        /// <summary>
        /// Reset tất cả trường tính toán về null/0 trên 1 entity.
        /// </summary>
        private void ResetMainRowFields(HRPayrollTime item)
        {
            // Clears the punch times, minute and hour counts, overtime fields and Ca. RowStatus,
            // Note, WorkingDays and ManualEdit are left for the caller to set.
            item.InW1 = default;
            item.OutW1 = default;
            item.InW2 = default;
            item.OutW2 = default;
            item.InW3 = default;
            item.OutW3 = default;
            item.Som = 0;
            item.Tre = 0;
            item.TongGio = decimal.Zero;
            item.OvertimeHours = default;
            item.AdditionalDays = default;
            item.TangCa150Hour = decimal.Zero;
            item.CN200Hour = decimal.Zero;
            item.Holiday300Hour = decimal.Zero;
            item.Ca = null;
        }

        /// <summary>
        /// Fill ngày trống (chưa có dữ liệu chấm công) cho nhân viên.
        /// Xác định ngày lễ, chủ nhật, miễn chấm công hoặc thiếu dữ liệu.
        /// </summary>
        private void FillEmptyDay(IDataContext dc, view_HREmployee employee, DateTime targetDate,
            string userId, view_HRAbsenceList absence)
        {
            // Decides in this order. A Sunday gives 0 days and an empty note. Otherwise an
            // applying holiday gives 1 or 0 by IsPaid, its name and LeaveAbsence status. Otherwise
            // an absence entry gives 1 day with the exemption note. A holiday on the date that
            // does not apply blocks the absence branch, leaving 0 days and an empty note. New rows
            // start as NoData, and manual rows are never changed.
            var existing = GetMainRow(dc, employee.EmployeeID, targetDate);
            var holidayDate = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema,
                "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate",
                "@StartDate", targetDate.ToString("MM-dd")
            );

            decimal dtemp = default;
            var strNote = string.Empty;

            if (existing == null)
            {
                var item = SetInfoItemPayrollTime(employee.EmployeeID, targetDate, (int)HRPayrollTimeRowStatus.NoData, userId, dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault());
                item.RowIndex = 0;

                if (targetDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    dtemp = 0;
                    strNote = "";
                }
                else if (holidayDate != null)
                {
                    if (holidayDate.IsLoop || targetDate == holidayDate.StartDate)
                    {
                        dtemp = holidayDate.IsPaid ? 1 : 0;
                        strNote = holidayDate.HolidayName;
                        item.RowStatus = (int)HRPayrollTimeRowStatus.LeaveAbsence;
                    }
                }
                else if (absence != null)
                {
                    dtemp = 1;
                    strNote = "Miễn chấm công";
                }

                item.WorkingDays = dtemp;
                item.Note = strNote;
                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, item);
            }
            else if (existing.ManualEdit != true)
            {
                if (existing.RowStatus != (int)HRPayrollTimeRowStatus.HasTimeCalPayrollTime || existing.RowStatus == (int)HRPayrollTimeRowStatus.HasTimeCalPayrollTime)
                {
                    // An existing automatic row is reloaded as a table entity and overwritten with
                    // the same decision. Its RowStatus changes only when a holiday applies, and
                    // its Note and WorkingDays are replaced in every case.
                    var update = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", existing.PayrollTimeID);

                    if (targetDate.DayOfWeek == DayOfWeek.Sunday)
                    {
                        dtemp = 0;
                        strNote = "";
                    }
                    else if (holidayDate != null)
                    {
                        if (holidayDate.IsLoop || targetDate == holidayDate.StartDate)
                        {
                            dtemp = holidayDate.IsPaid ? 1 : 0;
                            strNote = holidayDate.HolidayName;
                            update.RowStatus = (int)HRPayrollTimeRowStatus.LeaveAbsence;
                        }
                    }
                    else if (absence != null)
                    {
                        dtemp = 1;
                        strNote = "Miễn chấm công";
                    }

                    update.WorkingDays = dtemp;
                    update.Note = strNote;
                    dc.HRpayrolltime.Update(ConnectionData.Schema, update);
                }
            }
        }

        /// <summary>
        /// Gán MachineCodes cho dòng chính từ records.
        /// </summary>
        private void AssignMachineCodesForMainRow(HRPayrollTime item, List<view_HRCheckInOut> records)
        {
            // Looks up the first record whose CheckDateTime equals InW1 or OutW1, without checking
            // direction, and writes its machine code. A missing time or no matching record leaves
            // that machine empty.
            var strMachineIn = "";
            var strMachineOut = "";

            if (item.InW1.HasValue)
            {
                var recIn = records.FirstOrDefault(x => x.CheckDateTime == item.InW1.Value);
                if (recIn != null) strMachineIn = recIn.MachineCode.ToString();
            }
            if (item.OutW1.HasValue)
            {
                var recOut = records.FirstOrDefault(x => x.CheckDateTime == item.OutW1.Value);
                if (recOut != null) strMachineOut = recOut.MachineCode.ToString();
            }

            item.MachineIn = strMachineIn;
            item.MachineOut = strMachineOut;
        }

        /// <summary>
        /// Chỉ giữ lại các mã dạng số hoặc Guid (có hoặc không có dấu nháy) trong danh sách cách nhau bởi dấu phẩy.
        /// </summary>
        private static string SanitizeIdList(string list)
        {
            // Keeps only the comma-separated tokens that, once surrounding single quotes are
            // removed, parse as a long or a Guid; kept tokens retain their quotes. For example,
            // "1, 'x', 2" becomes "1,2". Null or empty input is returned unchanged, and a list
            // with no valid token becomes empty.
            if (string.IsNullOrEmpty(list)) return list;

            var tokens = list.Split(',')
                .Select(x => x.Trim())
                .Where(x =>
                {
                    var inner = x.Trim('\'');
                    return long.TryParse(inner, out _) || Guid.TryParse(inner, out _);
                });

            return string.Join(",", tokens);
        }

        #endregion


        /// <summary>
        /// Lấy danh sách nhân viên theo danh sách EmployeeID.
        /// </summary>
        /// <param name="employeeIds"></param>
        /// <returns></returns>
        public async Task<List<view_HREmployee>> GetHREmployeeList(string employeeIds)
        {
            // Opens its own context, reads the employees whose EmployeeID is in the filtered list,
            // and closes the context in finally.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, "WHERE EmployeeID IN (" + SanitizeIdList(employeeIds) + ")");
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
        /// Ghép cặp IN/OUT (tối đa 3 cặp) từ danh sách giờ vào và giờ ra.
        /// </summary>
        private static List<(DateTime? InTime, DateTime? OutTime)> HRPayrollTimeV3Logic_BuildPairsAdapter(
            List<DateTime> ins, List<DateTime> outs)
        {
            // Returns at most three pairs after sorting both lists. With only ins or only outs, it
            // returns up to three half-pairs. Otherwise each in takes the earliest unused out
            // after it, so ins 08:00 and 13:00 with outs 12:00 and 17:00 give 08:00–12:00 and
            // 13:00–17:00.
            var pairs = new List<(DateTime? InTime, DateTime? OutTime)>();

            if (ins == null) ins = new List<DateTime>();
            if (outs == null) outs = new List<DateTime>();

            ins = ins.OrderBy(x => x).ToList();
            outs = outs.OrderBy(x => x).ToList();

            if (ins.Count == 0 && outs.Count == 0)
                return pairs;

            if (ins.Count >= 1 && outs.Count == 0)
            {
                foreach (var i in ins.Take(3))
                    pairs.Add((i, null));
                return pairs;
            }

            if (ins.Count == 0 && outs.Count >= 1)
            {
                foreach (var o in outs.Take(3))
                    pairs.Add((null, o));
                return pairs;
            }

            var usedOut = new HashSet<DateTime>();

            foreach (var inTime in ins)
            {
                // FirstOrDefault over DateTime values yields DateTime.MinValue rather than null
                // when no out follows, which is why the result is also compared with
                // default(DateTime).
                DateTime? matchedOut = outs.Where(o => o > inTime && !usedOut.Contains(o)).FirstOrDefault();

                if (matchedOut.HasValue && matchedOut != default(DateTime))
                {
                    // Nếu thời gian IN nằm trong khoảng giữa cặp đã có → bỏ qua (không tạo cặp mới)
                    if (!pairs.Any(p => p.InTime.HasValue && p.OutTime.HasValue &&
                        inTime < p.OutTime.Value && matchedOut > p.InTime.Value))
                    {
                        pairs.Add((inTime, matchedOut));
                        usedOut.Add(matchedOut.Value);

                        // The break stops the loop once a third full pair is added. Half-pairs
                        // added for unmatched ins can push the count above three, which the final
                        // Take(3) trims.
                        if (pairs.Count == 3) break;
                    }
                }
                else
                {
                    pairs.Add((inTime, null));
                }
            }

            if (pairs.Count == 0 && outs.Count > 0)
                pairs.Add((null, outs.Last()));

            // Remaining slots, up to three in total, are filled with unused outs in time order as
            // (null, out) entries, skipping any out already present in a pair.
            if (pairs.Count > 0 && pairs.Count < 3)
            {
                foreach (var unusedOut in outs.Where(o => !usedOut.Contains(o)).OrderBy(o => o).ToList())
                {
                    if (pairs.Count >= 3) break;

                    if (!pairs.Any(p => p.OutTime.HasValue && p.OutTime.Value == unusedOut))
                        pairs.Add((null, unusedOut));
                }
            }

            return pairs.Take(3).ToList();
        }

        #region Mita-style pair builder (tightest IN/OUT)

        /// <summary>
        /// MITA-inspired pair builder.
        ///
        /// Strategy:
        ///   1. Consider all (in, out) candidates where out > in.
        ///   2. Pick the pair with the smallest gap; on equal gaps the first candidate found wins.
        ///   3. Return (null, null) when no valid pair is found.
        /// </summary>
        private static (DateTime? InTime, DateTime? OutTime) BuildMitaTightestPair(
            List<DateTime> ins, List<DateTime> outs)
        {
            // Tries every in against every out later than it and keeps the pair with the smallest
            // gap. On a tie, the earlier candidate in list order wins, because only a strictly
            // smaller gap replaces the current best. Null or empty lists, or no out after any in,
            // give (null, null). The lists are not sorted here, so tie-breaking follows the order
            // the caller supplies.
            if (ins == null || ins.Count == 0) return (null, null);
            if (outs == null || outs.Count == 0) return (null, null);

            DateTime? bestIn = null;
            DateTime? bestOut = null;
            TimeSpan bestGap = TimeSpan.MaxValue;

            foreach (var inTime in ins)
            {
                foreach (var outTime in outs)
                {
                    if (outTime <= inTime) continue;
                    var gap = outTime - inTime;
                    if (gap < bestGap)
                    {
                        bestGap = gap;
                        bestIn = inTime;
                        bestOut = outTime;
                    }
                }
            }

            return (bestIn, bestOut);
        }

        #endregion

        /// <summary>
        /// Giúp tính thời gian đi trể về sớm (làm việc sáng và chiều) và tính tổng giờ làm việc của cả ngày
        /// </summary>
        /// <param name="dateIn">Là giờ vào làm việc</param>
        /// <param name="dateOut">Là giờ ra làm việc</param>
        /// <param name="caLam">Là ca làm việc</param>
        private void CalculateWorkingTimeProxy(
                       DateTime dateIn, DateTime dateOut, HRWorkShift caLam,
                       out double tre, out double som, out decimal tongGio, out string ca)
        {

            // When either time is DateTime.MinValue, the outputs stay at zero with Ca "V".
            // Otherwise tre is the minutes by which the in time of day passes GioVaoLamViec, and
            // som the minutes by which the out time of day falls short of GioKetThucLamViec, each
            // floored at 0. tongGio is the whole span between the punches in hours, made positive.
            // Example: shift 08:00–17:00, in 08:10, out 16:45 gives tre 10, som 15 and tongGio
            // about 8.58.
            tre = 0;
            som = 0;
            tongGio = decimal.Zero;
            ca = "V";

            if (dateIn != DateTime.MinValue && dateOut != DateTime.MinValue)
            {
                var phutVao = dateIn.TimeOfDay - caLam.GioVaoLamViec.GetValueOrDefault().TimeOfDay;
                var phutRa = caLam.GioKetThucLamViec.GetValueOrDefault().TimeOfDay - dateOut.TimeOfDay;

                var tongGioTrongNgay = dateOut - dateIn;
                tre = phutVao.TotalMinutes > 0 ? phutVao.TotalMinutes : 0; // Giờ đi trể đơn vị phút
                som = phutRa.TotalMinutes > 0 ? phutRa.TotalMinutes : 0; // Giờ về sớm đơn vị phút
                tongGio = (decimal)tongGioTrongNgay.TotalHours > decimal.Zero ? (decimal)tongGioTrongNgay.TotalHours : (decimal)tongGioTrongNgay.TotalHours * decimal.MinusOne;  // Tổng giờ làm việc trong ngày đơn vị hours (không để số âm)
                ca = caLam.TenCaLamViec;
            }
        }

        /// <summary>
        /// Sets WorkingDays and status from hours worked against shift hours, then moves hours into
        /// holiday, Sunday or overtime amounts. Status is fixed by the first step, and the later
        /// adjustments never change it. Negative hours are treated as zero.
        /// </summary>
        private void DetermineWorkingDaysProxy(double tongGioTrongCaLamViec, double tongGioLamViecThucTe, DateTime? gioKetThucLamViec,
                             DateTime calFromDate, DateTime gioBaoCongRa, bool isOverTime, view_HRPublicHoliday holidayDate, view_HREmployee employee,
                             out string strNote, out int status, out decimal workingDays, out decimal holiday300Hour, out decimal cn200Hour, out decimal tangca150Hour)
        {

            holiday300Hour = default;
            cn200Hour = default;
            tangca150Hour = default;

            if (tongGioLamViecThucTe < 0)
                tongGioLamViecThucTe = 0;

            // Full shift hours give one day with NormalDay. On a day that
            // HRPayrollTimeV3Logic.IsLastSaturdayOfMonth accepts, being up to one hour short still
            // gives one day. Otherwise the day is the ratio of hours worked to shift hours with
            // status NoData, so 6 of 8 hours gives 0.75.
            if (tongGioLamViecThucTe >= tongGioTrongCaLamViec)
            {
                strNote = "";
                workingDays = decimal.One;
                status = (int)HRPayrollTimeRowStatus.NormalDay;
            }
            else if (HRPayrollTimeV3Logic.IsLastSaturdayOfMonth(calFromDate) && tongGioLamViecThucTe >= tongGioTrongCaLamViec - 1)
            {
                strNote = "Ngày thứ 7 cuối cùng trong tháng";
                workingDays = decimal.One;
                status = (int)HRPayrollTimeRowStatus.NormalDay;
            }
            else
            {
                strNote = "Không đủ ngày";
                workingDays = decimal.Parse((tongGioLamViecThucTe / tongGioTrongCaLamViec).ToString());
                status = (int)HRPayrollTimeRowStatus.NoData;
            }

            // An applying holiday replaces the note with its name and puts all hours worked into
            // holiday300Hour, keeping WorkingDays. A Sunday clears the note and puts the hours
            // into cn200Hour when overtime is allowed by the flag being 1 or by registration;
            // otherwise it zeroes the day.
            if (holidayDate != null)
            {
                strNote = holidayDate.HolidayName;
                holiday300Hour = decimal.Parse(tongGioLamViecThucTe.ToString());
            }
            else if (calFromDate.DayOfWeek == DayOfWeek.Sunday)
            {
                strNote = "";
                if (employee.DuocPhepTangCa.GetValueOrDefault() == 1 || isOverTime)
                    cn200Hour = decimal.Parse(tongGioLamViecThucTe.ToString());
                else
                    workingDays = decimal.Zero;
            }
            else if (employee.DuocPhepTangCa.GetValueOrDefault() == 1 || isOverTime)
            {
                // On other overtime-enabled days, the 150 amount is the hours by which the out
                // time of day passes the shift end, floored at 0. For example, an out at 18:30
                // against a 17:00 end gives 1.5.
                var overtimedTheo150 = gioBaoCongRa.TimeOfDay - DateTime.Parse(gioKetThucLamViec.ToString()).TimeOfDay;
                var overtimedTheo150Double = overtimedTheo150.TotalHours > 0 ? overtimedTheo150.TotalHours : 0;
                tangca150Hour = (decimal)overtimedTheo150Double;
            }
        }

        /// <summary>
        /// Builds an unsaved main-row entity with a new PayrollTimeID, RowIndex 0 and
        /// CalulationDate as the work date's yyyy-MM text. DuocPhepTangCa is true only when
        /// duocpheptangca is exactly 1. Callers set Note, WorkingDays and the other values before
        /// inserting.
        /// </summary>
        public static HRPayrollTime SetInfoItemPayrollTime(Guid employeeId, DateTime workDate, int rowStatus, string userId, DateTime timeCrtUpd, int duocpheptangca)
        {
            return new HRPayrollTime()
            {
                PayrollTimeID = Guid.NewGuid(),
                FK_EmployeeID = employeeId,
                WorkDate = workDate,
                CreateUser = userId,
                CreatedDate = timeCrtUpd,
                RowStatus = rowStatus,
                RowIndex = 0,
                CalulationDate = workDate.ToString("yyyy-MM"),
                DuocPhepTangCa = duocpheptangca == 1
            };
        }

        /// <summary>
        /// Only requests with process type Process or NotProcess and status ApprovedNS change
        /// anything; Approved requests passed in are ignored. Each day from StartDate to EndDate
        /// gets its main row inserted or updated with zero WorkingDays. AdditionalDays is 1 for a
        /// paid full day, 0.5 for a paid half day and 0 when unpaid. Weekdays get
        /// HasTimeCalPayrollTime status and a note of leave type plus reason; Sundays get NormalDay
        /// and no additional day. Existing rows are updated whatever their ManualEdit value.
        /// </summary>
        private void ProcessLeaveRequest(IDataContext dc, List<view_HRLeaveRequest> request, view_HREmployee employee, string userId)
        {
            foreach (var item in request)
            {
                if (item.ProcessType == (int)HRLeaveRequestProcessTypeEnum.Process || item.ProcessType == (int)HRLeaveRequestProcessTypeEnum.NotProcess)
                {
                    if (item.Status == (int)HRLeaveRequestStatusEnum.ApprovedNS)
                    {
                        for (var fromDate = item.StartDate; fromDate.Date <= item.EndDate.Date; fromDate = fromDate.AddDays(1))
                        {
                            // Nếu ngày đang chạy vòng lặp chưa có dòng nào tính giờ thì thêm leave request vô

                            var existingPayrollTimeInDB = GetMainRow(dc, employee.EmployeeID, fromDate.Date);

                            if (existingPayrollTimeInDB == null)
                            {
                                var actAbsence = SetInfoItemPayrollTime(employee.EmployeeID, fromDate.Date, (int)HRPayrollTimeRowStatus.HasTimeCalPayrollTime, userId, dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault());

                                actAbsence.RowIndex = 0;
                                actAbsence.AdditionalDays = !item.HaftDate ? (item.IsPaid.GetValueOrDefault() ? 1 : 0) : (item.IsPaid.GetValueOrDefault() ? 0.5m : decimal.Zero);
                                actAbsence.WorkingDays = decimal.Zero;

                                if (fromDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                {
                                    actAbsence.RowStatus = (int)HRPayrollTimeRowStatus.HasTimeCalPayrollTime;
                                    actAbsence.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                }
                                else
                                {
                                    actAbsence.AdditionalDays = decimal.Zero;       // Chủ nhật thì cờ lại 0 luôn
                                    actAbsence.RowStatus = (int)HRPayrollTimeRowStatus.NormalDay;
                                }

                                actAbsence.CreateUser = userId;
                                actAbsence.CreatedDate = dc.CurrentTime();

                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, actAbsence);
                            }
                            else
                            {
                                var updateRecord = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", existingPayrollTimeInDB.PayrollTimeID);

                                if (updateRecord != null)
                                {
                                    updateRecord.AdditionalDays = !item.HaftDate ? (item.IsPaid.GetValueOrDefault() ? 1 : 0) : (item.IsPaid.GetValueOrDefault() ? 0.5m : decimal.Zero);
                                    updateRecord.WorkingDays = decimal.Zero;

                                    if (fromDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                    {
                                        updateRecord.RowStatus = (int)HRPayrollTimeRowStatus.HasTimeCalPayrollTime;
                                        updateRecord.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                    }
                                    else
                                    {
                                        updateRecord.AdditionalDays = decimal.Zero;       // Chủ nhật thì cờ lại 0 luôn
                                        updateRecord.RowStatus = (int)HRPayrollTimeRowStatus.NormalDay;
                                    }

                                    updateRecord.CreateUser = userId;
                                    updateRecord.CreatedDate = dc.CurrentTime();

                                    dc.HRpayrolltime.Update(ConnectionData.Schema, updateRecord);
                                }
                            }

                            if (item.EndDate.Date == item.StartDate.Date)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool task with its own context. Returns false when the row is missing
        /// or any step throws, and true after the change is submitted. A row flagged true is kept
        /// by WipeNonManualRows and skipped by the per-day punch calculation in CalculateDailyWork.
        /// </summary>
        public async Task<bool> UpdateManualEditFlag(Guid payrollTimeId, bool manualEdit, string userId)
        {
            return await Task.Run(() =>
            {
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    dc.Open();
                    var entity = dc.HRpayrolltime.GetObject(ConnectionData.Schema,
                        "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", payrollTimeId);
                    if (entity == null) return false;
                    entity.ManualEdit = manualEdit;
                    entity.LastModifyUser = userId;
                    entity.LastModifyDate = dc.CurrentTime();
                    dc.HRpayrolltime.Update(ConnectionData.Schema, entity);
                    dc.SubmitChanges();
                    return true;
                }
                catch { return false; }
                finally { dc.Close(); }
            });
        }
    }
}
