/*
 * Calculates one employee's daily timekeeping rows (HRPayrollTime) over a date range from several
 * inputs: punch records, shift definitions, public holidays, approved overtime registrations and
 * leave requests. It also serves punch queries, adds, moves and soft-deletes punches with audit
 * history, and stores manual edits of payroll rows. In CalculateDailyWork, each day's punches pass
 * through SmoothData and GetInOutByShiftDateQuan, then BuildInOutPairsByDayQuan, shift matching,
 * calculateWorkingTime and determineWorkingDays, and ProcessLeaveRequest overrides leave days.
 * Each database method opens its own data context, queues changes, commits them with SubmitChanges
 * and closes in finally. The ManualEdit flag set by UpdatePayrollTime and UpdatePayrollTime2 is
 * what recalculation checks before deleting or rewriting a row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Business logic over the connection data held by BaseLogic. Each method that touches the
    /// database creates its own dcDataContextM from ConnectionData.ConnectionString, so no data
    /// context is shared between calls, and all queries are scoped by ConnectionData.Schema.
    /// </summary>
    public class HRPayrollTimeV3Logic : BaseLogic
    {
        #region Constructor
        public HRPayrollTimeV3Logic(BaseLogicConnectionData data) : base(data)
        {
        }
        #endregion

        #region ====== PAYROLLTIME ====== 
        /// <summary>
        /// Rebuilds one employee's rows for fromDate..toDate. The order matters: first non-manual
        /// rows are queued for deletion, then the inputs are loaded, then exactly one of three
        /// branches runs. These are the absence exemption (returns an empty list), no punches in
        /// range (day-by-day placeholders), or punches (month gap filling, then per-day
        /// calculation). Only the last two read the rows back from the view. machineList is a
        /// comma-separated list of machine IDs, optionally quoted.
        /// </summary>
        public async Task<List<view_HRPayrollTime>> CalculateDailyWork(view_HREmployee employee, DateTime fromDate, DateTime toDate, string userId, string machineList)
        {
            // A null employee returns an empty list before any connection is opened.
            if (employee == null)
            {
                return new List<view_HRPayrollTime>();
            }
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            // listEmployeeId is a fragment for an SQL IN list. One ID gives "id','", and
            // Remove(Length - 3) later strips the trailing "','", so the query reads IN ('id').
            string listEmployeeId = string.Empty;
            try
            {
                dc.Open();
                listEmployeeId += employee.EmployeeID.ToString() + "','";
                // Clearing stale rows is best-effort: any exception in this block is swallowed,
                // and the calculation continues with whatever rows exist.
                try
                {
                    // Dates that carry a manually edited row, collected so that no row on such a
                    // date is deleted, even a non-manual one.
                    HashSet<DateTime> manualDates = new HashSet<DateTime>();
                    var manualList = dc.HRpayrolltime.GetListObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate>=@From AND WorkDate<=@To AND ManualEdit=1", new object[]
                    {
                        "@EmployeeID", employee.EmployeeID, "@From", fromDate.Date, "@To", toDate.Date
                    });

                    if (manualList != null)
                    {
                        foreach (var item in manualList)
                        {
                            manualDates.Add(item.WorkDate.Date);
                        }
                    }
                   
                    // Loads every row in range for the employee. DeleteOnSubmit only queues the
                    // removal until a later SubmitChanges on this context.
                    var existList = dc.HRpayrolltime.GetListObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate>=@From AND WorkDate<=@To", new object[]
                    {
                        "@EmployeeID", employee.EmployeeID, "@From", fromDate.Date, "@To", toDate.Date
                    });

                    if (existList != null && existList.Count > 0)
                    {
                        foreach (var item in existList)
                        {
                            // A row is dropped only when ManualEdit is not true and its date has
                            // no manual row.
                            if (!manualDates.Contains(item.WorkDate.Date) && item.ManualEdit != true)
                            {
                                dc.HRpayrolltime.DeleteOnSubmit(ConnectionData.Schema, item);
                            }
                        }
                    }
                }
                catch { }

                // Whole-day bounds written as literal strings for the leave query: fromDate at
                // 00:00:00 and toDate at 23:59:59, so time parts of the inputs are ignored.
                var strNgayBatDauTinhLuong = string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate);
                var strNgayKetThucTinhLuong = string.Format("{0:yyyy-MM-dd 23:59:59}", toDate);

                bool isOverTime = false;
                // Any active absence-list row for the employee switches the calculation to the
                // exemption branch below, where days are credited without reading punches.
                view_HRAbsenceList isAbsence = dc.VIewhrabsencelist.GetObject(ConnectionData.Schema, "WHERE A.Inactive=0 AND FK_EmployeeId=@FK_EmployeeId", new object[] { "@FK_EmployeeId", employee.EmployeeID });

                //Lấy dữ liệu check in out
                string machineCondition = string.Empty;
                // Parameters use the flat name/value array form used throughout this class. The
                // machine-code parameters are appended after @EmployeeID by AddInParameters.
                List<object> checkInOutParams = new List<object> { "@EmployeeID", employee.EmployeeID };
                // The listed machine IDs are resolved to active machines, and their ShortCode
                // values become MachineCode IN (...). If machineList is empty, or none of the IDs
                // matches an active machine, machineCondition stays empty and punches from every
                // machine are read.
                if (!string.IsNullOrEmpty(machineList))
                {
                    List<object> machineParams = new List<object>();
                    string machineIds = AddInParameters(SplitIdList(machineList), "MachineID", machineParams);
                    List<HRTimekeepingMachine> lsMachine = dc.HRtimekeepingmachine.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND MachineID IN (" + machineIds + ")", machineParams.ToArray());
                    if (lsMachine != null && lsMachine.Count > 0)
                    {
                        string machineCodes = AddInParameters(lsMachine.Select(x => Convert.ToString(x.ShortCode)), "MachineCode", checkInOutParams);
                        machineCondition = "MachineCode IN (" + machineCodes + ") AND";
                    }
                }
                // Same whole-day bounds as the leave query, used for the punch query, so a punch
                // at 23:59:30 on toDate is still included.
                string strFromDate = string.Format("{0:yyyy-MM-dd} 00:00:00", fromDate);
                string strToDate = string.Format("{0:yyyy-MM-dd} 23:59:59", toDate);
                // Punches in range, excluding soft-deleted ones (IsDelete null or 0), ordered by
                // time. The punch branch below relies on this list being non-empty for its Min and
                // Max calls.
                List<view_HRCheckInOut> listCheckInOutAll = dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema, "WHERE " + machineCondition + " (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID AND CheckDateTime>='" + strFromDate + "' AND CheckDateTime<='" + strToDate + "' ORDER BY CheckDateTime", checkInOutParams.ToArray());
                // Lay du lieu can chinh ca
                HRWorkShiftMaster hrworkShiftMaster = null;
                List<HRWorkShift> hrworkshift = new List<HRWorkShift>();
                List<view_HRScheduleWorkShift> scheduleWorkShift = new List<view_HRScheduleWorkShift>();
                // A shift master is required. Without one, the exception below carries the
                // employee code, name and sub-department, and the outer catch rethrows it with the
                // same message.
                hrworkShiftMaster = dc.HRworkshiftmaster.GetObject(ConnectionData.Schema, "WHERE Id=@Id", new object[] { "@Id", employee.WorkshiftMaster.GetValueOrDefault() });
                if (hrworkShiftMaster == null)
                {
                    throw new Exception(employee.EmployeeCode + " - " + employee.EmployeeName + " thuộc bộ phận " + employee.SubDepartmentName + " Chưa có cài đặt ca làm việc!");
                }
                List<object> shiftParams = new List<object>();
                // WorkShiftDetail is a comma-separated list of shift IDs. An empty list becomes IN
                // (NULL) and matches no shift, so every day with a complete first pair later gets
                // the "shift not determined" note.
                string shiftIds = AddInParameters(SplitIdList(hrworkShiftMaster.WorkShiftDetail), "Id", shiftParams);
                hrworkshift = dc.HRworkshift.GetListObject(ConnectionData.Schema, "WHERE Id IN (" + shiftIds + ")", shiftParams.ToArray());

                //Lấy form nghỉ phép
                List<view_HRLeaveRequest> listLeavequest = dc.VIewhrleaverequest.GetListObject(ConnectionData.Schema,
                    "WHERE ((StartDate BETWEEN '" + strNgayBatDauTinhLuong + "' AND '" + strNgayKetThucTinhLuong + "') OR (EndDate BETWEEN '" + strNgayBatDauTinhLuong + "' AND '" + strNgayKetThucTinhLuong + "')) AND FK_EmployeeID=@FK_EmployeeID AND Inactive<>1 AND (Status=@Status OR Status=@StatusNS)",
                    new object[] { "@FK_EmployeeID", employee.EmployeeID, "@Status", 1 , "@StatusNS", 3 });
                // listLeavequest holds requests that are not inactive, have Status 1 or 3, and
                // whose StartDate or EndDate lies inside the whole-day range. A request starting
                // before fromDate and ending after toDate meets neither test. beforeDateRecord and
                // next are the day cursor and end date used by the branches below.
                DateTime beforeDateRecord = fromDate.Date;
                var next = toDate.Date;

                // The exemption branch fills whole calendar months, not just the range. For
                // example, fromDate on the 15th of one month and toDate on the 10th of the next
                // create rows for every day of both months. Days that already have a row are left
                // unchanged.
                if (isAbsence != null) // All row time = 1
                {
                    while (beforeDateRecord <= next)
                    {
                        // lastMonth is one second before the next month begins, so its Date is the
                        // month's last day, whatever the month's length.
                        var firstMonth = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1);
                        DateTime monthDate = firstMonth.Date;
                        var lastMonth = firstMonth.AddMonths(1).AddSeconds(-1);
                        var lastMonthDate = lastMonth.Date;
                        for (; monthDate <= lastMonthDate; monthDate = monthDate.AddDays(1))
                        {
                            decimal working = 0;
                            string note = string.Empty;
                            var payrollItem = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", new object[]
                            {
                                "@EmployeeID", employee.EmployeeID, "@WorkDate", monthDate
                            });
                            if (payrollItem == null) // Chưa có dữ liệu
                            {
                                // An exempt day defaults to RowStatus 0 and one working day. A
                                // holiday whose month and day match overrides the note and credit.
                                // Sunday is checked last, so a holiday on a Sunday ends with 0 and
                                // an empty note.
                                var insItem = SetInfoItemPayrollTime(employee.EmployeeID, monthDate, 0, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? 0);
                                note = "Miễn chấm công";
                                working = 1;
                                // Holidays are looked up by month and day only. The holiday
                                // applies when IsLoop is true or its StartDate equals this exact
                                // date; otherwise the day keeps the exemption defaults.
                                var holiday = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema, "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate", new object[]
                                    {
                                        "@StartDate", monthDate.ToString("MM-dd")
                                    });
                                #region Ngày lễ trong năm hoặc ngày nghỉ vào chủ nhật
                                if (holiday != null)
                                {
                                    if (holiday.IsLoop == true || monthDate == holiday.StartDate)
                                    {
                                        note = holiday.HolidayName;
                                        working = holiday.IsPaid == true ? 1 : 0;
                                    }
                                }
                                #endregion
                                #region Chủ nhật không tính công
                                if (monthDate.DayOfWeek == DayOfWeek.Sunday)
                                {
                                    note = "";
                                    working = 0;
                                }
                                #endregion

                                insItem.Note = note;
                                insItem.WorkingDays = working;
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, insItem);
                            }
                        }
                        // Moves the cursor to the first day of the following month; the inner loop
                        // has already covered the whole month.
                        beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                    }
                }

                // The exemption branch ends here: changes are committed and an empty list is
                // returned instead of the view rows.
                if (isAbsence != null)
                {
                    dc.SubmitChanges();
                    return new List<view_HRPayrollTime>();
                }

                // No-punch branch: walks each day from fromDate to toDate. A day on which a leave
                // request starts is handed to ProcessLeaveRequest; every other day gets a
                // RowStatus 3 row with zero working days.
                if (listCheckInOutAll == null || listCheckInOutAll.Count == 0) //  Có Leave nhưng không có chấm công
                {
                    try
                    {
                        while (beforeDateRecord <= next)
                        {
                            // Only requests that start on this exact day are matched. The days
                            // inside a multi-day leave are written by ProcessLeaveRequest when its
                            // start day is visited, so a leave that starts before fromDate is not
                            // applied by this loop.
                            var checkLeaveRequerst = listLeavequest.Where(u => u.StartDate.Date == beforeDateRecord.Date).ToList();
                            if (checkLeaveRequerst.Count > 0)
                            {
                                ProcessLeaveRequest(dc, checkLeaveRequerst, employee, userId);
                            }
                            else
                            {
                                var pr = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", new object[]
                                {
                                    "@EmployeeID", employee.EmployeeID, "@WorkDate", beforeDateRecord.Date
                                });
                                // A new placeholder is created with RowStatus 3, zero working days
                                // and DuocPhepTangCa false, whatever the employee's setting.
                                if (pr == null)
                                {
                                    pr = new HRPayrollTime
                                    {
                                        PayrollTimeID = Guid.NewGuid(),
                                        FK_EmployeeID = employee.EmployeeID,
                                        WorkDate = beforeDateRecord.Date,
                                        RowStatus = 3,
                                        Note = "Thiếu dữ liệu chấm công",
                                        WorkingDays = 0,
                                        DuocPhepTangCa = false,
                                        CalulationDate = beforeDateRecord.ToString("yyyy-MM"),
                                        CreateUser = userId,
                                        CreatedDate = dc.CurrentTime(),
                                    };
                                    dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, pr);
                                }
                                else
                                {
                                    // An existing row is reset only when ManualEdit is false and
                                    // RowStatus is not 1, the status ProcessLeaveRequest gives to
                                    // leave days. All punch, hour, overtime and shift fields are
                                    // then cleared.
                                    if (pr.ManualEdit == false && pr.RowStatus != 1)
                                    {
                                        pr.RowStatus = 3;
                                        pr.Note = "Không có dữ liệu chấm công";
                                        pr.WorkingDays = 0;
                                        pr.OvertimeHours = null;
                                        pr.AdditionalDays = null;
                                        pr.InW1 = null;
                                        pr.OutW1 = null;
                                        pr.InW2 = null;
                                        pr.OutW2 = null;
                                        pr.InW3 = null;
                                        pr.OutW3 = null;
                                        pr.TangCa150Hour = 0;
                                        pr.CN200Hour = 0;
                                        pr.Holiday300Hour = 0;
                                        pr.Som = 0;
                                        pr.Tre = 0;
                                        pr.TongGio = 0;
                                        pr.Ca = null;
                                        dc.HRpayrolltime.Update(ConnectionData.Schema, pr);
                                    }
                                }
                            }
                            beforeDateRecord = beforeDateRecord.AddDays(1);
                        }

                        // Commits the placeholders, then reads back the employee's view rows
                        // between the range dates, ordered by employee and date.
                        dc.SubmitChanges();
                        return dc.VIewhrpayrolltime.GetListObject(ConnectionData.Schema,
                                    "WHERE FK_EmployeeID IN ('" + listEmployeeId.Remove(listEmployeeId.Length - 3) + "') AND WorkDate >= @fromDate AND WorkDate <= @toDate ORDER BY FK_EmployeeID, WorkDate",
                                         new object[] {
                                            "@fromDate", string.Format("{0:yyyy-MM-dd}", fromDate),
                                            "@toDate", string.Format("{0:yyyy-MM-dd}", toDate),
                                         });
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                } else  // Có chấm công
                    #region Public holiday + leave + check work time
                    while (beforeDateRecord <= next)
                    {
                        // Punch branch, first pass: for each calendar month touched by the range,
                        // it fills the days before the month's first punch and after its last
                        // punch with rows that carry no punch data. A month with no punches at all
                        // is skipped and gets no rows from this pass.
                        var firstMonth = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).Date;
                        var lastMonth = firstMonth.AddMonths(1).AddSeconds(-1).Date;
                        #region Check row time
                        // Punches whose timestamp falls inside this calendar month.
                        var listCheInOutMonth = listCheckInOutAll.Where(r => r.CheckDateTime >= firstMonth
                                                                            && r.CheckDateTime.Date <= lastMonth).ToList();
                        if (listCheInOutMonth.Count <= 0)
                        {
                            beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                            continue;
                        }
                        #endregion

                        // For example, with punches in a month only from the 5th to the 26th, days
                        // 1 to 4 are filled walking forward and days 27 to the month's end walking
                        // backward. Days before fromDate or after toDate are included, because the
                        // bounds come from the month, not the range.
                        var minDate = listCheInOutMonth.Min(u => u.CheckDateTime).Date;
                        var maxDate = listCheInOutMonth.Max(u => u.CheckDateTime).Date;
                        #region Row check time Before DefaultCalow
                        if (minDate > firstMonth.Date)
                        {
                            decimal working = 0;
                            string note = string.Empty;
                            // firstMonth is reused as the forward cursor. Each day is classified:
                            // Sunday gives 0 and an empty note, and a matching holiday gives the
                            // paid credit and RowStatus 2. Otherwise the row keeps RowStatus 3 and
                            // 0 working days.
                            while (minDate > firstMonth.Date)
                            {
                                var pr = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", new object[]
                                    {
                                        "@EmployeeID", employee.EmployeeID, "@WorkDate", firstMonth
                                    });

                                var holiday = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema,
                                "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate",
                                new object[] { "@StartDate", firstMonth.ToString("MM-dd") })
                                ;
                                working = 0;
                                note = string.Empty;
                                if (pr == null)
                                {
                                    // New rows start at RowStatus 3; only the holiday case raises
                                    // it to 2.
                                    var insItem = SetInfoItemPayrollTime(employee.EmployeeID, firstMonth, 3, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? 0);
                                    if (firstMonth.DayOfWeek == DayOfWeek.Sunday)
                                    {
                                        working = 0;
                                        note = "";
                                    }
                                    else if (holiday != null)
                                    {
                                        if (holiday.IsLoop || firstMonth == holiday.StartDate)
                                        {
                                            working = holiday.IsPaid == true ? 1 : 0;
                                            note = holiday.HolidayName;
                                            insItem.RowStatus = 2;
                                        }
                                    }
                                    else if (isAbsence != null)
                                    {
                                        working = 1;
                                        note = "Miễn chấm công";
                                    }
                                    insItem.WorkingDays = working;
                                    insItem.Note = note;
                                    dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, insItem);
                                }
                                else if (pr != null)
                                {
                                    // Rows with ManualEdit true are left untouched. Others are
                                    // reloaded through the table accessor by PayrollTimeID,
                                    // because Update takes an HRPayrollTime rather than the view
                                    // row.
                                    if (pr.ManualEdit != true)
                                    {
                                        var c = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", new object[] { "@PayrollTimeID", pr.PayrollTimeID });
                                        if (firstMonth.DayOfWeek == DayOfWeek.Sunday)
                                        {
                                            working = 0;
                                            note = "";
                                        }
                                        else if (holiday != null)
                                        {
                                            if (holiday.IsLoop || firstMonth == holiday.StartDate)
                                            {
                                                working = holiday.IsPaid == true ? 1 : 0;
                                                note = holiday.HolidayName;
                                                c.RowStatus = 2;
                                            }
                                        }
                                        else if (isAbsence != null)
                                        {
                                            working = 1;
                                            note = "Miễn chấm công";
                                        }
                                        c.WorkingDays = working;
                                        c.Note = note;
                                        dc.HRpayrolltime.Update(ConnectionData.Schema, c);
                                    }
                                }
                                //Dem luong nghi phep
                                int pAddDate = 1;
                                // A leave starting on the cursor day is applied, and the cursor
                                // jumps past its whole length, taken from the first matching
                                // request. A leave from the 2nd to the 4th gives pAddDate 3, and
                                // the next day examined is the 5th. The loop still stops once the
                                // cursor reaches minDate.
                                var checkLeaveRequerst = listLeavequest.Where(u => u.StartDate.Date == firstMonth.Date).ToList();
                                if (checkLeaveRequerst.Count > 0)
                                {
                                    ProcessLeaveRequest(dc, checkLeaveRequerst, employee, userId);
                                    pAddDate = (checkLeaveRequerst[0].EndDate.Date - checkLeaveRequerst[0].StartDate.Date).Days + 1; //Add so days nghi phep
                                }
                                firstMonth = firstMonth.AddDays(pAddDate);
                                if (pAddDate != 1) //Nghi 1 ngay thi chi trừ 1 lần para
                                {
                                    pAddDate = 1;
                                }
                            } // End while

                        } // End Row check time Before DefaultCalow

                        #endregion

                        #region check time After DefaultCalow
                        // Backward pass from the month's last day down to the day after the last
                        // punch, with the same classification as the forward pass.
                        if (maxDate < lastMonth)
                        {
                            decimal working = 0;
                            string note = string.Empty;
                            while (maxDate < lastMonth)
                            {
                                var pr = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", new object[]
                                    {
                                        "@EmployeeID", employee.EmployeeID, "@WorkDate", lastMonth
                                    });

                                var holiday = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema,
                                      "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate",
                                      new object[] { "@StartDate", lastMonth.ToString("MM-dd") })
                                      ;
                                working = 0;
                                note = string.Empty;
                                if (pr == null)
                                {
                                    var insItem = SetInfoItemPayrollTime(employee.EmployeeID, lastMonth, 3, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? 0);
                                    if (lastMonth.DayOfWeek == DayOfWeek.Sunday)
                                    {
                                        working = 0;
                                        note = "";
                                    }
                                    else if (holiday != null)
                                    {
                                        if (holiday.IsLoop || lastMonth == holiday.StartDate)
                                        {
                                            working = holiday.IsPaid == true ? 1 : 0;
                                            insItem.RowStatus = 2;
                                            note = holiday.HolidayName;
                                        }
                                    }
                                    else if (isAbsence != null)
                                    {
                                        working = 1;
                                        note = "Miễn chấm công";
                                    }
                                    insItem.WorkingDays = working;
                                    insItem.Note = note;
                                    dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, insItem);
                                }
                                else if (pr != null)
                                {
                                    if (pr.ManualEdit != true)
                                    {
                                        var c = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", new object[] { "@PayrollTimeID", pr.PayrollTimeID });
                                        if (lastMonth.DayOfWeek == DayOfWeek.Sunday)
                                        {
                                            working = 0;
                                            note = "";
                                        }
                                        else if (holiday != null)
                                        {
                                            if (holiday.IsLoop || lastMonth == holiday.StartDate)
                                            {
                                                working = holiday.IsPaid == true ? 1 : 0;
                                                note = holiday.HolidayName;
                                                c.RowStatus = 2;
                                            }
                                        }
                                        else if (isAbsence != null)
                                        {
                                            working = 1;
                                            note = "Miễn chấm công";
                                        }
                                        c.WorkingDays = working;
                                        c.Note = note;
                                        dc.HRpayrolltime.Update(ConnectionData.Schema, c);
                                    }
                                }
                                //Dem luong nghi phep
                                int pAddDate = 1;
                                var checkLeaveRequerst = listLeavequest.Where(u => u.StartDate.Date == lastMonth.Date).ToList();
                                if (checkLeaveRequerst.Count > 0)
                                {
                                    ProcessLeaveRequest(dc, checkLeaveRequerst, employee, userId);
                                    pAddDate = (checkLeaveRequerst[0].EndDate.Date - checkLeaveRequerst[0].StartDate.Date).Days + 1; //Add so days nghi phep
                                }
                                // Walking backwards, a leave starting on this day is applied, and
                                // the cursor moves back one day.
                                lastMonth = lastMonth.AddDays(-1);
                                if (pAddDate != 1) //Nghi 1 ngay thi chi trừ 1 lần para
                                {
                                    pAddDate = 1;
                                }
                            } // End while
                        } // End check time After DefaultCalow

                        #endregion
                        // Moves to the next month; the month loop ends once the cursor passes
                        // toDate.
                        beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                    }
                #endregion

                // Second pass: every day from the earliest punch date to the latest punch date,
                // which can be narrower than the range. Days outside these bounds keep what the
                // gap-filling pass wrote.
                DateTime calFromDate = listCheckInOutAll.Min(u => u.CheckDateTime).Date;
                DateTime calToDate = listCheckInOutAll.Max(u => u.CheckDateTime).Date;
                while (calFromDate <= calToDate)
                {
                    #region Ngày lễ trong năm
                    // Kiểm tra xem ngày đó có phải là ngày lễ trong năm hay không
                    var holidayDate = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema, "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate", new object[]
                    {
                        "@StartDate", calFromDate.ToString("MM-dd")
                    });
                    // A holiday that applies (IsLoop or exact StartDate) inserts a RowStatus 2 row
                    // with the paid credit, or writes the name and credit onto the existing row
                    // without checking ManualEdit. The per-day calculation below also receives the
                    // holiday through determineWorkingDays.
                    if (holidayDate != null)
                    {
                        var itemPayrollTime = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", new object[]
                        {
                            "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDate
                        });
                        if (itemPayrollTime == null)
                        {
                            if (holidayDate.IsLoop == true || calFromDate == holidayDate.StartDate)
                            {
                                var insItem = SetInfoItemPayrollTime(employee.EmployeeID, calFromDate, 2, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? 0);
                                insItem.Note = holidayDate.HolidayName;
                                insItem.WorkingDays = holidayDate.IsPaid == true ? 1 : 0;
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, insItem);
                            }
                        }
                        else
                        {
                            if (holidayDate.IsLoop == true || calFromDate == holidayDate.StartDate)
                            {
                                var raw = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", new object[] { "@PayrollTimeID", itemPayrollTime.PayrollTimeID });
                                raw.Note = holidayDate.HolidayName;
                                raw.WorkingDays = holidayDate.IsPaid == true ? 1 : 0;
                                dc.HRpayrolltime.Update(ConnectionData.Schema, raw);
                            }
                        }
                    }
                    #endregion

                    #region Không có dữ liệu chấm công vào chủ nhật
                    if (calFromDate.DayOfWeek == DayOfWeek.Sunday)
                    {
                        if (!(listCheckInOutAll != null && listCheckInOutAll.Count > 0))
                        {
                            var itemPayrollTime = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", new object[]
                            {
                                "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDate
                            });
                            if (itemPayrollTime == null)
                            {
                                var insItem = SetInfoItemPayrollTime(employee.EmployeeID, calFromDate, 0, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? 0);
                                insItem.Note = "";
                                insItem.WorkingDays = 0;
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, insItem);
                            }
                        }
                    }
                    #endregion

                    // An approved overtime registration for the day sets isOverTime.
                    // determineWorkingDays then counts Sunday and after-shift hours even when the
                    // employee's own overtime setting is off.
                    var overtime = dc.VIewhrovertimeregistration.GetObject(ConnectionData.Schema, "WHERE IsApproved=1 AND FK_EmployeeID=@EmployeeID AND OvertimeDate=@OvertimeDate", new object[]
                    {
                        "@EmployeeID", employee.EmployeeID, "@OvertimeDate", calFromDate
                    });
                    isOverTime = overtime != null;

                    if (hrworkShiftMaster != null)
                    {
                        // Punches for the shift date come from GetInOutByShiftDateQuan, which can
                        // add an early-morning out from the next day or drop one that closes the
                        // previous day. They are then paired into at most three in/out pairs.
                        var result = GetInOutByShiftDateQuan(calFromDate, listCheckInOutAll, hrworkshift);
                        var inTimes = result.ins;
                        var outTimes = result.outs;
                        var pairs = BuildInOutPairsByDayQuan(inTimes, outTimes);

                        var payrollItem = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", new object[]
                        {
                        "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDate
                        });
                        
                        // A new row starts from SetInfoItemPayrollTime. An existing row is
                        // reloaded, and its pairs, late and early minutes and total hours are
                        // cleared, so values from an earlier run cannot survive when the day now
                        // has fewer pairs.
                        HRPayrollTime item;
                        if (payrollItem == null)
                        {
                            item = SetInfoItemPayrollTime(employee.EmployeeID, calFromDate, 0, userId, dc.CurrentTime(),
                                !isOverTime ? (employee.DuocPhepTangCa ?? 0) : 1);
                        }
                        else
                        {
                            item = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", new object[] { "@PayrollTimeID", payrollItem.PayrollTimeID });
                            item.InW1 = null;
                            item.OutW1 = null;
                            item.InW2 = null;
                            item.OutW2 = null;
                            item.InW3 = null;
                            item.OutW3 = null;
                            item.Som = 0;
                            item.Tre = 0;
                            item.TongGio = 0;
                            item.CreateUser = userId;
                            item.CreatedDate = dc.CurrentTime();
                            item.DuocPhepTangCa = !isOverTime ? ((employee.DuocPhepTangCa ?? 0) > 0) : true;
                        }

                        // Pairs map in order to W1, W2 and W3; with fewer than three pairs, the
                        // remaining slots stay null.
                        if (pairs.Count > 0)
                        {
                            item.InW1 = pairs[0].In;
                            item.OutW1 = pairs[0].Out;
                        }
                        if (pairs.Count > 1)
                        {
                            item.InW2 = pairs[1].In;
                            item.OutW2 = pairs[1].Out;
                        }
                        if (pairs.Count > 2)
                        {
                            item.InW3 = pairs[2].In;
                            item.OutW3 = pairs[2].Out;
                        }

                        // Không có dữ liệu check in out trong ngày hoặc thiếu check in or out
                        if (pairs.Count == 0 || (!pairs[0].In.HasValue || !pairs[0].Out.HasValue))
                        {
                            // This handles no pairs or an incomplete first pair. Leave rows
                            // (RowStatus 1) are not touched. Any other row becomes RowStatus 3
                            // with zero working days and a note saying which half is missing, or
                            // an empty note on Sunday.
                            if (item.RowStatus != 1)
                            {
                                item.RowStatus = 3;
                                if (calFromDate.DayOfWeek != DayOfWeek.Sunday)
                                {
                                    if (pairs.Count > 0 && pairs[0].In.HasValue && !pairs[0].Out.HasValue)
                                    {
                                        // With only an in in the first pair, each later pair that
                                        // holds only an out is listed by its time, formatted as
                                        // HH:mm dd/MM and separated by spaces.
                                        bool hasUnmatched = false;
                                        string strTemp = "";
                                        for (int k = 1; k < pairs.Count; k++)
                                        {
                                            if (!pairs[k].In.HasValue && pairs[k].Out.HasValue)
                                            {
                                                hasUnmatched = true;
                                                strTemp += string.Format("{0:HH:mm dd/MM}", pairs[k].Out.Value) + " ";
                                            }
                                        }
                                        if (hasUnmatched)
                                        {
                                            item.Note = "Thiếu giờ ra. Giờ ra bất thường: " + strTemp.Trim();
                                        }
                                        else
                                        {
                                            item.Note = "Chỉ có giờ vào - thiếu giờ ra";
                                        }
                                    }
                                    else if (pairs.Count > 0 && !pairs[0].In.HasValue && pairs[0].Out.HasValue)
                                    {
                                        item.Note = "Chỉ có giờ ra - thiếu giờ vào";
                                    }
                                    else
                                    {
                                        item.Note = "Thiếu dữ liệu chấm công";
                                    }
                                }
                                else
                                {
                                    item.Note = "";
                                }

                                item.WorkingDays = 0;
                            }
                        }
                        else
                        {
                            // The first pair is complete: its in time selects the shift, and its
                            // in and out times drive the late, early and total-hour values.
                            var inTime = pairs[0].In.Value;
                            var outTime = pairs[0].Out.Value;

                            double pTre = 0d;
                            double pSom = 0d;
                            decimal tongGio = 0;
                            string strNote = "";
                            string caLamCode = "";
                            int status = 0;
                            decimal workingDays = 0;
                            decimal holiday300Hour = 0;
                            decimal cn200Hour = 0;
                            decimal tangca150Hour = 0;
                            HRWorkShift itemWorkShift = null;

                            // A shift matches when the first in's time of day lies inside its
                            // BatDauVao–KetThucVao window, bounds included; the first match in
                            // list order wins. With exactly one shift defined, that shift is used
                            // even when the in time is outside its window.
                            foreach (var shift in hrworkshift)
                            {
                                if (shift != null && inTime.TimeOfDay >= shift.BatDauVao.GetValueOrDefault().TimeOfDay && inTime.TimeOfDay <= shift.KetThucVao.GetValueOrDefault().TimeOfDay)
                                {
                                    itemWorkShift = shift;
                                    break;
                                }
                            }
                            if (itemWorkShift == null && hrworkshift.Count == 1)
                            {
                                itemWorkShift = hrworkshift[0];
                            }

                            if (itemWorkShift == null)
                            {
                                item.RowStatus = 3;
                                item.Note = "Không xác định được ca làm việc";
                            }
                            else
                            {
                                // Further complete pairs add their positive durations to the
                                // total, but not their lateness. Example: on a 08:00–17:00 shift,
                                // a pair 08:00–12:00 gives 4 hours and 300 early minutes from
                                // calculateWorkingTime. A second pair 13:00–17:00 adds 4, for
                                // tongGio 8, while Som stays 300.
                                calculateWorkingTime(inTime, outTime, itemWorkShift, out pTre, out pSom, out tongGio, out caLamCode);

                                for (int i = 1; i < pairs.Count; i++)
                                {
                                    if (pairs[i].In.HasValue && pairs[i].Out.HasValue)
                                    {
                                        var pTimeSpan = pairs[i].Out.Value - pairs[i].In.Value;
                                        decimal pairHours = (decimal)pTimeSpan.TotalHours;
                                        if (pairHours > 0)
                                        {
                                            tongGio = tongGio + pairHours;
                                        }
                                    }
                                }

                                // The holiday is passed only when it applies to this date;
                                // otherwise null is passed. determineWorkingDays returns status,
                                // note, credit and the 300, 200 and 150 hour buckets.
                                determineWorkingDays((double)itemWorkShift.TongGioTrongCaLamViec.Value, (double)tongGio, itemWorkShift.GioKetThucLamViec, calFromDate, outTime, isOverTime, (holidayDate != null && (holidayDate.IsLoop || calFromDate == holidayDate.StartDate)) ? holidayDate : null, employee, out strNote, out status, out workingDays, out holiday300Hour, out cn200Hour, out tangca150Hour);

                                // Two or more complete pairs append a note with their count,
                                // joined to any earlier note by ". ".
                                int numberOfRecords = pairs.Count(p => p.In.HasValue && p.Out.HasValue);
                                if (numberOfRecords > 1)
                                {
                                    strNote += strNote.Length > 0 ? ". " : "";
                                    strNote += "Nhiều lần ra vào (" + numberOfRecords + " cặp)";
                                }
                                item.RowStatus = status;
                                item.Note = strNote;
                                item.WorkingDays = workingDays;
                                item.Holiday300Hour = holiday300Hour;
                                item.CN200Hour = cn200Hour;
                                item.TangCa150Hour = tangca150Hour;
                                // The comparison with a nullable setting yields false when
                                // DuocPhepTangCa is null.
                                item.DuocPhepTangCa = employee.DuocPhepTangCa > 0;
                                // Late and early minutes are truncated to whole minutes, so 12.9
                                // becomes 12.
                                item.Tre = (int)pTre;
                                item.Som = (int)pSom;
                                item.TongGio = tongGio;
                                item.Ca = caLamCode;
                            }
                        }

                        // Machine codes: each stored in and out time is matched to the first punch
                        // with exactly the same timestamp. Codes are de-duplicated, sorted as
                        // strings and joined with commas; a time with no matching punch adds
                        // nothing.
                        var allInTimes = new DateTime?[] { item.InW1, item.InW2, item.InW3 };
                        var allOutTimes = new DateTime?[] { item.OutW1, item.OutW2, item.OutW3 };
                        
                        var machineIns = new string[3];
                        var machineOuts = new string[3];

                        for (int i = 0; i < 3; i++)
                        {
                            if (allInTimes[i].HasValue)
                            {
                                var r = listCheckInOutAll.FirstOrDefault(x => x.CheckDateTime == allInTimes[i].Value);
                                machineIns[i] = r == null ? "" : r.MachineCode.ToString();
                            }
                            else machineIns[i] = "";

                            if (allOutTimes[i].HasValue)
                            {
                                var r = listCheckInOutAll.FirstOrDefault(x => x.CheckDateTime == allOutTimes[i].Value);
                                machineOuts[i] = r == null ? "" : r.MachineCode.ToString();
                            }
                            else machineOuts[i] = "";
                        }

                        item.MachineIn = string.Join(",", machineIns.Where(m => !string.IsNullOrEmpty(m)).Distinct().OrderBy(x => x));
                        item.MachineOut = string.Join(",", machineOuts.Where(m => !string.IsNullOrEmpty(m)).Distinct().OrderBy(x => x));

                        // New rows are inserted; existing rows are written back only when not
                        // manually edited.
                        if (payrollItem == null)
                            dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, item);
                        else
                        {
                            if (payrollItem.ManualEdit != true)
                                dc.HRpayrolltime.Update(ConnectionData.Schema, item);
                        }
                    }

                    #region Cộng thêm vào ngày
                    // After the day is calculated, a leave starting on it is applied, and the
                    // cursor skips the rest of the leave, so those days are not calculated from
                    // punches. The skip length comes from the first matching request whatever its
                    // status or type, while ProcessLeaveRequest writes rows only for Status 3 with
                    // ProcessType 0 or 1.
                    int pAddDate = 1;
                    var leaveRequestDate = listLeavequest.Where(u => u.StartDate.Date == calFromDate).ToList();
                    if (leaveRequestDate.Count > 0)
                    {
                        ProcessLeaveRequest(dc, leaveRequestDate, employee, userId);
                        pAddDate = (leaveRequestDate[0].EndDate.Date - leaveRequestDate[0].StartDate.Date).Days + 1; //Add so days nghi phep
                    }
                    calFromDate = calFromDate.AddDays(pAddDate);
                    if (pAddDate != 1) //Nghi 1 ngay thi chi trừ 1 lần para
                    {
                        pAddDate = 1;
                    }
                    #endregion
                }

                // One commit for all gap-filling, holiday, per-day and leave changes of the punch
                // branch.
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                // Callers receive a new Exception carrying only the original message, including
                // the missing-shift message raised above.
                throw new Exception(ex.Message);
            }
            finally
            {
                dc.Close();
            }
            // Reads back the employee's view rows within the range, ordered by employee and date.
            // The exemption and no-punch branches have already returned before this point.
            return dc.VIewhrpayrolltime.GetListObject(ConnectionData.Schema,
                            "WHERE FK_EmployeeID IN ('" + listEmployeeId.Remove(listEmployeeId.Length - 3) + "') AND WorkDate >= @fromDate AND WorkDate <= @toDate ORDER BY FK_EmployeeID, WorkDate",
                                 new object[] {
                                    "@fromDate", string.Format("{0:yyyy-MM-dd}", fromDate),
                                    "@toDate", string.Format("{0:yyyy-MM-dd}", toDate),
                                     });
        }
        /// <summary>
        /// Splits a comma-separated ID list, trims spaces and single quotes around each token and
        /// drops empty tokens; the values stay strings. Example: "'a', 'b',," gives a and b.
        /// </summary>
        private static IEnumerable<object> SplitIdList(string list)
        {
            return list.Split(',').Select(x => x.Trim().Trim('\'').Trim()).Where(x => x.Length > 0).Cast<object>();
        }
        private static string AddInParameters(IEnumerable<object> values, string prefix, List<object> parameters)
        {
            var names = new List<string>();
            foreach (var value in values)
            {
                var name = "@" + prefix + names.Count;
                names.Add(name);
                parameters.Add(name);
                parameters.Add(value);
            }
            return names.Count > 0 ? string.Join(", ", names) : "NULL";
        }
        /// <summary>
        /// Turns a comma-separated list of employee GUIDs into a quoted SQL list. Tokens are
        /// trimmed of spaces and single quotes, parsed with Guid.Parse and written back in the
        /// standard lowercase hyphenated form. A token that is not a GUID throws FormatException,
        /// and an empty list yields NULL.
        /// </summary>
        private static string ToEmployeeIdList(string employeeIds)
        {
            var ids = new List<string>();
            foreach (var token in employeeIds.Split(','))
            {
                var value = token.Trim().Trim('\'').Trim();
                if (value.Length == 0) continue;
                ids.Add("'" + Guid.Parse(value).ToString() + "'");
            }
            return ids.Count > 0 ? string.Join(",", ids) : "NULL";
        }
        /// <summary>
        /// Pairs one day's ins and outs into at most three (In, Out) tuples. Both lists are sorted
        /// first, and with only ins or only outs the result is up to three half pairs. Otherwise
        /// each in, in ascending order, takes the earliest unused out after it. Example: ins 07:55
        /// and 13:00 with outs 12:01 and 17:05 give two complete pairs. Ins 08:00 with outs 12:00
        /// and 17:00 give (08:00, 12:00) followed by (null, 17:00).
        /// </summary>
        private static List<(DateTime? In, DateTime? Out)> BuildInOutPairsByDayQuan(List<DateTime> ins, List<DateTime> outs)
        {
            var result = new List<(DateTime? In, DateTime? Out)>();

            if (ins == null) ins = new List<DateTime>();
            if (outs == null) outs = new List<DateTime>();

            ins = ins.OrderBy(x => x).ToList();
            outs = outs.OrderBy(x => x).ToList();

            if (ins.Count == 0 && outs.Count == 0)
                return result;

            // Trường hợp chỉ có in mà không có out
            if (ins.Count >= 1 && outs.Count == 0)
            {
                foreach (var i in ins.Take(3))
                    result.Add((i, null));
                return result;
            }

            // Trường hợp chỉ có out mà không có in
            if (ins.Count == 0 && outs.Count >= 1)
            {
                foreach (var o in outs.Take(3))
                    result.Add((null, o));
                return result;
            }

            HashSet<DateTime> usedOut = new HashSet<DateTime>();

            foreach (var inTime in ins)
            {
                // FirstOrDefault on a DateTime sequence returns DateTime.MinValue rather than null
                // when no out qualifies, so the default comparison is what detects a missing out;
                // such an in is kept as an in-only entry.
                DateTime? matchedOut = outs.Where(o => o > inTime && !usedOut.Contains(o)).FirstOrDefault();

                if (!matchedOut.HasValue || matchedOut == default(DateTime))
                {
                    result.Add((inTime, null));
                    continue;
                }

                // Bỏ qua cặp chồng lấn với cặp đã có
                if (!result.Any(p => p.In.HasValue && p.Out.HasValue && inTime < p.Out.Value && matchedOut > p.In.Value))
                {
                    // A pair overlapping an earlier complete pair is dropped together with its in,
                    // and its out stays available. Collecting stops as soon as a complete pair
                    // brings the count to three.
                    result.Add((inTime, matchedOut));
                    usedOut.Add(matchedOut.Value);
                    if (result.Count == 3) break;
                }
            }

            if (result.Count == 0 && outs.Count > 0)
            {
                result.Add((null, outs.Last()));
            }

            // Outs that no in claimed are appended in time order as out-only entries until there
            // are three entries.
            if (result.Count > 0 && result.Count < 3)
            {
                var unusedOuts = outs.Where(o => !usedOut.Contains(o)).OrderBy(o => o).ToList();
                foreach (var unusedOut in unusedOuts)
                {
                    if (result.Count >= 3) break;
                    // Thêm nếu chưa tồn tại giống cặp nào (tránh trùng)
                    if (!result.Any(p => p.Out.HasValue && p.Out.Value == unusedOut))
                    {
                        result.Add((null, unusedOut));
                    }
                }
            }
            // In-only entries added through the continue path are not covered by the early break,
            // so Take(3) enforces the limit here.
            return result.Take(3).ToList();
        }
        /// <summary>
        /// Pairs one day's punches with different rules. Several ins and no out become one pair
        /// from the first to the last in. Several outs and no in become one pair from first to last
        /// out when the first out is at 13:00 or later on a non-Sunday, otherwise a single out-only
        /// entry with the last out. A single out before 13:00, or on a Sunday, yields no entry.
        /// </summary>
        private static List<(DateTime? In, DateTime? Out)> BuildInOutPairsByDayKhanh(List<DateTime> ins, List<DateTime> outs)
        {
            var result = new List<(DateTime? In, DateTime? Out)>();

            ins = ins.OrderBy(x => x).ToList();
            outs = outs.OrderBy(x => x).ToList();

            if (ins.Count == 0 && outs.Count == 0) return result;

            if (ins.Count == 1 && outs.Count == 0)
            {
                result.Add((ins[0], null));
                return result;
            }

            if (ins.Count == 0 && outs.Count == 1)
            {
                if (outs[0].Hour > 12 && outs[0].DayOfWeek != DayOfWeek.Sunday)
                {
                    result.Add((null, outs[0]));
                    return result;
                }
            }

            if (ins.Count > 1 && outs.Count == 0)
            {
                result.Add((ins.First(), ins.Last()));
                return result;
            }

            if (ins.Count == 0 && outs.Count > 1)
            {
                if (outs[0].Hour > 12 && outs[0].DayOfWeek != DayOfWeek.Sunday)
                {
                    result.Add((outs.First(), outs.Last()));
                    return result;
                }
                else
                {
                    result.Add((null, outs.Last()));
                    return result;
                }
            }

            // Each in takes the earliest unused out strictly after it, or null. usedOut flags
            // positions, so two equal timestamps count as separate outs.
            bool[] usedOut = new bool[outs.Count];

            foreach (var inTime in ins)
            {
                DateTime? matchedOut = null;
                for (int i = 0; i < outs.Count; i++)
                {
                    if (usedOut[i]) continue;
                    if (outs[i] <= inTime) continue;

                    matchedOut = outs[i];
                    usedOut[i] = true;
                    break;
                }

                result.Add((inTime, matchedOut));
            }

            // When outs outnumber ins, the last pair's out becomes the day's latest out. Example:
            // in 08:00 with outs 12:00 and 17:00 gives the single pair (08:00, 17:00).
            if (ins.Count < outs.Count)
            {
                if (result.Count > 0)
                {
                    result[result.Count - 1] = (result.Last().In, outs.Last());
                }
            }

            if (ins.Count > outs.Count)
            {
                if (result.Count < ins.Count)
                {
                    for (int i = outs.Count; i < ins.Count; i++)
                    {
                        result.Add((ins[i], null));
                    }
                }
            }

            return result.Take(3).ToList();
        }
        /// <summary>
        /// Selects the punches for a shift date and splits them by IsComming. With a single shift,
        /// only that day's punches are used. With several, next-day outs before noon are added too,
        /// so a night shift's morning check-out counts toward the previous date.
        /// </summary>
        public static (List<DateTime> ins, List<DateTime> outs) GetInOutByShiftDateKhanh(DateTime shiftDate, List<view_HRCheckInOut> records, List<HRWorkShift> workShirt)
        {
            List<view_HRCheckInOut> listRecord = new List<view_HRCheckInOut>();
            if (workShirt.Count == 1)
            {
                listRecord = records.Where(r => r.CheckDateTime.Date == shiftDate).OrderBy(r => r.CheckDateTime).ToList();
            } else
            {
                listRecord = records.Where(r => (r.CheckDateTime.Date == shiftDate || (r.CheckDateTime.Date == shiftDate.AddDays(1) && r.CheckDateTime.Hour < 12 && !r.IsComming))).OrderBy(r => r.CheckDateTime).ToList();
            }
                
            List<DateTime> ins = listRecord.Where(x => x.IsComming).Select(x => x.CheckDateTime).ToList();
            List<DateTime> outs = listRecord.Where(x => !x.IsComming).Select(x => x.CheckDateTime).ToList();

            return (ins, outs);
        }
        /// <summary>
        /// Selects and cleans the ins and outs that belong to shiftDate, smoothing each day
        /// separately with SmoothData. With exactly one shift, the day's own punches are returned.
        /// With several shifts, morning outs are moved between days: an out that closes the
        /// previous day's open shift is removed, and an open in today can borrow the next day's
        /// earliest morning out.
        /// </summary>
        public static (List<DateTime> ins, List<DateTime> outs) GetInOutByShiftDateQuan(DateTime shiftDate, List<view_HRCheckInOut> records, List<HRWorkShift> workShift)
        {
            var records2 = SmoothData(records.Where(r => r.CheckDateTime.Date == shiftDate).OrderBy(r => r.CheckDateTime).ToList());
            var next = SmoothData(records.Where(r => r.CheckDateTime.Date == shiftDate.AddDays(1)).OrderBy(r => r.CheckDateTime).ToList());

            List<DateTime> ins = records2.Where(x => x.IsComming).Select(x => x.CheckDateTime).ToList();
            List<DateTime> outs = records2.Where(x => !x.IsComming).Select(x => x.CheckDateTime).ToList();
            //Co ca dem check out ca ngay hom sau
            if (workShift.Count == 1)
            {
                return (ins, outs);
            }
            //Data phat sinh tối đa trong 2 ngày
            List<view_HRCheckInOut> listRecord = SmoothData(records.Where(r => r.CheckDateTime.Date == shiftDate.AddDays(-1)).OrderBy(r => r.CheckDateTime).ToList());

            // The previous day's smoothed ins and outs, used only to decide whether this morning's
            // first out belongs to yesterday.
            List<DateTime> insPre = listRecord.Where(x => x.IsComming).Select(x => x.CheckDateTime).OrderBy(x => x).ToList();
            List<DateTime> outsPre = listRecord.Where(x => !x.IsComming).Select(x => x.CheckDateTime).OrderBy(x => x).ToList();

            // Ca đêm ca hom truoc ra ngay hom sau
            bool hasUnmatchedNightIn = HasUnmatchedNightIn(insPre, outsPre);

            // Set when no previous-day in at 15:00 or later is open, yet some earlier previous-day
            // in found no later out that day.
            bool hasMissingPreviousDayCheckin = false;
            if (!hasUnmatchedNightIn && insPre.Count > 0)
            {
                var tempUsedOuts = new HashSet<DateTime>();
                foreach (var prevIn in insPre.OrderBy(x => x))
                {
                    DateTime matchedOut = outsPre.Where(o => o > prevIn && !tempUsedOuts.Contains(o)).FirstOrDefault();
                    if (matchedOut != default(DateTime))
                    {
                        tempUsedOuts.Add(matchedOut);
                    }
                    else
                    {
                        hasMissingPreviousDayCheckin = true;
                    }
                }
            }
            //Add real out if existed for pairs
            if (hasUnmatchedNightIn || hasMissingPreviousDayCheckin)
            {
                // The earliest out before 12:00 is removed only when it precedes today's first in,
                // or when today has no in. Example: yesterday in 22:00 with no out, today outs
                // 06:05 and 17:00 and in 07:30: 06:05 is removed as yesterday's check-out.
                DateTime earliestOut = outs.OrderBy(o => o).Where(o => o.Hour < 12).FirstOrDefault();

                if (earliestOut != default(DateTime))
                {
                    DateTime firstAllIn = ins.OrderBy(x => x).FirstOrDefault();
                    if (firstAllIn == default(DateTime) || earliestOut < firstAllIn)
                        outs.Remove(earliestOut);
                }
            }

            // An in at 15:00 or later today with no out today takes the next day's earliest out
            // before 12:00. Example: in 21:55 and next-day out 06:02: outs gains 06:02, so the
            // pairing sees an overnight pair. The next day's own calculation then drops 06:02
            // through the previous-day check above.
            bool hasUnmatchedNightIn2 = HasUnmatchedNightIn(ins, outs);
            if (hasUnmatchedNightIn2)
            {
                DateTime fromNextDay = next.Where(x => !x.IsComming && x.CheckDateTime.Hour < 12).Select(x => x.CheckDateTime).OrderBy(x => x).FirstOrDefault();

                if (fromNextDay != default(DateTime))
                {
                    outs.Add(fromNextDay);
                }
            }

            //Trường hợp ca đêm ra giữa ca hoặc sau giờ kết thúc làm việc nếu có ca làm tiếp - check in ca đêm mà lúc 12h mới ra
            if (!hasUnmatchedNightIn2 && ins.Count > 0)
            {
                // Otherwise, every open in here is before 15:00, because the same greedy matching
                // found no open in at or after that hour. Such an in can take the next day's
                // earliest morning out, but only when that out precedes the next day's first in.
                List<DateTime> sortIns = ins.OrderBy(x => x).ToList();
                List<DateTime> sortOuts = outs.OrderBy(x => x).ToList();
                var tempUsedOuts = new HashSet<DateTime>();
                var hasMissingCheckout = false;

                foreach (var inTime in sortIns)
                {
                    var matchedOut = sortOuts.Where(o => o > inTime && !tempUsedOuts.Contains(o)).FirstOrDefault();

                    if (matchedOut != default(DateTime))
                    {
                        tempUsedOuts.Add(matchedOut);
                    }
                    else
                    {
                        hasMissingCheckout = true;
                    }
                }

                if (hasMissingCheckout)
                {
                    List<DateTime> insNext = next.Where(x => x.IsComming).Select(x => x.CheckDateTime).OrderBy(x => x).ToList();
                    List<DateTime> outsNext = next.Where(x => !x.IsComming).Select(x => x.CheckDateTime).OrderBy(x => x).ToList();
                    var earliestOutNextDay = outsNext.Where(o => o.Hour < 12).OrderBy(o => o).FirstOrDefault();
                    if (earliestOutNextDay != default(DateTime))
                    {
                        DateTime firstInNextDay = insNext.OrderBy(x => x).FirstOrDefault();
                        if (firstInNextDay == default(DateTime) || earliestOutNextDay < firstInNextDay)
                        {
                            outs.Add(earliestOutNextDay);
                        }
                    }
                }
            }
            return (ins, outs);
        }
        /// <summary>
        /// Greedily matches ins in ascending order against the earliest unused later out, and
        /// returns true at the first open in at 15:00 or later. Earlier open ins are ignored, and
        /// null or empty ins give false. Example: ins 08:00 and 20:00 with out 17:00: 08:00 takes
        /// 17:00, 20:00 stays open, so the result is true.
        /// </summary>
        private static bool HasUnmatchedNightIn(List<DateTime> ins, List<DateTime> outs)
        {
            if (ins == null || ins.Count == 0) return false;

            var sortedIns = ins.OrderBy(x => x).ToList();
            var sortedOuts = outs != null ? outs.OrderBy(x => x).ToList() : new List<DateTime>();
            var usedOuts = new HashSet<DateTime>();

            foreach (var inTime in sortedIns)
            {
                DateTime matchedOut = sortedOuts.Where(o => o > inTime && !usedOuts.Contains(o)).FirstOrDefault();

                if (matchedOut != default(DateTime))
                {
                    usedOuts.Add(matchedOut);
                }
                else if (inTime.Hour >= 15)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Creates a fresh payroll row with a new ID. CalulationDate is the work date's year and
        /// month as yyyy-MM, and DuocPhepTangCa is true only when duocpheptangca is exactly 1.
        /// Punch, hour, note and credit fields are left to the caller.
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
                CalulationDate = workDate.ToString("yyyy-MM"),
                DuocPhepTangCa = duocpheptangca == 1
            };
        }
        /// <summary>
        /// Returns the time-of-day difference from timeBefore to timeAfter, ignoring dates. On the
        /// last Saturday of timeAfter's month, timeBefore is moved one hour earlier, which adds an
        /// hour. A negative result is treated as crossing midnight: 22:00 to 06:00 gives -16 hours,
        /// then 8. Likewise, 08:00 to 16:00 on a last Saturday gives 9 hours.
        /// </summary>
        public static TimeSpan GetTimeDifferenceHours(DateTime timeBefore, DateTime timeAfter)
        {
            // Lấy phần thời gian của hai đối tượng DateTime
            TimeSpan timeBeforeSpan;

            if (IsLastSaturdayOfMonth(timeAfter))
            {
                timeBeforeSpan = timeAfter.TimeOfDay - timeBefore.AddHours(-1).TimeOfDay;
            }
            else
            {
                timeBeforeSpan = timeAfter.TimeOfDay - timeBefore.TimeOfDay;
            }

            // Xử lý trường hợp thời gian vượt qua nửa đêm
            if (timeBeforeSpan < TimeSpan.Zero)
            {
                timeBeforeSpan = timeBeforeSpan.Add(TimeSpan.FromDays(1));
            }

            return timeBeforeSpan;
        }
        /// <summary>
        /// True only for the last Saturday of the date's month, found by stepping back from the
        /// month's last day. For a month ending on a Monday, that is the date two days earlier.
        /// </summary>
        public static bool IsLastSaturdayOfMonth(DateTime date)
        {
            // Kiểm tra xem ngày hiện tại có phải là thứ 7 không
            if (date.DayOfWeek != DayOfWeek.Saturday)
            {
                return false;
            }

            // Lấy ngày cuối cùng của tháng
            DateTime lastDayOfMonth = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));

            // Duyệt để tìm ngày thứ 7 cuối cùng trong tháng
            while (lastDayOfMonth.DayOfWeek != DayOfWeek.Saturday)
            {
                lastDayOfMonth = lastDayOfMonth.AddDays(-1);
            }

            // Kiểm tra xem ngày hiện tại có phải là thứ 7 cuối cùng trong tháng không
            return date.Date == lastDayOfMonth.Date;
        }
        /// <summary>
        /// Turns actual hours into the day's credit, status and premium-hour buckets. Credit is 1
        /// at or above the shift's nominal hours. It is also 1 on the month's last Saturday when at
        /// most one hour short. Otherwise it is the ratio of actual to nominal hours, with
        /// RowStatus 3. Example: 6 of 8 hours gives 0.75, and 7.2 of 8 on a last Saturday gives 1.
        /// Negative actual hours count as 0.
        /// </summary>
        private void determineWorkingDays(double tongGioTrongCaLamViec, double tongGioLamViecThucTe, DateTime? gioKetThucLamViec, DateTime calFromDate, DateTime gioBaoCongRa, bool isOverTime, view_HRPublicHoliday holidayDate, view_HREmployee employee, out string strNote, out int status, out decimal workingDays, out decimal holiday300Hour, out decimal cn200Hour, out decimal tangca150Hour)
        {
            holiday300Hour = 0;
            cn200Hour = 0;
            tangca150Hour = 0;

            if (tongGioLamViecThucTe < 0)
            {
                tongGioLamViecThucTe = 0;
            }

            if (tongGioLamViecThucTe >= tongGioTrongCaLamViec)
            {
                strNote = "";
                workingDays = 1; // 100%
                status = 0;
            }
            else if (IsLastSaturdayOfMonth(calFromDate) && tongGioLamViecThucTe >= (tongGioTrongCaLamViec - 1))
            {
                strNote = "Ngày thứ 7 cuối cùng trong tháng";
                workingDays = 1; // 100%
                status = 0;
            }
            else
            {
                strNote = "Không đủ ngày";
                workingDays = decimal.Parse((tongGioLamViecThucTe / tongGioTrongCaLamViec).ToString());
                status = 3; // Màu vàng
            }

            // The buckets are exclusive. An applicable holiday puts all actual hours into
            // holiday300Hour and takes its name as the note, keeping credit and status from above.
            // A Sunday clears the note and either puts all hours into cn200Hour (setting exactly 1
            // or registered overtime) or drops the credit to 0.
            if (holidayDate != null)
            {
                strNote = holidayDate.HolidayName;
                holiday300Hour = decimal.Parse(tongGioLamViecThucTe.ToString());
            }
            else if (calFromDate.DayOfWeek == DayOfWeek.Sunday)
            {
                strNote = "";
                if (employee.DuocPhepTangCa == 1 || isOverTime == true)
                {
                    // Chủ nhật kiểm tra tăng ca
                    cn200Hour = decimal.Parse(tongGioLamViecThucTe.ToString());
                }
                else
                {
                    // Chủ nhật không được tăng ca thì không tính công
                    workingDays = 0;
                }
            }
            else
            {
                // Weekday overtime is the first pair's out time of day past the shift's end time
                // of day, floored at 0. Example: end 17:00 and out 18:30 give 1.5 hours. Hours
                // from later pairs don't enter this value.
                if (employee.DuocPhepTangCa == 1 || isOverTime == true)
                {
                    // Những ngày bình thường kiểm tra tăng ca
                    TimeSpan difference = gioBaoCongRa.TimeOfDay - DateTime.Parse(gioKetThucLamViec.ToString()).TimeOfDay;
                    double differenceInHours = difference.TotalHours > 0 ? difference.TotalHours : 0;
                    tangca150Hour = (decimal)differenceInHours;
                }
            }
        }
        #endregion ====== PAYROLLTIME ======

        #region ====== HR Employee ======
        /// <summary>
        /// Loads employees from the employee view for a comma-separated GUID list built by
        /// ToEmployeeIdList. An empty list matches nothing, and a malformed ID throws before the
        /// query runs.
        /// </summary>
        public async Task<List<view_HREmployee>> GetHREmployeeList(string employeeIds)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, "WHERE EmployeeID IN (" + ToEmployeeIdList(employeeIds) + ")");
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
        #endregion

        #region Tool

        /// <summary>
        /// Tính toán thời gian sớm trễ giờ làm việc dựa vào thời gian check in out
        /// <paramref name="caLam">Ca làm việc mặc định</paramref>
        /// <paramref name="dateIn">Giờ check in trong ngày</paramref>
        /// <paramref name="dateOut">Giờ check out trong ngày</paramref>
        /// <paramref name="tre">Tổng phút đến trễ so với giờ vào làm việc trong ca</paramref>
        /// <paramref name="som">Tổng phút về sớm so với giờ kết thúc làm việc trong ca</paramref>
        /// <paramref name="tongGio">Tổng số giờ làm việc trong ca = Giờ OUT - Giờ IN</paramref>
        /// <paramref name="ca">Tên ca làm việc ("V" khi không có giờ check in out)</paramref>
        /// </summary>
        private void calculateWorkingTime(DateTime dateIn, DateTime dateOut, HRWorkShift caLam, out double tre, out double som, out decimal tongGio, out string ca)
        {
            tre = 0;
            som = 0;
            tongGio = 0m;
            ca = "V";

            if (dateIn != DateTime.MinValue && dateOut != DateTime.MinValue)
            {
                // Late minutes compare only times of day against GioVaoLamViec, and early minutes
                // compare GioKetThucLamViec against the out time of day; both are floored at 0.
                // Total hours use the full timestamps and are made positive. Example: on a
                // 08:00–17:00 shift, in 08:12 and out 16:50 give tre 12, som 10 and about 8.63
                // hours.
                TimeSpan timeVao = dateIn.TimeOfDay - caLam.GioVaoLamViec.GetValueOrDefault().TimeOfDay;
                TimeSpan timeRa = caLam.GioKetThucLamViec.GetValueOrDefault().TimeOfDay - dateOut.TimeOfDay;
                TimeSpan timeLamViec = dateOut - dateIn;

                tre = timeVao.TotalMinutes > 0 ? timeVao.TotalMinutes : 0;
                som = timeRa.TotalMinutes > 0 ? timeRa.TotalMinutes : 0;
                tongGio = (decimal)timeLamViec.TotalHours > 0 ? (decimal)timeLamViec.TotalHours : (decimal)timeLamViec.TotalHours * -1;
                ca = caLam.TenCaLamViec;
            }
        }
        #endregion

        #region # Add Check In Out
        // For view: bang diem danh
        public async Task<List<view_HRCheckInOut>> GetListCheckInOut(Guid employeeId, DateTime NgayChamCong)
        {
            // Returns one employee's punches for the whole calendar day of NgayChamCong, ordered
            // by time. Soft-deleted punches are excluded, and no machine filter applies.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strFromDate = string.Format("{0:yyyy-MM-dd} 00:00:00", NgayChamCong);
                string strToDate = string.Format("{0:yyyy-MM-dd} 23:59:59", NgayChamCong);
                List<view_HRCheckInOut> listCheckInOutAll = dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema, "WHERE (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID AND CheckDateTime>='" + strFromDate + "' AND CheckDateTime<='" + strToDate + "' ORDER BY CheckDateTime", new object[] { "@EmployeeID", employeeId });
                return listCheckInOutAll;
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
        /// <summary>
        /// Same query over whole days from fromDate through toDate; the time parts of both
        /// arguments are ignored.
        /// </summary>
        async public Task<List<view_HRCheckInOut>> GetListCheckInOutByDate(Guid employeeId, DateTime fromDate, DateTime toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strFromDate = string.Format("{0:yyyy-MM-dd}", fromDate);
                string strToDate = string.Format("{0:yyyy-MM-dd}", toDate);
                List<view_HRCheckInOut> listCheckInOutAll = dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema, "WHERE (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID AND CheckDateTime>='" + strFromDate + " 00:00:00' AND CheckDateTime<='" + strToDate + " 23:59:59' ORDER BY CheckDateTime", new object[] { "@EmployeeID", employeeId });
                return listCheckInOutAll;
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
        /// <summary>
        /// Adds a manual punch and its audit entry in one commit. The punch gets CheckType 1 and
        /// IsDelete false. The history entry gets Action 1, with the same timestamp as both before
        /// and after value.
        /// </summary>
        public void AddCheckInOut(DateTime ngayCham, int code, int ccCode, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var timeCrtUpd = dc.CurrentTime();

                var item = new HRCheckInOut();
                item.Id = Guid.NewGuid();
                item.CCCode = ccCode;
                item.CheckDateTime = ngayCham;
                item.MachineCode = code;
                item.IsDelete = false;
                item.CheckType = 1;
                dc.HRcheckinout.InsertOnSubmit(ConnectionData.Schema, item);

                var history = new HRCheckInOutHistory();
                history.Id = Guid.NewGuid();
                history.FK_CheckInOut = item.Id;
                history.Action = 1; // 1: Create, 0:Update, -1:Delete
                history.AccountUser = userId;
                history.ActionDate = timeCrtUpd;
                history.BeforeValue = ngayCham;
                history.AfterValue = ngayCham;
                dc.HRcheckinouthistory.InsertOnSubmit(ConnectionData.Schema, history);

                dc.SubmitChanges();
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
        /// <summary>
        /// Moves an existing punch to a new time. The history entry records the old and new
        /// timestamps with Action 0, and the punch gets CheckType 2. An unknown ID changes nothing,
        /// though SubmitChanges still runs.
        /// </summary>
        public void UpdateCheckInOut(DateTime ngayUpdate, Guid checkInOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var timeCrtUpd = dc.CurrentTime();

                var item = dc.HRcheckinout.GetObject(ConnectionData.Schema, checkInOutId);
                if (item != null)
                {
                    var history = new HRCheckInOutHistory();
                    history.Id = Guid.NewGuid();
                    history.FK_CheckInOut = item.Id;
                    history.Action = 0; // 1: Create, 0:Update, -1:Delete
                    history.AccountUser = userId;
                    history.ActionDate = timeCrtUpd;
                    history.BeforeValue = item.CheckDateTime;
                    history.AfterValue = ngayUpdate;
                    dc.HRcheckinouthistory.InsertOnSubmit(ConnectionData.Schema, history);

                    item.CheckDateTime = ngayUpdate;
                    item.CheckType = 2;

                    dc.HRcheckinout.Update(ConnectionData.Schema, item);
                }
                dc.SubmitChanges();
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
        /// <summary>
        /// Soft delete: IsDelete true keeps the row, while the punch queries in this class and
        /// SmoothData skip it. The history entry (Action -1) records the timestamp before deletion.
        /// </summary>
        public void DeleteCheckInOut(Guid checkInOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var timeCrtUpd = dc.CurrentTime();

                var item = dc.HRcheckinout.GetObject(ConnectionData.Schema, checkInOutId);
                if (item != null)
                {
                    var history = new HRCheckInOutHistory();
                    history.Id = Guid.NewGuid();
                    history.FK_CheckInOut = item.Id;
                    history.Action = -1; // 1: Create, 0:Update, -1:Delete
                    history.AccountUser = userId;
                    history.ActionDate = timeCrtUpd;
                    history.BeforeValue = item.CheckDateTime;
                    history.BeforeValue = item.CheckDateTime;
                    dc.HRcheckinouthistory.InsertOnSubmit(ConnectionData.Schema, history);

                    item.IsDelete = true;

                    dc.HRcheckinout.Update(ConnectionData.Schema, item);
                }

                dc.SubmitChanges();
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
        /// <summary>
        /// Audit entries whose ActionDate falls on whole days from fromDate through toDate, newest
        /// first, covering all accounts.
        /// </summary>
        async public Task<List<view_HRCheckInOutHistory>> GetHistoryCheckInOut(DateTime fromDate, DateTime toDate, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strFromDate = string.Format("{0:yyyy-MM-dd}", fromDate);
                string strToDate = string.Format("{0:yyyy-MM-dd}", toDate);
                string conditionSQL = "WHERE ActionDate>='" + strFromDate + " 00:00:00' AND ActionDate<='" + strToDate + " 23:59:59' ORDER BY ActionDate DESC";
                return dc.VIewhrcheckinouthistory.GetListObject(ConnectionData.Schema, conditionSQL);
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
        /// <summary>
        /// Returns punches for a comma-separated list of employee GUIDs, optionally limited to the
        /// active machines in machineList, ordered by employee code and time. Here the machines'
        /// MachineCode values form the filter. As in CalculateDailyWork, an empty or unmatched
        /// machine list means no filter.
        /// </summary>
        async public Task<List<view_HRCheckInOut>> GetListCheckInOutByDate(string lsEmployeeId, DateTime fromDate, DateTime toDate, string machineList)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string machineCondition = string.Empty;
                List<object> conditionParams = new List<object>();
                if (!string.IsNullOrEmpty(machineList))
                {
                    List<object> machineParams = new List<object>();
                    string machineIds = AddInParameters(SplitIdList(machineList), "MachineID", machineParams);
                    List<HRTimekeepingMachine> lsMachine = dc.HRtimekeepingmachine.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND MachineID IN (" + machineIds + ")", machineParams.ToArray());
                    if (lsMachine != null && lsMachine.Count > 0)
                    {
                        string machineCodes = AddInParameters(lsMachine.Select(x => Convert.ToString(x.MachineCode)), "MachineCode", conditionParams);
                        machineCondition = "MachineCode IN (" + machineCodes + ") AND";
                    }
                }
                string strFromDate = string.Format("{0:yyyy-MM-dd}", fromDate);
                string strToDate = string.Format("{0:yyyy-MM-dd}", toDate);
                string conditionSQL = "WHERE " + machineCondition + " (IsDelete IS NULL OR IsDelete=0) AND EmployeeID IN (" + ToEmployeeIdList(lsEmployeeId) + ") AND CheckDateTime>='" + strFromDate + " 00:00:00' AND CheckDateTime<='" + strToDate + " 23:59:59' ORDER BY EmployeeCode, CheckDateTime";
                return dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema, conditionSQL, conditionParams.ToArray());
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
        /// <summary>
        /// Overwrites the punch pairs of one row and sets ManualEdit, which keeps the row from
        /// CalculateDailyWork's delete step and per-day rewrite. An argument equal to
        /// DateTime.MinValue leaves that field unchanged. Null differs from MinValue, so passing
        /// null clears the field. Unknown IDs change nothing.
        /// </summary>
        public async Task UpdatePayrollTime(Guid payrolltimeId, DateTime? inw1, DateTime? outw1, DateTime? inw2, DateTime? outw2, DateTime? inw3, DateTime? outw3, string userid)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var item = dc.HRpayrolltime.GetObject(ConnectionData.Schema, payrolltimeId);
                if (item != null)
                {
                    if (inw1 != DateTime.MinValue)
                    {
                        item.InW1 = inw1;
                    }
                    if (outw1 != DateTime.MinValue)
                    {
                        item.OutW1 = outw1;
                    }
                    if (inw2 != DateTime.MinValue)
                    {
                        item.InW2 = inw2;
                    }
                    if (outw2 != DateTime.MinValue)
                    {
                        item.OutW2 = outw2;
                    }
                    if (inw3 != DateTime.MinValue)
                    {
                        item.InW3 = inw3;
                    }
                    if (outw3 != DateTime.MinValue)
                    {
                        item.OutW3 = outw3;
                    }

                    item.ManualEdit = true;
                    item.LastModifyUser = userid;
                    item.LastModifyDate = dc.CurrentTime();
                    dc.HRpayrolltime.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                }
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

        /// <summary>
        /// Overwrites one row's computed summary (credit, late and early minutes, hours, overtime)
        /// and sets ManualEdit. Null arguments clear the nullable fields.
        /// </summary>
        public async Task UpdatePayrollTime2(Guid payrolltimeId, decimal working, int? tre, int? som, decimal? tonggio, decimal? overtime, string userid)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var item = dc.HRpayrolltime.GetObject(ConnectionData.Schema, payrolltimeId);
                if (item != null)
                {
                    item.WorkingDays = working;
                    item.Tre = tre;
                    item.Som = som;
                    item.TongGio = tonggio;
                    item.OvertimeHours = overtime;

                    item.ManualEdit = true;
                    item.LastModifyUser = userid;
                    item.LastModifyDate = dc.CurrentTime();
                    dc.HRpayrolltime.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                }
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
        /// <summary>
        /// Returns the original-punch view rows for the given employees over whole days from
        /// fromDate to toDate. Dates without a row are padded with empty rows carrying the
        /// employee's details, and the result is sorted by sub-department, employee code and date.
        /// Employees with no row at all in the range get no padding.
        /// </summary>
        public async Task<List<view_HRCheckOriginalDataInOut>> GetCheckOriginalDataInOut(string employeeIds, DateTime fromDate, DateTime toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            List<view_HRCheckOriginalDataInOut> lsDulieuchotCongfull = new List<view_HRCheckOriginalDataInOut>();
            try
            {
                dc.Open();

                string employeeIdList = ToEmployeeIdList(employeeIds);
                List<view_HREmployee> lsEmployee = dc.VIewhremployee.GetListObject(ConnectionData.Schema, "WHERE EmployeeID IN (" + employeeIdList + ")");
                // Lấy dữ liệu check in out
                var condition = "WHERE EmployeeID IN (" + employeeIdList + ") AND WorkDate BETWEEN @FromDate AND @ToDate ORDER BY SubDepartmentName, EmployeeCode, WorkDate";
                List<view_HRCheckOriginalDataInOut> lsDulieuchotCong = dc.VIewhrcheckoriginaldatainout.GetListObject(ConnectionData.Schema, condition, new object[] { "@FromDate", fromDate.Date, "@ToDate", toDate.Date });
                // lsDulieuchotCongfull refers to the same list as the query result, so padding
                // rows are appended to it. The per-employee filter below is a separate list, so
                // added rows do not affect its date checks.
                lsDulieuchotCongfull = lsDulieuchotCong;

                foreach (var emp in lsEmployee)
                {
                    List<view_HRCheckOriginalDataInOut> lsDulieuchotCongemp = lsDulieuchotCong.Where(x => x.EmployeeID == emp.EmployeeID).ToList();
                    if (lsDulieuchotCongemp != null && lsDulieuchotCongemp.Count > 0)
                    {
                        DateTime startDate = fromDate.Date;
                        while (startDate <= toDate.Date)
                        {
                            List<view_HRCheckOriginalDataInOut> lsDulieuchotCongemp2 = lsDulieuchotCongemp.Where(y => y.WorkDate == startDate).ToList();
                            if ((lsDulieuchotCongemp2 == null) || (lsDulieuchotCongemp2 != null && lsDulieuchotCongemp2.Count == 0))
                            {
                                view_HRCheckOriginalDataInOut emptydulieu = new view_HRCheckOriginalDataInOut();
                                emptydulieu.EmployeeID = emp.EmployeeID;
                                emptydulieu.ShortCode = emp.ShortCode;
                                emptydulieu.EmployeeCode = emp.EmployeeCode;
                                emptydulieu.EmployeeName = emp.EmployeeName;
                                emptydulieu.CCCode = emp.CCCode.GetValueOrDefault();
                                emptydulieu.SubDepartmentName = emp.SubDepartmentName;
                                emptydulieu.WorkDate = startDate;
                                lsDulieuchotCongfull.Add(emptydulieu);
                            }
                            startDate = startDate.AddDays(1);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }

            return lsDulieuchotCongfull.OrderBy(a => a.SubDepartmentName).ThenBy(x => x.EmployeeCode).ThenBy(y => y.WorkDate).ToList();
        }
        /// <summary>
        /// Collapses bursts of punches. Soft-deleted entries are dropped and the rest sorted. A
        /// punch less than 30 minutes after the previous one joins its cluster, and PickFromCluster
        /// keeps one punch per cluster. Because of chaining, a cluster can span more than 30
        /// minutes: 08:00, 08:20 and 08:40 form one cluster.
        /// </summary>
        public static List<view_HRCheckInOut> SmoothData(List<view_HRCheckInOut> inputData)
        {
            if (inputData == null || inputData.Count == 0)
            {
                return new List<view_HRCheckInOut>();
            }

            // Sắp xếp fix gần nhau thì lấy record mới nhất
            var sortedData = inputData.Where(x => x.IsDelete != true).OrderBy(x => x.CheckDateTime).ToList();
            var fixedData = new List<view_HRCheckInOut>();
            List<view_HRCheckInOut> cluster = new List<view_HRCheckInOut>();

            // Thuật toán gom và đẩy
            for (int i = 0; i < sortedData.Count; i++)
            {
                view_HRCheckInOut current = sortedData[i];

                if (cluster.Count == 0)
                {
                    cluster.Add(current);
                }
                else
                {
                    view_HRCheckInOut last = cluster.Last();
                    double gap = (current.CheckDateTime - last.CheckDateTime).TotalMinutes;

                    // Example: 07:58 in, 08:05 in and 08:20 out form one mixed cluster. The next
                    // punch, a 12:00 out, closes it, and PickFromCluster keeps the 07:58 in.
                    if (gap < 30)
                    {
                        cluster.Add(current);

                    }
                    else
                    {
                        view_HRCheckInOut next = current;
                        fixedData.Add(PickFromCluster(cluster, next, 30));

                        cluster.Clear();
                        cluster.Add(current);
                    }
                }
            }

            if (cluster.Count > 0)
            {
                fixedData.Add(PickFromCluster(cluster, null, 30));
            }

            return fixedData;
        }
        /// <summary>
        /// Picks a cluster's representative: a cluster of only ins keeps the earliest in, and one
        /// of only outs keeps the latest out. A mixed cluster keeps its earliest in when the next
        /// punch is an out at least minGapMinutes later. Otherwise, including for the final
        /// cluster, it keeps its latest out.
        /// </summary>
        private static view_HRCheckInOut PickFromCluster(List<view_HRCheckInOut> cluster, view_HRCheckInOut nextItem, int minGapMinutes)
        {
            // In or Out
            bool hasIn = cluster.Any(x => x.IsComming);
            bool hasOut = cluster.Any(x => !x.IsComming);

            if (hasIn && !hasOut)
            {
                return cluster.First(x => x.IsComming);
            }

            if (!hasIn && hasOut)
            {
                return cluster.Last(x => !x.IsComming);
            }

            // In SmoothData, the next punch is always at least 30 minutes after the cluster, so
            // for mixed clusters only its direction decides.
            if (nextItem != null && !nextItem.IsComming)
            {
                var lastChecktimeInCluster = cluster.Last().CheckDateTime;
                if ((nextItem.CheckDateTime - lastChecktimeInCluster).TotalMinutes >= minGapMinutes)
                {
                    return cluster.First(x => x.IsComming);
                }
            }
            return cluster.Last(x => !x.IsComming);
        }

        #endregion

        /// <summary>
        /// Writes leave rows for requests with Status 3 and ProcessType 0 or 1; other requests are
        /// ignored. Each leave day gets zero working days. AdditionalDays is 1 when paid, 0.5 when
        /// paid and half-day, else 0. Non-Sunday days get RowStatus 1 and a note of leave type and
        /// reason, while Sundays get RowStatus 0 and no additional day. Existing rows are updated
        /// without checking ManualEdit.
        /// </summary>
        private void ProcessLeaveRequest(IDataContext dc, List<view_HRLeaveRequest> request, view_HREmployee employee, string userId)
        {
            foreach (var item in request)
            {
                if (item.ProcessType == 0 || item.ProcessType == 1)
                {
                    if (item.Status == 3) // 3: Đã duyệt
                    {
                        // A request that starts and ends on the same date is handled once; longer
                        // requests go through the day walk in the else branch.
                        if (item.EndDate.Date == item.StartDate.Date)
                        {
                            var payrollItem = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", new object[]
                               {
                                    "@EmployeeID", employee.EmployeeID, "@WorkDate", item.StartDate.Date
                               });
                            if (payrollItem == null)
                            {
                                var insItem = SetInfoItemPayrollTime(employee.EmployeeID, item.StartDate.Date, 1, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? 0);
                                if (!item.HaftDate)
                                {
                                    insItem.AdditionalDays = (decimal)(item.IsPaid == true ? 1 : 0);
                                }
                                else
                                {
                                    insItem.AdditionalDays = item.IsPaid == true ? 0.5m : decimal.Zero;
                                }
                                insItem.WorkingDays = 0;

                                if (item.StartDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                {
                                    insItem.RowStatus = 1;
                                    insItem.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                }
                                else
                                {
                                    insItem.AdditionalDays = 0;
                                    insItem.RowStatus = 0;
                                }

                                insItem.CreateUser = userId;
                                insItem.CreatedDate = dc.CurrentTime();
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, insItem);
                            }
                            else if (payrollItem != null)
                            {
                                var c = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", new object[] { "@PayrollTimeID", payrollItem.PayrollTimeID });
                                if (c != null)
                                {
                                    if (!item.HaftDate)
                                    {
                                        c.AdditionalDays = (decimal)(item.IsPaid == true ? 1 : 0);
                                    }
                                    else
                                    {
                                        c.AdditionalDays = item.IsPaid == true ? 0.5m : decimal.Zero;
                                    }
                                    c.WorkingDays = 0;
                                    c.RowStatus = 1;
                                    if (item.StartDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                    {
                                        c.RowStatus = 1;
                                        c.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                    }
                                    else
                                    {
                                        c.AdditionalDays = 0;
                                        c.RowStatus = 0;
                                    }
                                    c.CreateUser = userId;
                                    c.CreatedDate = dc.CurrentTime();
                                    dc.HRpayrolltime.Update(ConnectionData.Schema, c);
                                }
                            }
                        }
                        else
                        {
                            // leaveStartDate keeps StartDate's time part, but comparisons use
                            // .Date, so the walk covers each date from StartDate through EndDate
                            // inclusive.
                            DateTime leaveStartDate = item.StartDate;
                            while (leaveStartDate.Date <= item.EndDate.Date)
                            {
                                var payrollItem = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", new object[]
                                    {
                                        "@EmployeeID", employee.EmployeeID, "@WorkDate", leaveStartDate.Date
                                    });
                                if (payrollItem == null)
                                {
                                    var insItem = SetInfoItemPayrollTime(employee.EmployeeID, leaveStartDate.Date, 1, userId, dc.CurrentTime(), employee.DuocPhepTangCa ?? 0);
                                    if (!item.HaftDate)
                                    {
                                        insItem.AdditionalDays = (decimal)(item.IsPaid == true ? 1 : 0);
                                    }
                                    else
                                    {
                                        insItem.AdditionalDays = item.IsPaid == true ? 0.5m : decimal.Zero;
                                    }
                                    insItem.WorkingDays = 0;

                                    if (leaveStartDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                    {
                                        insItem.RowStatus = 1;
                                        insItem.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                    }
                                    else
                                    {
                                        insItem.AdditionalDays = 0;
                                        insItem.RowStatus = 0;
                                    }

                                    dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, insItem);
                                }
                                else if (payrollItem != null)
                                {
                                    var c = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", new object[] { "@PayrollTimeID", payrollItem.PayrollTimeID });
                                    if (c != null)
                                    {
                                        if (!item.HaftDate)
                                        {
                                            c.AdditionalDays = (decimal)(item.IsPaid == true ? 1 : 0);
                                        }
                                        else
                                        {
                                            c.AdditionalDays = item.IsPaid == true ? 0.5m : decimal.Zero;
                                        }
                                        c.WorkingDays = 0;
                                        c.CreateUser = userId;
                                        c.CreatedDate = dc.CurrentTime();
                                        if (leaveStartDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                        {
                                            c.RowStatus = 1;
                                            c.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                        }
                                        else
                                        {
                                            c.AdditionalDays = 0;
                                            c.RowStatus = 0;
                                        }
                                        dc.HRpayrolltime.Update(ConnectionData.Schema, c);
                                    }
                                }
                                leaveStartDate = leaveStartDate.AddDays(1);
                            }
                        }
                    }
                }
            }
        }
    }
}
