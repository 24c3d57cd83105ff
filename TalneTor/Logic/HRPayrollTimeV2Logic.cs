using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Every query in this class takes its connection string and schema from ConnectionData, which
    /// is handed to the base constructor.
    /// </summary>
    public class HRPayrollTimeV2Logic : BaseLogic
    {
        public HRPayrollTimeV2Logic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns the employee's view_HRPayrollTime rows between fromDate and toDate after
        /// recomputing them, except in exemption mode, which returns an empty list. machineList is
        /// a comma-separated list of MachineID values that narrows which punches count, and userId
        /// is stamped as CreateUser on rows it writes.
        /// </summary>
        public async Task<List<view_HRPayrollTime>> CalculateDailyWork(view_HREmployee employee, DateTime fromDate, DateTime toDate, string userId, string machineList)
        {
            // A null employee short-circuits to an empty list before any connection is opened.
            if (employee == null)
            {
                return new List<view_HRPayrollTime>();
            }

            // One data context serves every query and write in this method, including those made
            // inside ProcessLeaveRequest; inserts and updates are queued and only saved by
            // SubmitChanges, and the finally block closes it on every path.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            string employeeIds = string.Empty;
            try
            {
                dc.Open();
                // The id is stored with a trailing "','" so the final query can strip the last
                // three characters and wrap the rest in quotes: for id X the text becomes "X','",
                // Remove(Length - 3) gives "X", and the filter reads IN ('X').
                employeeIds += employee.EmployeeID + "','";
                // The two bounds cover whole days, so a toDate carrying an afternoon time still
                // includes punches up to 23:59:59 of that day.
                string fromDateStr = $"{fromDate:yyyy-MM-dd 00:00:00}";
                string toDateStr = $"{toDate:yyyy-MM-dd 23:59:59}";

                // Reset for each day in the per-day loop from that day's approved overtime
                // registration; it starts false so nothing before that loop sees a stale value.
                bool hasOvertimeRegistration = false;

                // A non-null result switches the method into exemption mode: every day of each
                // touched month gets a row if it has none, and the method returns before any punch
                // is scored.
                view_HRAbsenceList absenceInfo = dc.VIewhrabsencelist.GetObject(ConnectionData.Schema,
                    "WHERE A.Inactive=0 AND FK_EmployeeId=@FK_EmployeeId", "@FK_EmployeeId", employee.EmployeeID);

                string machineCodeFilter = string.Empty;
                // The machine filter is built only when machineList is non-empty and at least one
                // active machine matches; otherwise the punch query runs without a machine
                // condition.
                if (!string.IsNullOrEmpty(machineList))
                {
                    List<HRTimekeepingMachine> machines = dc.HRtimekeepingmachine.GetListObject(ConnectionData.Schema,
                            "WHERE Inactive=0 AND MachineID IN (" + ToSqlInList(machineList) + ")");
                    if (machines != null && machines.Count > 0)
                    {
                        // The view's MachineCode is matched against the machines' ShortCode
                        // values. For short codes 5 and 7 the fragment is "MachineCode IN ('5',
                        // '7') AND", which is placed directly before the deleted-flag test in the
                        // WHERE clause.
                        string machineCodes = string.Join(", ", machines.Select(x => SqlQuote(Convert.ToString(x.ShortCode))));
                        machineCodeFilter = $"MachineCode IN ({machineCodes}) AND";
                    }
                }
                // Deleted punches are excluded and the list is ordered by time. Later steps take
                // its Min and Max for the scoring range, filter it per month and per day, and look
                // up machine codes by exact timestamp.
                List<view_HRCheckInOut> checkInOuts = dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema,
                    $"WHERE {machineCodeFilter} (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID " +
                    $"AND CheckDateTime>='{fromDateStr}' AND CheckDateTime<='{toDateStr}' ORDER BY CheckDateTime", "@EmployeeID", employee.EmployeeID);

                HRWorkShiftMaster workShiftMaster = null;
                List<HRWorkShift> workShift = new List<HRWorkShift>();

                workShiftMaster = dc.HRworkshiftmaster.GetObject(ConnectionData.Schema,
                        "WHERE Id=@Id", "@Id", employee.WorkshiftMaster.GetValueOrDefault());

                // A missing shift master stops the whole calculation; the message is rethrown by
                // the outer catch as a new Exception carrying only this text.
                if (workShiftMaster == null)
                {
                    throw new Exception(employee.EmployeeCode + " - " + employee.EmployeeName + " thuộc bộ phận " + employee.SubDepartmentName + " Chưa có cài đặt ca làm việc!");
                }

                //lấy thông tin ca làm việc trong ngày
                workShift = dc.HRworkshift.GetListObject(ConnectionData.Schema,
                        "WHERE Id IN (" + ToSqlInList(workShiftMaster.WorkShiftDetail) + ")");

                // Only requests whose StartDate or EndDate falls inside the range are loaded, with
                // status Approved or RageIn; ProcessLeaveRequest later acts only on RageIn
                // requests of ProcessType 0 or 1.
                List<view_HRLeaveRequest> leaveRequest = dc.VIewhrleaverequest.GetListObject(ConnectionData.Schema,
                        "WHERE ((StartDate BETWEEN '" + fromDateStr
                        + "' AND '" + toDateStr + "') OR (EndDate BETWEEN '" + fromDateStr + "' AND '" + toDateStr + "'))" +
                        " AND FK_EmployeeID=@FK_EmployeeID AND Inactive<>1 AND (Status=@Status OR Status=@StatusNS)", "@FK_EmployeeID", employee.EmployeeID, "@Status", (int)Status.Approved, "@StatusNS", (int)Status.RageIn);

                #region Tạo miễn chấm công

                // Both cursors are shared by the regions below. The exemption loop and the
                // month-edge loop each move beforeDateRecord forward by whole months, so their
                // order matters, and the per-day region uses its own cursor instead.
                DateTime beforeDateRecord = fromDate.Date;
                DateTime afterDateRecord = toDate.Date;
                if (absenceInfo != null)
                {
                    // Walks month by month and fills every day from the 1st to the last day of
                    // each month, including days outside fromDate..toDate. For a range from the
                    // 15th of one month to the 10th of the next, both full months are visited.
                    while (beforeDateRecord <= afterDateRecord)
                    {
                        DateTime firstMonth = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).Date;
                        // One month is added to the 1st, one second is taken away and the time is
                        // dropped, which yields midnight of the month's last day; the inner loop
                        // includes that day.
                        DateTime lastMonth = firstMonth.AddMonths(1).AddSeconds(-1).Date;
                        while (firstMonth <= lastMonth)
                        {
                            var payrollTimeInfoByDate = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema,
                                    "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", firstMonth);


                            // Days that already have a row are left untouched in exemption mode.
                            if (payrollTimeInfoByDate == null)
                            {
                                HRPayrollTime itemPayrollTime = SetInfoItemPayrollTime(employee.EmployeeID, firstMonth, 0, userId,
                                        dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault(0));
                                string nameWorkDay = "";
                                decimal workingDay = 0;

                                // An exempt day defaults to one working day; the holiday and
                                // Sunday checks below may override it.
                                nameWorkDay = "Miễn chấm công";
                                workingDay = 1;
                                //Kiểm tra ngày lễ hoặc chủ nhật
                                var holidayDate = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema,
                                                   "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate", "@StartDate", firstMonth.ToString("MM-dd"));
                                // The holiday table is matched only on month and day, and the
                                // earliest StartDate wins when several rows share that month-day.
                                if (holidayDate != null)
                                {
                                    // A holiday row applies when IsLoop is set, which makes it
                                    // apply in any year since the lookup ignores the year, or when
                                    // its StartDate equals this exact day.
                                    if (holidayDate.IsLoop || firstMonth == holidayDate.StartDate)
                                    {
                                        nameWorkDay = holidayDate.HolidayName;
                                        workingDay = holidayDate.IsPaid ? 1 : 0;
                                    }
                                }
                                // Sunday is checked last, so it overrides a holiday on the same
                                // day and leaves zero working days and an empty note.
                                if (firstMonth.DayOfWeek == DayOfWeek.Sunday)
                                {
                                    nameWorkDay = "";
                                    workingDay = 0;
                                }

                                itemPayrollTime.Note = nameWorkDay;
                                itemPayrollTime.WorkingDays = workingDay;
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemPayrollTime);
                            }
                            firstMonth = firstMonth.AddDays(1);
                        }
                        // Steps to the first day of the next month, so every touched month is
                        // visited.
                        beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                    }
                }
                #endregion
                #region Chấm miễn công
                // Exemption mode ends here: queued rows are saved and an empty list is returned
                // rather than the stored rows.
                if (absenceInfo != null)
                {
                    dc.SubmitChanges();
                    return new List<view_HRPayrollTime>();
                }

                // Runs only when no punches are left after filtering; beforeDateRecord is still
                // fromDate's date here because the exemption loop ran only for a non-null
                // absenceInfo.
                if (!(checkInOuts != null && checkInOuts.Count > 0))
                {
                    try
                    {
                        while (beforeDateRecord <= afterDateRecord)
                        {

                            // A leave starting on the cursor day is written through
                            // ProcessLeaveRequest and no placeholder is made for that day; the
                            // cursor still moves on by a single day, unlike the later loops, which
                            // skip the whole leave span.
                            List<view_HRLeaveRequest> itemLeaveRequest = leaveRequest.Where(u => u.StartDate.Date == beforeDateRecord.Date).ToList();

                            if (itemLeaveRequest.Count > 0)
                            {

                                ProcessLeaveRequest(dc, itemLeaveRequest, employee, userId);
                            }
                            else
                            {
                                // Reads the table row, not the view, so an existing row can be
                                // updated in place.
                                var payrollTime = dc.HRpayrolltime.GetObject(ConnectionData.Schema,
                                "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", beforeDateRecord.Date);
                                if (payrollTime == null)
                                {
                                    // A new placeholder row is NotApproved with zero working days,
                                    // and its overtime flag is false whatever the employee's
                                    // setting.
                                    HRPayrollTime itemPayrollTime = new HRPayrollTime();
                                    itemPayrollTime.PayrollTimeID = Guid.NewGuid();
                                    itemPayrollTime.FK_EmployeeID = employee.EmployeeID;
                                    itemPayrollTime.WorkDate = beforeDateRecord.Date;
                                    itemPayrollTime.RowStatus = (int)IRowStatus.NotApproved;
                                    itemPayrollTime.Note = "Thiếu dữ liệu chấm công";
                                    itemPayrollTime.WorkingDays = 0;
                                    itemPayrollTime.DuocPhepTangCa = false;
                                    itemPayrollTime.CalulationDate = beforeDateRecord.ToString("yyyy-MM");
                                    itemPayrollTime.CreateUser = userId;
                                    itemPayrollTime.CreatedDate = dc.CurrentTime();
                                    dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemPayrollTime);
                                }
                                else
                                {
                                    // Hand-edited rows and Approved rows keep their values; any
                                    // other existing row has its times, hours, shift, overtime and
                                    // additional days cleared and its working days set to zero.
                                    if (payrollTime.ManualEdit == false)
                                    {
                                        if (payrollTime.RowStatus != (int)IRowStatus.Approved)
                                        {
                                            payrollTime.RowStatus = (int)IRowStatus.NotApproved;
                                            payrollTime.Note = "Không có dữ liệu chấm công";
                                            payrollTime.WorkingDays = 0;
                                            payrollTime.OvertimeHours = null;
                                            payrollTime.AdditionalDays = null;
                                            payrollTime.InW1 = null;
                                            payrollTime.OutW1 = null;
                                            payrollTime.InW2 = null;
                                            payrollTime.OutW2 = null;
                                            payrollTime.InW3 = null;
                                            payrollTime.OutW3 = null;
                                            payrollTime.TangCa150Hour = 0;
                                            payrollTime.CN200Hour = 0;
                                            payrollTime.Holiday300Hour = 0;
                                            payrollTime.Som = 0;
                                            payrollTime.Tre = 0;
                                            payrollTime.TongGio = 0;
                                            payrollTime.Ca = null;
                                            dc.HRpayrolltime.Update(ConnectionData.Schema, payrollTime);
                                        }
                                    }
                                }
                            }

                            beforeDateRecord = beforeDateRecord.AddDays(1);
                        }//end for

                        // All placeholder inserts and resets are saved in one batch before the
                        // rows are read back.
                        dc.SubmitChanges();

                        // Returns the stored view rows for the range, ordered by employee and
                        // date, using the employeeIds trimming described where it is built.
                        return dc.VIewhrpayrolltime.GetListObject(ConnectionData.Schema,
                                "WHERE FK_EmployeeID IN ('" + employeeIds.Remove(employeeIds.Length - 3) + "') AND WorkDate >= @fromDate" +
                                " AND WorkDate <= @toDate ORDER BY FK_EmployeeID, WorkDate", "@fromDate", $"{fromDate:yyyy-MM-dd}", "@toDate", $"{toDate:yyyy-MM-dd}");
                    }
                    catch (Exception toex)
                    {
                        throw toex;
                    }
                }
                #endregion
                #region  Đi họp
                // Fills the days of each month that lie outside that month's punch span. The
                // cursor is fromDate's date here, because every earlier branch that moved it also
                // returned.
                while (beforeDateRecord <= afterDateRecord)
                {
                    // The month window always starts on the 1st, so days of fromDate's month that
                    // come before fromDate can also get rows.
                    DateTime firstMonth = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).Date;
                    DateTime lastMonth = firstMonth.AddMonths(1).AddSeconds(-1).Date;
                    int addingDate;
                    // Takes punches from the 1st up to, but not including, the 1st of the next
                    // month, so a punch late on the month's last day is still counted.
                    List<view_HRCheckInOut> listCheckInOut = checkInOuts.Where(r => r.CheckDateTime >= firstMonth && r.CheckDateTime < firstMonth.AddMonths(1)).ToList();

                    // A month with no punches in range gets no rows from this region at all.
                    if (listCheckInOut.Count <= 0)
                    {
                        beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                        continue;
                    }
                    DateTime from = listCheckInOut.Min(u => u.CheckDateTime).Date;
                    DateTime to = listCheckInOut.Max(u => u.CheckDateTime).Date;
                    decimal add = 0;
                    string note = string.Empty;
                    // Runs only when the month's first punch comes after the 1st.
                    if (from > firstMonth.Date)
                    {
                        #region Thêm đi họp đầu tháng
                        // With a first punch on the 4th, the days from the 1st to the 3rd are
                        // processed, unless a leave span jumps the cursor further.
                        while (from > firstMonth.Date)
                        {
                            view_HRPayrollTime itemPayrollTime = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema,
                                   "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", firstMonth);
                            view_HRPublicHoliday holidayDate = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema,
                                                   "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate", "@StartDate", firstMonth.ToString("MM-dd"));
                            add = 0;
                            note = string.Empty;

                            if (itemPayrollTime == null)
                            {
                                // New rows made here start with RowStatus 3; a holiday that
                                // applies changes it to RageIn.
                                HRPayrollTime itemPayroll = SetInfoItemPayrollTime(employee.EmployeeID, firstMonth, 3, userId, dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault(0));

                                //Kiểm tra chủ nhật
                                if (firstMonth.DayOfWeek == DayOfWeek.Sunday)
                                {
                                    add = 0;
                                    note = "";

                                }

                                //Kiểm tra ngày lễ
                                else if (holidayDate != null)
                                {
                                    // On a day that is not a Sunday, a holiday that applies sets
                                    // working days from IsPaid and uses the holiday name as the
                                    // note; otherwise the day gets zero days and an empty note
                                    // unless absenceInfo is set.
                                    if (holidayDate.IsLoop || firstMonth == holidayDate.StartDate)
                                    {
                                        add = holidayDate.IsPaid ? 1 : 0;
                                        note = holidayDate.HolidayName;
                                        itemPayroll.RowStatus = (int)IRowStatus.RageIn;
                                    }
                                }
                                else if(absenceInfo != null)
                                {
                                    add = 1;
                                    note = "Miễn chấm công";
                                }
                                itemPayroll.WorkingDays = add;
                                itemPayroll.Note = note;
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemPayroll);
                            }
                            else
                            {
                                // ManualEdit != true also treats a null flag as not hand-edited,
                                // so such rows are recalculated.
                                if (itemPayrollTime.ManualEdit != true)
                                {
                                    // The view row gives the id; the table row is reloaded by that
                                    // id so it can be passed to Update.
                                    HRPayrollTime toUpdatePayrollTimes = dc.HRpayrolltime.GetObject(ConnectionData.Schema,
                                            "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", itemPayrollTime.PayrollTimeID);

                                    //Kiểm tra chủ nhật
                                    if (firstMonth.DayOfWeek == DayOfWeek.Sunday)
                                    {
                                        add = 0;
                                        note = "";
                                    }

                                    //Kiểm tra ngày lễ
                                    else if (holidayDate != null)
                                    {
                                        if (holidayDate.IsLoop || firstMonth == holidayDate.StartDate)
                                        {
                                            add = holidayDate.IsPaid ? 1 : 0;
                                            note = holidayDate.HolidayName;
                                            toUpdatePayrollTimes.RowStatus = (int)IRowStatus.RageIn;
                                        }
                                    }
                                    else if (absenceInfo != null)
                                    {
                                        add = 1;
                                        note = "Miễn chấm công";
                                    }
                                    toUpdatePayrollTimes.WorkingDays = add;
                                    toUpdatePayrollTimes.Note = note;
                                    dc.HRpayrolltime.Update(ConnectionData.Schema, toUpdatePayrollTimes);
                                }
                            }

                            // When a leave starts on the cursor day, the cursor jumps over its
                            // whole span. A leave from the 2nd to the 4th gives (4 - 2) + 1 = 3,
                            // so the next day handled is the 5th.
                            addingDate = 1;
                            List<view_HRLeaveRequest> itemLeaveRequest = leaveRequest.Where(u => u.StartDate.Date == firstMonth.Date).ToList();
                            if (itemLeaveRequest.Count > 0)
                            {
                                ProcessLeaveRequest(dc, itemLeaveRequest, employee, userId);
                                // Only the first matching request's span decides the jump, even
                                // when several requests start on the same day.
                                addingDate = (itemLeaveRequest[0].EndDate.Date - itemLeaveRequest[0].StartDate.Date).Days + 1;
                            }

                            firstMonth = firstMonth.AddDays(addingDate);
                            if (addingDate != 1)
                            {
                                addingDate = 1;
                            }
                        }//end chấm công cho những ngày nhỏ hơn dữ liệu xuống máy đầu tháng
                        #endregion
                    }
                    // Runs only when the month's last punch comes before the month's last day, and
                    // fills those trailing days.
                    if (to < lastMonth)
                    {
                        #region Thêm đi họp cuối tháng
                        // Walks back from the month's last day while still after the last punch
                        // date. A leave starting on the cursor day is applied, and the cursor
                        // moves back one day.
                        while (to < lastMonth)
                        {
                            // The day's existing row and holiday are looked up for the cursor,
                            // which starts at the month's last day and moves backwards.
                            view_HRPayrollTime itemPayrollTime = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema,
                                   "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", lastMonth);
                            view_HRPublicHoliday holidayDate = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema,
                                                   "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate", "@StartDate", lastMonth.ToString("MM-dd"));
                            add = 0;
                            note = string.Empty;

                            if (itemPayrollTime == null)
                            {
                                // New rows here also start with RowStatus 3; an applying holiday
                                // sets RowStatus 2.
                                var itemPayroll = SetInfoItemPayrollTime(employee.EmployeeID, lastMonth, 3, userId, dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault(0));

                               //Kiểm tra chủ nhật
                                if (lastMonth.DayOfWeek == DayOfWeek.Sunday)
                                {
                                    add = 0;
                                    note = "";

                                }

                                //Kiểm tra ngày lễ
                                else if (holidayDate != null)
                                {
                                    if (holidayDate.IsLoop || lastMonth == holidayDate.StartDate)
                                    {
                                        add = holidayDate.IsPaid ? 1 : 0;
                                        itemPayroll.RowStatus = 2;
                                        note = holidayDate.HolidayName;
                                    }
                                }
                                else if (absenceInfo != null)
                                {
                                    add = 1;
                                    note = "Miễn chấm công";
                                }
                                itemPayroll.WorkingDays = add;
                                itemPayroll.Note = note;
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemPayroll);
                            }
                            else
                            {
                                if (itemPayrollTime.ManualEdit != true)
                                {
                                    HRPayrollTime toUpdatePayrollTimes = dc.HRpayrolltime.GetObject(ConnectionData.Schema,
                                            "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", itemPayrollTime.PayrollTimeID);

                                    //Kiểm tra chủ nhật
                                    if (lastMonth.DayOfWeek == DayOfWeek.Sunday)
                                    {
                                        add = 0;
                                        note = "";
                                    }

                                    //Kiểm tra ngày lễ
                                    else if (holidayDate != null)
                                    {
                                        if (holidayDate.IsLoop || lastMonth == holidayDate.StartDate)
                                        {
                                            add = holidayDate.IsPaid ? 1 : 0;
                                            note = holidayDate.HolidayName;
                                            toUpdatePayrollTimes.RowStatus = 2;
                                        }
                                    }
                                    else if (absenceInfo != null)
                                    {
                                        add = 1;
                                        note = "Miễn chấm công";
                                    }
                                    toUpdatePayrollTimes.WorkingDays = add;
                                    toUpdatePayrollTimes.Note = note;
                                    dc.HRpayrolltime.Update(ConnectionData.Schema, toUpdatePayrollTimes);
                                }
                            }

                            addingDate = 1;
                            List<view_HRLeaveRequest> itemLeaveRequest = leaveRequest.Where(u => u.StartDate.Date == lastMonth.Date).ToList();
                            if (itemLeaveRequest.Count > 0)
                            {
                                ProcessLeaveRequest(dc, itemLeaveRequest, employee, userId);
                                addingDate = (itemLeaveRequest[0].EndDate.Date - itemLeaveRequest[0].StartDate.Date).Days + 1;
                            }

                            lastMonth = lastMonth.AddDays(-1);
                            if (addingDate != 1)
                            {
                                addingDate = 1;
                            }
                        }//chấm công cho những cuối tháng
                        #endregion
                    }
                    // Moves to the 1st of the next month whether or not either fill loop ran.
                    beforeDateRecord = new DateTime(beforeDateRecord.Year, beforeDateRecord.Month, 1).AddMonths(1);
                }//end chấm công trong khoảng ngày lớn hơn tháng đầu tiên của dữ liệu và nhỏ hơn tháng cuối cùng của dữ liệu
                #endregion
                #region Duyệt từ ngày đầu tiên xuống máy đến ngày cuối cùng xuống máy trong từng ngày chấm công
                // The scoring range runs from the earliest to the latest punch date over the whole
                // list, so days inside that span with no punches are scored too and end up with a
                // missing-data note.
                DateTime calFromDate = checkInOuts.Min(u => u.CheckDateTime).Date;
                DateTime calToDate = checkInOuts.Max(u => u.CheckDateTime).Date;
                // Number of days the cursor advances after each day; it is normally 1 and grows to
                // cover a leave span.
                int calculationDate = 1;

                while (calFromDate <= calToDate)
                {
                    #region Ngày lễ Chủ nhật
                    // The same month-day holiday lookup is used here, and its result is also
                    // passed on to determineWorkingDays.
                    var holidayDate = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema,
                    "WHERE FORMAT(StartDate, 'MM-dd')=@StartDate ORDER BY StartDate", "@StartDate", calFromDate.ToString("MM-dd"));

                    if (holidayDate != null)
                    {
                        var payrollTimeInfoByDate = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema,
                            "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDate);

                        if (payrollTimeInfoByDate == null)
                        {
                            // A new holiday row gets RowStatus 2, the holiday name as note and
                            // working days from IsPaid, but only when the holiday applies to this
                            // exact day.
                            if (holidayDate.IsLoop || calFromDate == holidayDate.StartDate)
                            {
                                //truong hop insert moi
                                HRPayrollTime itemPayrollTime = SetInfoItemPayrollTime(employee.EmployeeID, calFromDate, 2, userId, dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault(0));
                                itemPayrollTime.Note = holidayDate.HolidayName;
                                itemPayrollTime.WorkingDays = holidayDate.IsPaid ? 1 : 0;
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemPayrollTime);
                            }
                        }
                        else
                        {
                            // An existing row has its note and working days overwritten without
                            // checking ManualEdit; the scoring step below may then replace them
                            // again.
                            if (holidayDate.IsLoop || calFromDate == holidayDate.StartDate)
                            {
                                //truong hop Cập nhật
                                HRPayrollTime itemPayrollTime = dc.HRpayrolltime.GetObject(ConnectionData.Schema,
                                        "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", payrollTimeInfoByDate.PayrollTimeID);
                                itemPayrollTime.Note = holidayDate.HolidayName;
                                itemPayrollTime.WorkingDays = holidayDate.IsPaid ? 1 : 0;
                                dc.HRpayrolltime.Update(ConnectionData.Schema, itemPayrollTime);
                            }
                        }
                    }

                    if (calFromDate.DayOfWeek == DayOfWeek.Sunday)
                    {
                        if (!(checkInOuts != null && checkInOuts.Count > 0))
                        {
                            var payrollTimeInfoByDate = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema,
                           "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDate);
                            if (payrollTimeInfoByDate == null)
                            {
                                HRPayrollTime itemPayrollTime = SetInfoItemPayrollTime(employee.EmployeeID, calFromDate, 0, userId,
                                    dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault(0));
                                itemPayrollTime.Note = "";
                                itemPayrollTime.WorkingDays = 0;
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemPayrollTime);
                            }
                        }
                    }
                    #endregion
                    #region Tăng ca trong ngày

                    // Only a registration with IsApproved = 1 for this exact date counts.
                    var overtimeRegister = dc.VIewhrovertimeregistration.GetObject(ConnectionData.Schema,
                    "WHERE IsApproved=1 AND FK_EmployeeID=@EmployeeID AND OvertimeDate=@OvertimeDate", "@EmployeeID", employee.EmployeeID, "@OvertimeDate", calFromDate);

                    // The flag feeds the new row's overtime flag and lets determineWorkingDays
                    // count Sunday and overtime hours even when the employee's own flag is off.
                    hasOvertimeRegistration = overtimeRegister != null;
                    #endregion

                    #region Chấm công trong ngày

                    if (workShiftMaster != null)
                    {

                        // Gives this day's in and out times, where with several shifts a night
                        // shift's morning out may be moved to the day it started.
                        var (ins, outs) = GetInOutByShiftDateLandebex(calFromDate, checkInOuts, workShift);
                        // Turns the day's times into at most three (in, out) pairs, either side of
                        // which may be null.
                        var outTimes = BuildInOutPairsByDayLandebex(ins, outs);

                        var itemPayrollTime = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema,
                            "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", calFromDate);

                        // Bắt đầu chấm công theo ca làm việc
                        HRPayrollTime raw = new HRPayrollTime();
                        // A new row starts with RowStatus 0, and its overtime flag is set when
                        // either a registration exists or the employee's flag equals 1.
                        if (itemPayrollTime == null)
                        {
                            //truong hop insert moi
                            raw = SetInfoItemPayrollTime(employee.EmployeeID, calFromDate, 0, userId, dc.CurrentTime(),
                                     hasOvertimeRegistration != true ? employee.DuocPhepTangCa.GetValueOrDefault(0) : 1);
                        }
                        else
                        {
                            //Cập nhật công
                            raw = dc.HRpayrolltime.GetObject(ConnectionData.Schema,
                                    "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", itemPayrollTime.PayrollTimeID);

                            // Previous times and minute counts are cleared before refilling, so a
                            // day that now has fewer pairs does not keep old times in the later
                            // slots.
                            raw.InW1 = null;
                            raw.OutW1 = null;
                            raw.InW2 = null;
                            raw.OutW2 = null;
                            raw.InW3 = null;
                            raw.OutW3 = null;
                            raw.Som = 0;
                            raw.Tre = 0;
                            raw.TongGio = 0m;

                            raw.CreateUser = userId;
                            raw.CreatedDate = dc.CurrentTime();
                            // True when a registration exists, otherwise true only when the
                            // employee's flag is above zero.
                            raw.DuocPhepTangCa = hasOvertimeRegistration != true ? employee.DuocPhepTangCa.GetValueOrDefault(0) > 0 : true;
                        }

                        //set time cong
                        if (outTimes.Count > 0)
                        {
                            raw.InW1 = outTimes[0].Item1;
                            raw.OutW1 = outTimes[0].Item2;
                        }
                        if (outTimes.Count > 1)
                        {
                            raw.InW2 = outTimes[1].Item1;
                            raw.OutW2 = outTimes[1].Item2;
                        }
                        if (outTimes.Count > 2)
                        {
                            raw.InW3 = outTimes[2].Item1;
                            raw.OutW3 = outTimes[2].Item2;
                        }

                        // Thiếu dữ liệu chấm công
                        if (outTimes.Count == 0 || !(outTimes[0].Item1 != null && outTimes[0].Item2 != null))
                        {
                            // An Approved row keeps its status, note and working days, although
                            // its in/out slots above have already been rewritten.
                            if (raw.RowStatus != (int)IRowStatus.Approved)
                            {
                                raw.RowStatus = (int)IRowStatus.NotApproved;
                                if (calFromDate.DayOfWeek != DayOfWeek.Sunday)
                                {
                                    // For a first pair with only an in time, every later out-only
                                    // pair is listed in the note, each formatted as HH:mm dd/MM
                                    // and separated by spaces.
                                    if (outTimes.Count > 0 && outTimes[0].Item1 != null && outTimes[0].Item2 == null)
                                    {
                                        bool isSom = false; // có giờ ra bất thường
                                        string gioCatThuaInBatThuong = string.Empty;
                                        for (int j = 1; j < outTimes.Count; j++)
                                        {
                                            // cặp chỉ có giờ ra thì ghi nhận là giờ ra bất thường
                                            if (outTimes[j].Item1 == null && outTimes[j].Item2 != null)
                                            {
                                                isSom = true;
                                                gioCatThuaInBatThuong += $"{outTimes[j].Item2.Value:HH:mm dd/MM} ";
                                            }
                                        }
                                        if (isSom)
                                        {
                                            raw.Note = "Thiếu giờ ra. Giờ ra bất thường: " + gioCatThuaInBatThuong.Trim();
                                        }
                                        else
                                        {
                                            raw.Note = "Chỉ có giờ vào - thiếu giờ ra";
                                        }

                                    }
                                    else if (outTimes.Count > 0 && outTimes[0].Item1 == null && outTimes[0].Item2 != null)
                                    {
                                        raw.Note = "Chỉ có giờ ra - thiếu giờ vào";
                                    }
                                    else
                                    {
                                        raw.Note = "Thiếu dữ liệu chấm công";
                                    }
                                }
                                else
                                {
                                    // A missing-data Sunday gets an empty note instead of a
                                    // missing-punch message.
                                    raw.Note = "";
                                }

                                // Any incomplete day that is not Approved earns zero working days.
                                raw.WorkingDays = 0;
                            }
                        }
                        else
                        {
                            // Only the first complete pair picks the shift and yields the late and
                            // early minutes; later pairs add hours only.
                            var validPair = outTimes[0];
                            DateTime inTime = validPair.Item1.Value;
                            DateTime outTime = validPair.Item2.Value;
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

                            // Find the shift time that calculate the pair
                            var foundShift = workShift.FirstOrDefault(c => c != null && inTime.TimeOfDay >= c.BatDauVao.GetValueOrDefault().TimeOfDay && inTime.TimeOfDay <= c.KetThucVao.GetValueOrDefault().TimeOfDay);

                            // With exactly one shift configured, that shift is used even when the
                            // in time is outside its window.
                            if (foundShift == null) {
                                if (workShift.Count == 1)
                                {
                                    foundShift = workShift[0];
                                }
                            }

                            // With no shift found, the row is NotApproved with a fixed note, while
                            // its working days and hour fields keep whatever values they already
                            // had.
                            if (foundShift == null) {
                                raw.RowStatus = (int)IRowStatus.NotApproved;
                                raw.Note = "Không xác định được ca làm việc";
                            }
                            else {
                                calculateWorkingTime(inTime, outTime, foundShift, out tre, out som, out tongGio, out ca);
                                // Adds the hours of each further complete pair. A first pair worth
                                // 8 hours plus a second pair from 18:00 to 20:00 gives tongGio =
                                // 10.
                                for (int i = 1; i < outTimes.Count; i++)
                                {
                                    if (outTimes[i].Item1 != null && outTimes[i].Item2 != null)
                                    {
                                        var outDiff = outTimes[i].Item2.Value - outTimes[i].Item1.Value;
                                        var diffHours = (decimal)outDiff.TotalHours;
                                        if (diffHours > 0) tongGio += diffHours;
                                    }
                                }
                                // The holiday is passed only when it applies to this day, so a
                                // non-looping holiday from another year does not change the
                                // scoring.
                                determineWorkingDays((double)foundShift.TongGioTrongCaLamViec.Value, (double)tongGio, foundShift.GioKetThucLamViec, calFromDate,
                                    outTime, hasOvertimeRegistration, (holidayDate != null && (holidayDate.IsLoop || calFromDate == holidayDate.StartDate)) ? holidayDate : null, employee, out strNote, out status,
                                    out workingDays, out holiday300Hour, out cn200Hour, out tangca150Hour);
                                // When more than one complete pair exists, the count is appended
                                // to the note, after ". " if the note already has text.
                                int validPairCount = outTimes.Count(p => p.Item1 != null && p.Item2 != null);
                                if (validPairCount > 1)
                                {
                                    strNote += (string.IsNullOrEmpty(strNote) ? "" : ". ") + "Nhiều lần ra vào (" + validPairCount + " cặp)";
                                }
                                raw.RowStatus = status;
                                raw.Note = strNote;
                                raw.WorkingDays = workingDays;
                                raw.Holiday300Hour = holiday300Hour;
                                raw.CN200Hour = cn200Hour;
                                raw.TangCa150Hour = tangca150Hour;
                                // The overtime flag is set again from the employee's flag alone,
                                // replacing the registration-based value set above.
                                raw.DuocPhepTangCa = employee.DuocPhepTangCa.GetValueOrDefault(0) > 0;
                                // Minutes are truncated toward zero when stored, so 10.9 late
                                // minutes become 10.
                                raw.Tre = (int)tre;
                                raw.Som = (int)som;
                                raw.TongGio = tongGio;
                                raw.Ca = ca;
                            }
                        }

                        // Each stored in and out time is traced back to a punch to find which
                        // machines recorded the day.
                        var allInTimes = new[] { raw.InW1, raw.InW2, raw.InW3 };
                        var allOutTimes = new[] { raw.OutW1, raw.OutW2, raw.OutW3 };
                        var inMachines = new string[3];
                        var outMachines = new string[3];

                        for (int i = 0; i < 3; i++)
                        {
                            if (allInTimes[i].HasValue)
                            {
                                // Matches on the exact timestamp and takes the first punch with
                                // that time, or an empty string when none matches.
                                var m = checkInOuts.FirstOrDefault(x => x.CheckDateTime == allInTimes[i].Value);
                                inMachines[i] = m?.MachineCode.ToString() ?? "";
                            }
                            else
                            {
                                inMachines[i] = "";
                            }

                            if (allOutTimes[i].HasValue)
                            {
                                var m = checkInOuts.FirstOrDefault(x => x.CheckDateTime == allOutTimes[i].Value);
                                outMachines[i] = m?.MachineCode.ToString() ?? "";
                            }
                            else
                            {
                                outMachines[i] = "";
                            }
                        }

                        // Empty entries are dropped and codes are de-duplicated and sorted before
                        // joining, so in-machines "2", "", "1" give "1,2".
                        raw.MachineIn = string.Join(",", inMachines.Where(m => !string.IsNullOrEmpty(m)).Distinct().OrderBy(x => x));
                        raw.MachineOut = string.Join(",", outMachines.Where(m => !string.IsNullOrEmpty(m)).Distinct().OrderBy(x => x));

                        // A new row is inserted; an existing row is updated only when it is not
                        // hand-edited, and changes made to a hand-edited row above are never
                        // saved.
                        if (itemPayrollTime == null)
                        {
                            dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, raw);
                        }
                        else
                        {
                            if (itemPayrollTime.ManualEdit != true)
                            {
                                dc.HRpayrolltime.Update(ConnectionData.Schema, raw);
                            }
                        }
                    }

                    #endregion

                    // After scoring, a leave starting on this day is written and the cursor skips
                    // its span, as in the month-edge loops.
                    calculationDate = 1;
                    List<view_HRLeaveRequest> itemLeaveReq = leaveRequest.Where(u => u.StartDate.Date == calFromDate).ToList();
                    if (itemLeaveReq.Count > 0)
                    {
                        ProcessLeaveRequest(dc, itemLeaveReq, employee, userId);
                        calculationDate = (itemLeaveReq[0].EndDate.Date - itemLeaveReq[0].StartDate.Date).Days + 1;
                    }

                    // A leave from the 10th to the 12th makes calculationDate 3, so the next day
                    // scored is the 13th.
                    calFromDate = calFromDate.AddDays(calculationDate);
                    if (calculationDate != 1)
                    {
                        calculationDate = 1;
                    }
                }//end duyet tu ngay

                // All holiday, scoring and leave changes are saved in one batch at the end.
                dc.SubmitChanges();
                #endregion
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception with the same message, not the original
                // exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns above.
                dc.Close();
            }

            // Reached only after the full scoring path; it reads back the stored rows for the
            // range, ordered by employee and date.
            return dc.VIewhrpayrolltime.GetListObject(ConnectionData.Schema,
                    "WHERE FK_EmployeeID IN ('" + employeeIds.Remove(employeeIds.Length - 3) + "') AND WorkDate >= @fromDate" +
                    " AND WorkDate <= @toDate ORDER BY FK_EmployeeID, WorkDate", "@fromDate", $"{fromDate:yyyy-MM-dd}", "@toDate", $"{toDate:yyyy-MM-dd}");
        }

        /// <summary>
        /// Ghép cặp giờ vào - ra trong ngày (tối đa 3 cặp)
        /// </summary>
        /// <param name="ins"></param>
        /// <param name="outs"></param>
        /// <returns></returns>
        private static List<(DateTime?, DateTime?)> BuildInOutPairsByDayLandebex(List<DateTime> ins, List<DateTime> outs)
        {
            // Pairs each in time, in ascending order, with the earliest later out time not yet
            // used, and fills spare slots with leftover outs as out-only pairs, returning at most
            // three pairs.
            var pairs = new List<(DateTime?, DateTime?)>();

            // Null inputs are treated as empty lists, so callers may pass missing lists.
            if (ins == null) ins = new List<DateTime>();
            if (outs == null) outs = new List<DateTime>();

            ins = ins.OrderBy(x => x).ToList();
            outs = outs.OrderBy(x => x).ToList();

            if (ins.Count == 0 && outs.Count == 0)
                return pairs; // không chấm công

            // With ins but no outs only the first in is kept, as a single in-only pair.
            if (ins.Count >= 1 && outs.Count == 0)
            {
                pairs.Add((ins.First(), null));
                return pairs;
            }

            // With outs but no ins only the last out is kept, as a single out-only pair.
            if (ins.Count == 0 && outs.Count >= 1)
            {
                pairs.Add((null, outs.Last()));
                return pairs;
            }

            // Holds outs already given to a pair so no out is shared between two ins.
            var usedOut = new HashSet<DateTime>();
            foreach (var inTime in ins)
            {
                var matchedOut = outs.Where(o => o > inTime && !usedOut.Contains(o)).FirstOrDefault();

                // FirstOrDefault returns DateTime.MinValue when nothing is later, so that value
                // marks an in time with no out.
                if (matchedOut == default(DateTime))
                {
                    // Không có giờ ra hợp lệ -> thêm pair giờ vào bất thường
                    pairs.Add((inTime, null));
                    continue;
                }

                // Chỉ thêm khi chưa có pair nào chồng lên khoảng vào - ra này
                if (!pairs.Any(p =>
                    p.Item1.HasValue && p.Item2.HasValue &&
                    inTime < p.Item2.Value &&
                    matchedOut > p.Item1.Value))
                {
                    // A candidate pair overlapping an earlier complete pair is dropped and its out
                    // stays free. For ins 08:00 and 09:00 with outs 12:00 and 13:00, 08:00 takes
                    // 12:00, while 09:00-13:00 overlaps it and is dropped.
                    pairs.Add((inTime, matchedOut));
                    usedOut.Add(matchedOut);

                    // Pairing stops once three pairs exist, which leaves the remaining ins
                    // unpaired.
                    if (pairs.Count == 3) break;
                }
            }

            // BỔ SUNG: Nếu chưa có cặp nào nhưng vẫn còn giờ ra -> thì lấy giờ ra cuối cùng
            if (pairs.Count == 0 && outs.Count > 0)
            {
                pairs.Add((null, outs.Last()));
            }

            // BỔ SUNG: Sau khi tạo xong, kiểm tra nếu còn out chưa xài, vẫn tạo bổ sung cặp out bất thường
            if (pairs.Count > 0 && pairs.Count < 3)
            {
                // Leftover outs become out-only pairs in time order until three pairs exist. In
                // the example above, 13:00 is added as (null, 13:00).
                var unusedOuts = outs.Where(o => !usedOut.Contains(o)).OrderBy(o => o);
                foreach (var unusedOut in unusedOuts)
                {
                    if (pairs.Count >= 3) break;

                    // Kiểm tra unusedOut này có dùng trong pair nào chưa
                    bool alreadyExists = pairs.Any(p => p.Item2.HasValue && p.Item2.Value == unusedOut);
                    if (!alreadyExists)
                    {
                        pairs.Add((null, unusedOut)); // Thêm là giờ ra bất thường
                    }
                }
            }
            // The final Take(3) guarantees at most three pairs for the W1 to W3 slots.
            return pairs.Take(3).ToList();
        }
        /// <summary>
        /// Ghép cặp giờ vào - ra trong ngày theo thứ tự từng lần vào
        /// </summary>
        /// <param name="ins"></param>
        /// <param name="outs"></param>
        /// <returns></returns>
        private static List<(DateTime?, DateTime?)> BuildInOutPairsByDayJalvivex(List<DateTime> ins, List<DateTime> outs)
        {
            // Pairs ins with outs in order of each in time, with special shapes for lists that
            // contain only ins or only outs; ins and outs must be non-null because they are sorted
            // directly.
            var pairs = new List<(DateTime?, DateTime?)>();
            ins = ins.OrderBy(x => x).ToList();
            outs = outs.OrderBy(x => x).ToList();

            if (ins.Count == 0 && outs.Count == 0)
            {
                return pairs; // Không chấm công
            }

            // A single in with no outs becomes one in-only pair.
            if (ins.Count == 1 && outs.Count == 0)
            {
                pairs.Add((ins[0], null)); // Chỉ đi vào, không ra
                return pairs;
            }

            // A single out counts only from 13:00 onward on a day that is not a Sunday; otherwise
            // the method falls through and returns an empty list.
            if (ins.Count == 0 && outs.Count == 1)
            {
                if (outs[0].Hour > 12 && outs[0].DayOfWeek != DayOfWeek.Sunday)
                {
                    pairs.Add((null, outs[0])); // Chỉ có giờ ra sau 12 giờ, không phải chủ nhật
                    return pairs;
                }
            }

            // Several ins and no outs give one pair made of the first and last in times.
            if (ins.Count > 1 && outs.Count == 0)
            {
                // Có nhiều lần đi vào, lấy lần đi vào đầu tiên và cuối cùng
                pairs.Add((ins.First(), ins.Last()));
                return pairs;
            }

            // Several outs with the first at 13:00 or later on a day that is not a Sunday give one
            // pair of the first and last outs; otherwise only the last out is kept.
            if (ins.Count == 0 && outs.Count > 1)
            {
                if (outs[0].Hour > 12 && outs[0].DayOfWeek != DayOfWeek.Sunday)
                {
                    // Có nhiều lần ra, lấy lần ra đầu tiên và cuối cùng
                    pairs.Add((outs.First(), outs.Last()));
                    return pairs;
                }
                pairs.Add((null, outs.Last())); // Cặp cuối cùng chỉ có giờ ra
                return pairs;
            }

            // ============== LOGIC GHÉP VÀO - RA ==============
            bool[] takenOut = new bool[outs.Count];

            // Each in takes the earliest untaken out that comes after it, or null when none
            // remains, so every in produces exactly one pair.
            foreach (var inTime in ins)
            {
                DateTime? assignedOut = null;
                for (int i = 0; i < outs.Count; i++)
                {
                    if (!takenOut[i] && outs[i] > inTime) // Giờ ra phải lớn hơn giờ vào
                    {
                        assignedOut = outs[i];
                        takenOut[i] = true;
                        break;
                    }
                }
                pairs.Add((inTime, assignedOut)); // Nếu không tìm thấy ra thì để null
            }

            // Nếu số giờ ra nhiều hơn số giờ vào thì lấy giờ ra cuối cùng cho cặp cuối
            if (ins.Count < outs.Count && pairs.Count > 0)
            {
                // With more outs than ins, the last pair's out becomes the latest out. For ins
                // 08:00 and 13:00 and outs 12:00, 17:00 and 18:30, the pairs are 08:00-12:00 and
                // 13:00-18:30.
                pairs[pairs.Count - 1] = (pairs.Last().Item1, outs.Last());
            }

            // Trường hợp đặc biệt
            if (ins.Count > outs.Count)
            {
                if (pairs.Count < ins.Count)
                {
                    for (int i = outs.Count; i < ins.Count; i++)
                    {
                        pairs.Add((ins[i], null)); // Chỉ có giờ vào, bỏ giờ ra
                    }
                }
            }

            // At most three pairs are returned.
            return pairs.Take(3).ToList(); // Không vượt quá 3 cặp ca chuẩn
        }



        /// <summary>
        /// Collects one day's in and out times from raw punches without smoothing; with more than
        /// one shift, outs before 12:00 on the next day are also counted for this day.
        /// </summary>
        public static (List<DateTime> ins, List<DateTime> outs) GetInOutByShiftDateJalvivex(DateTime shiftDate, List<view_HRCheckInOut> records, List<HRWorkShift> workShirt)
        {
            List<view_HRCheckInOut> LogCheckValid = new List<view_HRCheckInOut>();
            // With a single shift only punches dated shiftDate are used.
            if (workShirt.Count == 1)//+ chỉ có 1 ca
            {
                LogCheckValid = records.Where(r => r.CheckDateTime.Date == shiftDate).OrderBy(r => r.CheckDateTime).ToList();
            }
            else
            {
                // Adds next-day outs whose hour is below 12, so a night shift's morning out joins
                // the day the shift started.
                LogCheckValid = records.Where(r =>
                                    r.CheckDateTime.Date == shiftDate
                                    || (!r.IsComming && r.CheckDateTime.Date == shiftDate.AddDays(1) && r.CheckDateTime.Hour < 12))
                                      .OrderBy(r => r.CheckDateTime)
                                      .ToList();
            }


            // IsComming splits the punches into ins and outs, both already in time order.
            var ins = LogCheckValid.Where(x => x.IsComming).Select(x => x.CheckDateTime).ToList();
            var outs = LogCheckValid.Where(x => !x.IsComming).Select(x => x.CheckDateTime).ToList();
            return (ins, outs);
        }
        /// <summary>
        /// Returns the in and out times for shiftDate after smoothing each day's punches; with
        /// several shifts it moves morning outs between days so that a night shift's out belongs to
        /// the day the shift began.
        /// </summary>
        public static (List<DateTime> ins, List<DateTime> outs) GetInOutByShiftDateLandebex(DateTime shiftDate, List<view_HRCheckInOut> records, List<HRWorkShift> workShift)
        {
            // Each day is smoothed on its own, so clusters never join punches across midnight.
            var curentDayRecords = SmoothData(
                records
                    .Where(r => r.CheckDateTime.Date == shiftDate)
                    .OrderBy(r => r.CheckDateTime)
                    .ToList()
            );
            var nextDayRecords = SmoothData(
                records
                    .Where(r => r.CheckDateTime.Date == shiftDate.AddDays(1))
                    .OrderBy(r => r.CheckDateTime)
                    .ToList()
            );
            var curentDayIns = curentDayRecords.Where(x => x.IsComming).Select(x => x.CheckDateTime).ToList();
            var curentDayOuts = curentDayRecords.Where(x => !x.IsComming).Select(x => x.CheckDateTime).ToList();

            // With a single shift no carry-over between days is done.
            if (workShift.Count == 1)//+ chỉ có 1 ca
            {
                return (curentDayIns, curentDayOuts);
            }
            // The previous day's punches decide whether this morning's first out belongs to last
            // night.
            var prevRecords = SmoothData(
                records
                    .Where(r => r.CheckDateTime.Date == shiftDate.AddDays(-1))
                    .OrderBy(r => r.CheckDateTime)
                    .ToList()
            );
            var prevDayIns = prevRecords.Where(x => x.IsComming).Select(x => x.CheckDateTime).OrderBy(x=>x).ToList();
            var prevDayOuts = prevRecords.Where(x => !x.IsComming).Select(x => x.CheckDateTime).OrderBy(x=>x).ToList();

            // 1. Kiểm tra xem prevDay có giờ vào sau 15h chưa có out không
            bool hasUnmatchedNightIn = HasUnmatchedNightIn(prevDayIns, prevDayOuts);

            // 2. Kiểm tra xem prevDayIns có giờ vào chưa có out không
            bool checkCurrentUnmatched = false;
            // When no night in is unmatched, any unmatched in on the previous day, at any hour,
            // also counts.
            if (!hasUnmatchedNightIn && prevDayIns.Count > 0)
            {
                var tempUsedOuts = new HashSet<DateTime>();
                foreach (var prevIn in prevDayIns.OrderBy(x => x))
                {
                    var matchedPrevOut = prevDayOuts
                        .Where(o => o > prevIn && !tempUsedOuts.Contains(o))
                        .FirstOrDefault();

                    if (matchedPrevOut != default(DateTime))
                    {
                        tempUsedOuts.Add(matchedPrevOut);
                    }
                    else
                    {
                        checkCurrentUnmatched = true;
                        break;
                    }
                }
            }

            // Nếu ca đêm hôm trước chưa có giờ ra => giờ ra sáng nay thuộc ca hôm trước
            if (hasUnmatchedNightIn || checkCurrentUnmatched)
            {
                // The earliest out before 12:00 today is the candidate for last night's shift.
                var earlyMorningOutCandidate = curentDayOuts
                    .Where(o => o.Hour < 12)
                    .OrderBy(o => o)
                    .FirstOrDefault();

                if (earlyMorningOutCandidate != default(DateTime))
                {
                    var firstCurrentDayIn = curentDayIns.OrderBy(x => x).FirstOrDefault();
                    // The candidate is removed only when there is no in today or it comes before
                    // today's first in. With an unmatched 22:00 in yesterday and today's punches
                    // out 06:00, in 08:00, out 17:00, the 06:00 out is removed.
                    if (firstCurrentDayIn == default(DateTime) || earlyMorningOutCandidate < firstCurrentDayIn)
                    {
                        curentDayOuts.Remove(earlyMorningOutCandidate);
                    }
                }
            }
            var nextDayIns = nextDayRecords.Where(x => x.IsComming).Select(x => x.CheckDateTime).ToList();
            var nextDayOuts = nextDayRecords.Where(x => !x.IsComming).Select(x => x.CheckDateTime).ToList();

            // Ca đêm hôm nay chưa có giờ ra thì lấy giờ ra sáng hôm sau
            bool hasUnmatchedNightIn2 = HasUnmatchedNightIn(curentDayIns, curentDayOuts);
            // An unmatched in at 15:00 or later today takes tomorrow's earliest out before 12:00,
            // so in 22:00 today pairs with out 06:00 tomorrow.
            if (hasUnmatchedNightIn2)
            {
                var earlyMorningInCandidate = nextDayRecords
                    .Where(x => !x.IsComming && x.CheckDateTime.Hour < 12)
                    .Select(x => x.CheckDateTime)
                    .OrderBy(o => o)
                    .FirstOrDefault();
                if (earlyMorningInCandidate != default(DateTime))
                {
                    curentDayOuts.Add(earlyMorningInCandidate);
                }
            }

            // 2. Kiểm tra xem curentDayIns có giờ vào chưa có out không
            bool checkCurrentUnmatched2 = false;
            // Runs only when no night in is unmatched and looks for any unmatched in today.
            if (!hasUnmatchedNightIn2 && curentDayIns.Count > 0)
            {
                var sortedIns = curentDayIns.OrderBy(x => x).ToList();
                var sortedOuts = curentDayOuts.OrderBy(x => x).ToList();

                var tempUsedOuts = new HashSet<DateTime>();
                foreach (var inTime in sortedIns)
                {
                    var matchedOut = sortedOuts
                        .Where(o => o > inTime && !tempUsedOuts.Contains(o))
                        .FirstOrDefault();

                    if (matchedOut != default(DateTime))
                    {
                        tempUsedOuts.Add(matchedOut);
                    }
                    else
                    {
                        checkCurrentUnmatched2 = true;
                        break;
                    }
                }
            }

            // 3️ Ghép giờ ra sáng hôm sau nếu cần
            if (checkCurrentUnmatched2)
            {
                // Tomorrow's earliest out before 12:00 is added only when it comes before
                // tomorrow's first in, or when tomorrow has no in.
                var earlyMorningOut = nextDayOuts
                                        .Where(o => o.Hour < 12)
                                        .OrderBy(o => o)
                                        .FirstOrDefault();

                var earlyMorningIn = nextDayIns
                                    .OrderBy(o => o)
                                    .FirstOrDefault();

                if (earlyMorningOut != default(DateTime))
                {
                    if (earlyMorningIn == default(DateTime) || earlyMorningOut < earlyMorningIn)
                    {
                        curentDayOuts.Add(earlyMorningOut);
                    }
                }
            }
            // Outs added here may be out of order; BuildInOutPairsByDayLandebex sorts both lists
            // before pairing.
            return (curentDayIns, curentDayOuts);
        }
        /// <summary>
        /// Matches each in, in time order, to the earliest later unused out and returns true as
        /// soon as an unmatched in has an hour of 15 or more. For ins 09:00 and 22:00 with a single
        /// out at 18:00, 09:00 takes 18:00 and 22:00 is left, so the result is true.
        /// </summary>
        private static bool HasUnmatchedNightIn(List<DateTime> ins, List<DateTime> outs)
        {
            if (ins == null || ins.Count == 0) return false;

            var sortedIns = ins.OrderBy(x => x).ToList();
            var sortedOuts = outs != null ? outs.OrderBy(x => x).ToList() : new List<DateTime>();

            var usedOuts = new HashSet<DateTime>();
            foreach (var inTime in sortedIns)
            {
                var matchedOut = sortedOuts
                    .Where(o => o > inTime && !usedOuts.Contains(o))
                    .FirstOrDefault();

                if (matchedOut != default(DateTime))
                {
                    usedOuts.Add(matchedOut);
                }
                else
                {
                    // An unmatched in before 15:00 does not end the scan; later ins are still
                    // checked.
                    if (inTime.Hour >= 15) return true;
                }
            }
            return false;
        }
        /// <summary>
        /// hàm thiết lập lại thông tin record nếu chưa tồn tại
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="workDate"></param>
        /// <param name="rowStatus"></param>
        /// <param name="userId"></param>
        /// <param name="timeCrtUpd"></param>
        /// <param name="duocpheptangca"></param>
        /// <returns></returns>
        public static HRPayrollTime SetInfoItemPayrollTime(Guid employeeId, DateTime workDate, int rowStatus, string userId, DateTime timeCrtUpd, int duocpheptangca)
        {
            // Builds an unsaved row with a new id; CalulationDate is the work date's "yyyy-MM"
            // month key, and DuocPhepTangCa is true only when duocpheptangca is exactly 1, so a
            // value of 2 gives false.
            return new HRPayrollTime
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
        /// Returns the time-of-day gap from timeBefore to timeAfter. When timeAfter falls on the
        /// month's last Saturday, timeBefore is moved one hour earlier, so 08:00 to 16:00 gives 9
        /// hours instead of 8.
        /// </summary>
        public static TimeSpan GetTimeDifferenceHours(DateTime timeBefore, DateTime timeAfter)
        {
            TimeSpan difference;

            if (IsLastSaturdayOfMonth(timeAfter))
            {
                difference = timeAfter.TimeOfDay - timeBefore.AddHours(-1).TimeOfDay;
            }
            else
            {
                difference = timeAfter.TimeOfDay - timeBefore.TimeOfDay;
            }

            // A negative gap wraps past midnight: 22:00 to 06:00 gives -16 hours, plus one day,
            // which is 8 hours.
            if (difference < TimeSpan.Zero)
                difference = difference.Add(TimeSpan.FromDays(1));

            return difference;
        }

        /// <summary>
        /// True only for a Saturday that is also the last Saturday of its month.
        /// </summary>
        public static bool IsLastSaturdayOfMonth(DateTime date)
        {
            if (date.DayOfWeek != DayOfWeek.Saturday)
                return false;

            // Starts from the month's last day and steps back until a Saturday. If the 31st is a
            // Monday, the loop stops two days earlier on the 29th.
            DateTime lastDay = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));

            DateTime lastSaturday = lastDay;
            while (lastSaturday.DayOfWeek != DayOfWeek.Saturday)
            {
                lastSaturday = lastSaturday.AddDays(-1);
            }

            return date.Date == lastSaturday.Date;
        }

        /// <summary>
        /// Turns actual hours into working days, a status and a note, then routes the hours to the
        /// holiday, Sunday or overtime bucket; only one bucket can be filled because the holiday
        /// and Sunday branches return early.
        /// </summary>
        private void determineWorkingDays(double tongGioTrongCaLamViec, double tongGioLamViecThucTe, DateTime? gioKetThucLamViec, DateTime calFromDate, DateTime gioBaoCongRa,
            bool isOverTime, view_HRPublicHoliday holidayDate, view_HREmployee employee,
            out string strNote, out int status, out decimal workingDays, out decimal holiday300Hour, out decimal cn200Hour, out decimal tangca150Hour)
        {
            holiday300Hour = 0;
            cn200Hour = 0;
            tangca150Hour = 0;
            // Negative actual hours are treated as zero.
            if (tongGioLamViecThucTe < 0) tongGioLamViecThucTe = 0;
            // Reaching the shift's full hours earns one whole working day and status 0.
            if (tongGioLamViecThucTe >= tongGioTrongCaLamViec) // chấm đủ giờ cho một ngày công
            {
                strNote = "";
                workingDays = 1;
                status = 0;
            }
            else if (IsLastSaturdayOfMonth(calFromDate) && tongGioLamViecThucTe >= tongGioTrongCaLamViec - 1) // ngày thứ 7 cuối cùng trong tháng không đủ giờ vẫn được công
            {
                // On the month's last Saturday, falling short by up to one hour still earns a
                // whole day: with an 8-hour shift, 7.2 actual hours gives 1.
                strNote = "Ngày thứ 7 cuối cùng trong tháng";
                workingDays = 1;
                status = 0;
            }
            else
            {
                strNote = "Không đủ ngày";
                // A shortfall earns a fraction of a day: 6 actual hours of an 8-hour shift gives
                // 0.75 and NotApproved.
                workingDays = decimal.Parse((tongGioLamViecThucTe / tongGioTrongCaLamViec).ToString());
                status = (int)IRowStatus.NotApproved;
            }

            // On an applying holiday, all actual hours go to holiday300Hour, the note becomes the
            // holiday name, and the working days computed above are kept.
            if (holidayDate != null)
            {
                strNote = holidayDate.HolidayName;
                holiday300Hour = decimal.Parse(tongGioLamViecThucTe.ToString());
                return;
            }

            // Sunday hours go to cn200Hour when overtime is allowed or registered; otherwise the
            // day earns nothing.
            if (calFromDate.DayOfWeek == DayOfWeek.Sunday) // Kiểm tra xem có phải là chủ nhật hay không
            {
                strNote = "";
                // Uses the non-short-circuit | operator, which evaluates both sides; neither side
                // has side effects.
                if (employee.DuocPhepTangCa.GetValueOrDefault() == 1 | isOverTime == true) // Công 200 khong can check diem lam tron
                {
                    cn200Hour = decimal.Parse(tongGioLamViecThucTe.ToString());
                    return;
                }
                else // Khong dc phep tang ca thi chu nhat khong tinh cong
                {
                    workingDays = 0;
                    return;
                }
            }

            // On other days, overtime hours are the out time's time of day minus the shift end
            // time, floored at zero: out 19:30 against an end of 17:00 gives 2.5.
            if (employee.DuocPhepTangCa.GetValueOrDefault() == 1 | isOverTime == true) // Tăng ca 150%, quyền làm thêm giờ
            {
                var gioaBaoCongratongtc = gioBaoCongRa.TimeOfDay - DateTime.Parse(gioKetThucLamViec.ToString()).TimeOfDay;
                double gioaBaoCongratongtcProc = gioaBaoCongratongtc.TotalHours > 0 ? gioaBaoCongratongtc.TotalHours : 0;
                tangca150Hour = (decimal)gioaBaoCongratongtcProc;
            }
        }

        /// <summary>
        /// Use in View_Payroll
        /// </summary>
        /// <param name="employeeIds"></param>
        /// <returns></returns>
        public async Task<List<view_HREmployee>> GetHREmployeeList(string employeeIds)
        {
            // Loads the employees whose ids appear in the comma-separated employeeIds, quoted
            // through ToSqlInList.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewhremployee.GetListObject(ConnectionData.Schema,
                        "WHERE EmployeeID IN (" + ToSqlInList(employeeIds) + ")");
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
        /// Works out late and early minutes against the shift's start and end times and the total
        /// hours between in and out; when either time is DateTime.MinValue, everything stays zero
        /// and ca stays "V".
        /// </summary>
        private void calculateWorkingTime(DateTime dateIn, DateTime dateOut, HRWorkShift caLam, out double tre, out double som, out decimal tongGio, out string ca)
        {
            tre = 0;
            som = 0;
            tongGio = 0;
            ca = "V";

            if (dateIn != DateTime.MinValue && dateOut != DateTime.MinValue)
            {
                // Only the time of day is compared. For a shift from 08:00 to 17:00 with in 08:10
                // and out 16:50, tre = 10, som = 10 and tongGio is about 8.67.
                var gioaBaoCongVao = dateIn.TimeOfDay - caLam.GioVaoLamViec.GetValueOrDefault().TimeOfDay;
                var gioaBaoCongRa = caLam.GioKetThucLamViec.GetValueOrDefault().TimeOfDay - dateOut.TimeOfDay;
                var gioaBaoCongratongtc = dateOut - dateIn;

                // Arriving early or leaving late yields zero rather than negative minutes.
                double gioaBaoCongVaoProc = gioaBaoCongVao.TotalMinutes > 0 ? gioaBaoCongVao.TotalMinutes : 0;
                double gioaBaoCongRaProc = gioaBaoCongRa.TotalMinutes > 0 ? gioaBaoCongRa.TotalMinutes : 0;
                // The hours are taken as an absolute value, so an out earlier than the in still
                // gives a positive duration.
                decimal gioaBaoCongratongtcProc = (decimal)gioaBaoCongratongtc.TotalHours > 0 ? (decimal)gioaBaoCongratongtc.TotalHours : (decimal)gioaBaoCongratongtc.TotalHours * (-1);
                tre = gioaBaoCongVaoProc;
                som = gioaBaoCongRaProc;
                tongGio = gioaBaoCongratongtcProc;
                // ca becomes the matched shift's TenCaLamViec, replacing the default.
                ca = caLam.TenCaLamViec;
            }
        }
        /// <summary>
        /// Returns one employee's non-deleted punches for a single calendar day, from 00:00:00 to
        /// 23:59:59, in time order.
        /// </summary>
        public async Task<List<view_HRCheckInOut>> GetListCheckInOut(Guid employeeId, DateTime NgayChamCong)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string ngayFormat = $"{NgayChamCong:yyyy-MM-dd}";
                return dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema,
                            $"WHERE (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID" +
                            $" AND CheckDateTime>='{ngayFormat} 00:00:00' AND CheckDateTime<='{ngayFormat} 23:59:59' ORDER BY CheckDateTime", "@EmployeeID", employeeId);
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
        /// Same as the single-day read but over whole days from fromDate to toDate inclusive.
        /// </summary>
        public async Task<List<view_HRCheckInOut>> GetListCheckInOutByDate(Guid employeeId, DateTime fromDate, DateTime toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string fromDateFormat = $"{fromDate:yyyy-MM-dd}";
                string toDateFormat = $"{toDate:yyyy-MM-dd}";
                return dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema,
                             $"WHERE (IsDelete IS NULL OR IsDelete=0) AND EmployeeID=@EmployeeID" +
                             $" AND CheckDateTime>='{fromDateFormat} 00:00:00' AND CheckDateTime<='{toDateFormat} 23:59:59' ORDER BY CheckDateTime", "@EmployeeID", employeeId);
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
        /// Adds a punch with CheckType 1 and a history row with Action 1 whose before and after
        /// values are both the new time; both inserts are saved by one SubmitChanges.
        /// </summary>
        public void AddCheckInOut(DateTime ngayCham, int code, int ccCode, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime timeCrtUpd = dc.CurrentTime();
                HRCheckInOut newCheckInOut = new HRCheckInOut();
                newCheckInOut.Id = Guid.NewGuid();
                newCheckInOut.CCCode = ccCode;
                newCheckInOut.CheckDateTime = ngayCham;
                newCheckInOut.MachineCode = code;
                newCheckInOut.IsDelete = false;
                newCheckInOut.CheckType = 1;
                dc.HRcheckinout.InsertOnSubmit(ConnectionData.Schema, newCheckInOut);

                HRCheckInOutHistory newHistory = new HRCheckInOutHistory();
                newHistory.Id = Guid.NewGuid();
                newHistory.FK_CheckInOut = newCheckInOut.Id;
                newHistory.Action = 1;
                newHistory.AccountUser = userId;
                newHistory.ActionDate = timeCrtUpd;
                newHistory.BeforeValue = ngayCham;
                newHistory.AfterValue = ngayCham;
                dc.HRcheckinouthistory.InsertOnSubmit(ConnectionData.Schema, newHistory);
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
        /// Moves an existing punch to a new time, recording the old and new times in a history row
        /// with Action 0 and setting CheckType 2; an unknown id saves nothing new.
        /// </summary>
        public void UpdateCheckInOut(DateTime ngayUpdate, Guid checkInOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime timeCrtUpd = dc.CurrentTime();
                var checkInOut = dc.HRcheckinout.GetObject(ConnectionData.Schema, checkInOutId);
                if (checkInOut != null)
                {
                    HRCheckInOutHistory newHistory = new HRCheckInOutHistory();
                    newHistory.Id = Guid.NewGuid();
                    newHistory.FK_CheckInOut = checkInOut.Id;
                    newHistory.Action = 0;
                    newHistory.AccountUser = userId;
                    newHistory.ActionDate = timeCrtUpd;
                    newHistory.BeforeValue = checkInOut.CheckDateTime;
                    newHistory.AfterValue = ngayUpdate;
                    dc.HRcheckinouthistory.InsertOnSubmit(ConnectionData.Schema, newHistory);
                    checkInOut.CheckDateTime = ngayUpdate;
                    checkInOut.CheckType = 2;
                    dc.HRcheckinout.Update(ConnectionData.Schema, checkInOut);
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
        /// Soft-deletes a punch by setting IsDelete, so the queries here that filter on IsDelete no
        /// longer return it; the history row has Action -1 and records the removed time in
        /// BeforeValue.
        /// </summary>
        public void DeleteCheckInOut(Guid checkInOutId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime timeCrtUpd = dc.CurrentTime();
                var checkInOut = dc.HRcheckinout.GetObject(ConnectionData.Schema, checkInOutId);
                if (checkInOut != null)
                {
                    HRCheckInOutHistory newHistory = new HRCheckInOutHistory();
                    newHistory.Id = Guid.NewGuid();
                    newHistory.FK_CheckInOut = checkInOut.Id;
                    newHistory.Action = -1;
                    newHistory.AccountUser = userId;
                    newHistory.ActionDate = timeCrtUpd;
                    newHistory.BeforeValue = checkInOut.CheckDateTime;
                    newHistory.BeforeValue = checkInOut.CheckDateTime;
                    dc.HRcheckinouthistory.InsertOnSubmit(ConnectionData.Schema, newHistory);
                    checkInOut.IsDelete = true;
                    dc.HRcheckinout.Update(ConnectionData.Schema, checkInOut);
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
        /// Returns history rows whose ActionDate falls within the whole days from fromDate to
        /// toDate, newest first; the query does not filter by userId.
        /// </summary>
        public async Task<List<view_HRCheckInOutHistory>> GetHistoryCheckInOut(DateTime fromDate, DateTime toDate, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrcheckinouthistory.GetListObject(ConnectionData.Schema,
                            "WHERE ActionDate>='" + $"{fromDate:yyyy-MM-dd}" + " 00:00:00' AND ActionDate<='" + $"{toDate:yyyy-MM-dd}" + " 23:59:59' ORDER BY ActionDate DESC");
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
        /// Multi-employee form of the punch read, ordered by employee code and time.
        /// </summary>
        public async Task<List<view_HRCheckInOut>> GetListCheckInOutByDate(string lsEmployeeId, DateTime fromDate, DateTime toDate, string machineList)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string machineCodeFilter = string.Empty;
                if (!string.IsNullOrEmpty(machineList))
                {
                    List<HRTimekeepingMachine> machines = dc.HRtimekeepingmachine.GetListObject(ConnectionData.Schema,
                            "WHERE Inactive=0 AND MachineID IN (" + ToSqlInList(machineList) + ")");
                    if (machines != null && machines.Count > 0)
                    {
                        // Here the view's MachineCode is matched against the machines' own
                        // MachineCode values, whereas CalculateDailyWork matches it against
                        // ShortCode.
                        string machineCodes = string.Join(", ", machines.Select(x => SqlQuote(Convert.ToString(x.MachineCode))));
                        machineCodeFilter = $"MachineCode IN ({machineCodes}) AND";
                    }
                }

                string fromDateFormat = $"{fromDate:yyyy-MM-dd}";
                string toDateFormat = $"{toDate:yyyy-MM-dd}";
                return dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema,
                            $"WHERE {machineCodeFilter} (IsDelete IS NULL OR IsDelete=0) AND EmployeeID IN (" + ToSqlInList(lsEmployeeId) + ")" +
                            " AND CheckDateTime>='" + fromDateFormat + " 00:00:00' AND CheckDateTime<='" + toDateFormat + " 23:59:59' ORDER BY EmployeeCode, CheckDateTime");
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
        /// Writes hand-entered in/out times and flags the row ManualEdit, which makes
        /// CalculateDailyWork's per-day and month-edge steps leave it alone.
        /// </summary>
        public async Task UpdatePayrollTime(Guid payrolltimeId, DateTime? inw1, DateTime? outw1, DateTime? inw2, DateTime? outw2, DateTime? inw3, DateTime? outw3, string userid)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var payrollTime = dc.HRpayrolltime.GetObject(ConnectionData.Schema, payrolltimeId);
                if (payrollTime != null)
                {
                    // A field is skipped only when its argument equals DateTime.MinValue; a null
                    // argument is not equal to it, so passing null clears that field.
                    if (inw1 != DateTime.MinValue)
                    {
                        payrollTime.InW1 = inw1;
                    }
                    if (outw1 != DateTime.MinValue)
                    {
                        payrollTime.OutW1 = outw1;
                    }
                    if (inw2 != DateTime.MinValue)
                    {
                        payrollTime.InW2 = inw2;
                    }
                    if (outw2 != DateTime.MinValue)
                    {
                        payrollTime.OutW2 = outw2;
                    }
                    if (inw3 != DateTime.MinValue)
                    {
                        payrollTime.InW3 = inw3;
                    }
                    if (outw3 != DateTime.MinValue)
                    {
                        payrollTime.OutW3 = outw3;
                    }

                    payrollTime.ManualEdit = true;
                    payrollTime.LastModifyUser = userid;
                    payrollTime.LastModifyDate = dc.CurrentTime();

                    dc.HRpayrolltime.Update(ConnectionData.Schema, payrollTime);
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
        /// Overwrites working days, minute counts, total hours and overtime with the values given,
        /// nulls included, and flags the row ManualEdit.
        /// </summary>
        public async Task UpdatePayrollTime2(Guid payrolltimeId, decimal working, int? tre, int? som, decimal? tonggio, decimal? overtime, string userid)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var payrollTime = dc.HRpayrolltime.GetObject(ConnectionData.Schema, payrolltimeId);
                if (payrollTime != null)
                {
                    payrollTime.WorkingDays = working;
                    payrollTime.Tre = tre;
                    payrollTime.Som = som;
                    payrollTime.TongGio = tonggio;
                    payrollTime.OvertimeHours = overtime;

                    payrollTime.ManualEdit = true;
                    payrollTime.LastModifyUser = userid;
                    payrollTime.LastModifyDate = dc.CurrentTime();

                    dc.HRpayrolltime.Update(ConnectionData.Schema, payrollTime);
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

        #region Check Original Data Report
        /// <summary>
        /// Returns original-data rows for the employees in the range and adds an empty row for each
        /// missing day of any employee who has at least one row, sorted by sub-department, employee
        /// code and date.
        /// </summary>
        public async Task<List<view_HRCheckOriginalDataInOut>> GetCheckOriginalDataInOut(string employeeIds, DateTime fromDate, DateTime toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_HRCheckOriginalDataInOut> result = new List<view_HRCheckOriginalDataInOut>();
            try
            {
                dc.Open();

                List<view_HREmployee> employeeInfo = dc.VIewhremployee.GetListObject(ConnectionData.Schema,
                        "WHERE EmployeeID IN (" + ToSqlInList(employeeIds) + ")");

                List<view_HRCheckOriginalDataInOut> checkInOut = dc.VIewhrcheckoriginaldatainout.GetListObject(ConnectionData.Schema,
                        "WHERE EmployeeID IN (" + ToSqlInList(employeeIds) + ") AND WorkDate BETWEEN @FromDate AND @ToDate ORDER BY SubDepartmentName, EmployeeCode, WorkDate",
                        "@FromDate", fromDate.Date, "@ToDate", toDate.Date);

                // result and checkInOut refer to the same list, so rows added to result are also
                // seen by the per-employee filter on later passes.
                result = checkInOut;

                foreach (view_HREmployee emp in employeeInfo)
                {
                    List<view_HRCheckOriginalDataInOut> inoutList = checkInOut.Where(x => x.EmployeeID == emp.EmployeeID).ToList();
                    // Employees with no rows at all in the range get no filler rows.
                    if (inoutList != null && inoutList.Count > 0)
                    {
                        DateTime startDate = fromDate.Date;
                        DateTime endDate = toDate.Date;
                        while (startDate <= endDate)
                        {
                            // Matches WorkDate against the day's midnight, so filler rows are
                            // added only for days with no row at that exact date value.
                            List<view_HRCheckOriginalDataInOut> itemEmp = inoutList.Where(y => y.WorkDate == startDate).ToList();
                            if (itemEmp == null || itemEmp.Count == 0)
                            {
                                view_HRCheckOriginalDataInOut itemInfo = new view_HRCheckOriginalDataInOut();
                                itemInfo.EmployeeID = emp.EmployeeID;
                                itemInfo.ShortCode = emp.ShortCode;
                                itemInfo.EmployeeCode = emp.EmployeeCode;
                                itemInfo.EmployeeName = emp.EmployeeName;
                                itemInfo.CCCode = emp.CCCode.GetValueOrDefault();
                                itemInfo.SubDepartmentName = emp.SubDepartmentName;
                                itemInfo.WorkDate = startDate;
                                result.Add(itemInfo);
                            }

                            startDate = startDate.AddDays(1);
                        }
                    }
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
            return result.OrderBy(a => a.SubDepartmentName).ThenBy(x => x.EmployeeCode).ThenBy(y => y.WorkDate).ToList();
        }
        #endregion
        #region Chuan hoa dlieu cham cong tu may den
        /// <summary>
        ///  Smooth data check in out from machine
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static List<view_HRCheckInOut> SmoothData(List<view_HRCheckInOut> inputData)
        {
            // Drops deleted punches, sorts the rest, groups punches separated by less than 120
            // minutes and keeps one representative per group, so the output has exactly one record
            // per group.
            if (inputData == null || inputData.Count == 0)
                return new List<view_HRCheckInOut>();

            // 1. Sắp xếp và lọc bỏ bản ghi đã xóa
            var sortedData = inputData
                .Where(x => x.IsDelete != true)
                .OrderBy(x => x.CheckDateTime)
                .ToList();

            var result = new List<view_HRCheckInOut>();
            var cluster = new List<view_HRCheckInOut>();

            // Ngưỡng gộp nhóm: 120 phút (Khoảng cách giữa 2 lần quẹt gần nhau)
            // Nếu quẹt cách nhau từ 2 tiếng trở lên, ta coi là bắt đầu một nhóm mới.
            int groupThreshold = 120;

            for (int i = 0; i < sortedData.Count; i++)
            {
                var current = sortedData[i];

                // Nếu cluster rỗng, thêm vào trước
                if (cluster.Count == 0)
                {
                    cluster.Add(current);
                    continue;
                }

                // Lấy bản ghi trước đó trong cluster để so sánh
                var lastInCluster = cluster.Last();
                // The gap is measured from the previous punch, not from the group's first, so a
                // chain such as 07:00, 08:30, 10:00 forms one group even though it spans three
                // hours.
                var diffMinutes = (current.CheckDateTime - lastInCluster.CheckDateTime).TotalMinutes;

                // Nếu khoảng cách nhỏ hơn ngưỡng, gộp vào cùng nhóm
                if (diffMinutes < groupThreshold)
                {
                    cluster.Add(current);
                }
                else
                {
                    // Truyền bản ghi đầu tiên của nhóm mới để tham chiếu, giúp nhóm cũ xử lý chính xác hơn
                    var nextItemRef = current;

                    // Pick logic cho cluster cũ
                    result.Add(PickFromCluster(cluster, nextItemRef, groupThreshold));

                    // Bắt đầu cluster mới
                    cluster.Clear();
                    // A gap of 120 minutes or more starts a new group, and the punch that opened
                    // it is what was passed as nextItem for the group just closed.
                    cluster.Add(current);
                }
            }

            // Xử lý cluster cuối cùng nếu còn sót
            if (cluster.Count > 0)
            {
                // The last group has no following punch, so nextItem is null and a mixed group
                // keeps its last out.
                result.Add(PickFromCluster(cluster, null, groupThreshold));
            }

            return result;
        }

        /// <summary>
        /// Chọn bản ghi đại diện và kiểm tra khoảng cách tới bản ghi kế tiếp để xác định giờ về hợp lý
        /// </summary>
        private static view_HRCheckInOut PickFromCluster(List<view_HRCheckInOut> cluster, view_HRCheckInOut nextItem, int minGapMinutes = 120)
        {
            // Kiểm tra sự hiện diện của cả vào và ra trong cụm
            bool hasComming = cluster.Any(x => x.IsComming == true);
            // A group of only ins keeps its first in and a group of only outs keeps its last out.
            bool hasLeaving = cluster.Any(x => x.IsComming == false);

            if (hasComming && !hasLeaving)
            {
                return cluster.First(x => x.IsComming == true);
            }
            if (!hasComming && hasLeaving)
            {
                return cluster.Last(x => x.IsComming == false);
            }

            // Xử lý ca đêm/ca muộn: bản ghi kế tiếp là bản ghi Ra
            if (nextItem != null && nextItem.IsComming == false)
            {
                // nextItem always opens the next group, which by construction comes at least 120
                // minutes after this group's last punch, so the check holds whenever the next
                // punch is an out. A group of in 21:50 and out 22:05 followed by an out at 06:00
                // keeps the 21:50 in.
                var timeSinceLast = (nextItem.CheckDateTime - cluster.Last().CheckDateTime).TotalMinutes;

                // Nếu bản ghi tiếp theo cách bản ghi cuối của nhóm hiện tại >= minGapMinutes
                // => Trả về bản ghi Vào (First) để tách nhóm này khỏi nhóm bên cạnh.
                if (timeSinceLast >= minGapMinutes)
                {
                    return cluster.First(x => x.IsComming == true);
                }
            }

            // Mặc định -> Trả về bản ghi Ra cuối cùng (Giờ về thực tế sau cùng)
            return cluster.Last(x => x.IsComming == false);
        }
        #endregion

        /// <summary>
        /// Ghi nhận ngày nghỉ phép vào bảng công
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="request"></param>
        /// <param name="employee"></param>
        /// <param name="userId"></param>
        private void ProcessLeaveRequest(IDataContext dc, List<view_HRLeaveRequest> request, view_HREmployee employee, string userId)
        {

                // Writes leave days onto payroll rows through the caller's data context; nothing
                // is saved here, as the caller's SubmitChanges saves it.
                foreach (view_HRLeaveRequest item in request)
                {
                    // Only requests with ProcessType 0 or 1 and status RageIn are applied; any
                    // others passed in are ignored.
                    if (item.ProcessType == 0 || item.ProcessType == 1)
                    {
                    if (item.Status == (int)Status.RageIn)
                    {
                        // A single-day leave writes one row for StartDate's date.
                        if (item.EndDate.Date == item.StartDate.Date)
                        {
                            view_HRPayrollTime itemPayroll = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema,
                                "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", item.StartDate.Date);
                            if (itemPayroll == null)
                            {
                                // New rows start as Approved, but the Sunday test below always
                                // replaces that with RowStatus 1 or 0.
                                HRPayrollTime itemPayrollTime = SetInfoItemPayrollTime(employee.EmployeeID, item.StartDate.Date, (int)IRowStatus.Approved, userId, dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault(0));
                                // AdditionalDays is 1 for a full paid day, 0.5 for a paid HaftDate
                                // leave and 0 when unpaid; WorkingDays is always 0.
                                if (!item.HaftDate)
                                {
                                    itemPayrollTime.AdditionalDays = item.IsPaid.GetValueOrDefault() ? 1 : 0;
                                }
                                else
                                {
                                    itemPayrollTime.AdditionalDays = item.IsPaid.GetValueOrDefault() ? 0.5m : 0;
                                }
                                itemPayrollTime.WorkingDays = 0;
                                // On a Sunday, the leave adds no days and the row gets RowStatus 0
                                // with no leave note; otherwise RowStatus 1 and a note made of the
                                // leave type name with the reason in parentheses.
                                if (item.StartDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                {
                                    itemPayrollTime.RowStatus = 1;
                                    itemPayrollTime.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                }
                                else
                                {
                                    itemPayrollTime.AdditionalDays = 0;
                                    itemPayrollTime.RowStatus = 0;
                                }
                                itemPayrollTime.CreateUser = userId;
                                itemPayrollTime.CreatedDate = dc.CurrentTime();
                                dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemPayrollTime);
                            }
                            else if (itemPayroll != null)
                            {
                                // Existing rows are updated whether or not they carry ManualEdit.
                                var toUpdate = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", itemPayroll.PayrollTimeID);
                                if (toUpdate != null)
                                {
                                    if (!item.HaftDate)
                                    {
                                        toUpdate.AdditionalDays = item.IsPaid.GetValueOrDefault() ? 1 : 0;
                                    }
                                    else
                                    {
                                        toUpdate.AdditionalDays = item.IsPaid.GetValueOrDefault() ? 0.5m : 0;
                                    }
                                    toUpdate.WorkingDays = 0;
                                    toUpdate.RowStatus = 1;
                                    if (item.StartDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                    {
                                        toUpdate.RowStatus = 1;
                                        toUpdate.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                    }
                                    else
                                    {
                                        toUpdate.AdditionalDays = 0;
                                        toUpdate.RowStatus = 0;
                                    }
                                    toUpdate.CreateUser = userId;
                                    toUpdate.CreatedDate = dc.CurrentTime();
                                    dc.HRpayrolltime.Update(ConnectionData.Schema, toUpdate);
                                }
                            }
                        }
                        else
                        {
                            // A multi-day leave applies the same rules to every date from
                            // StartDate to EndDate inclusive, with the Sunday rule checked per
                            // day.
                            DateTime startDate = item.StartDate;
                            while (startDate.Date <= item.EndDate.Date)
                            {
                                view_HRPayrollTime itemPayroll = dc.VIewhrpayrolltime.GetObject(ConnectionData.Schema,
                                "WHERE FK_EmployeeID=@EmployeeID AND WorkDate=@WorkDate", "@EmployeeID", employee.EmployeeID, "@WorkDate", startDate.Date);

                                if (itemPayroll == null)
                                {
                                    HRPayrollTime itemPayrollTime = SetInfoItemPayrollTime(employee.EmployeeID, startDate.Date, (int)IRowStatus.Approved, userId, dc.CurrentTime(), employee.DuocPhepTangCa.GetValueOrDefault(0));
                                    if (!item.HaftDate)
                                    {
                                        itemPayrollTime.AdditionalDays = item.IsPaid.GetValueOrDefault() ? 1 : 0;
                                    }
                                    else
                                    {
                                        itemPayrollTime.AdditionalDays = item.IsPaid.GetValueOrDefault() ? 0.5m : 0;
                                    }
                                    itemPayrollTime.WorkingDays = 0;
                                    if (startDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                    {
                                        itemPayrollTime.RowStatus = 1;
                                        itemPayrollTime.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                    }
                                    else
                                    {
                                        itemPayrollTime.AdditionalDays = 0;
                                        itemPayrollTime.RowStatus = 0;
                                    }
                                    dc.HRpayrolltime.InsertOnSubmit(ConnectionData.Schema, itemPayrollTime);
                                }
                                else if (itemPayroll != null)
                                {
                                    var toUpdate = dc.HRpayrolltime.GetObject(ConnectionData.Schema, "WHERE PayrollTimeID=@PayrollTimeID", "@PayrollTimeID", itemPayroll.PayrollTimeID);
                                    if (toUpdate != null)
                                    {
                                        if (!item.HaftDate)
                                        {
                                            toUpdate.AdditionalDays = item.IsPaid.GetValueOrDefault() ? 1 : 0;
                                        }
                                        else
                                        {
                                            toUpdate.AdditionalDays = item.IsPaid.GetValueOrDefault() ? 0.5m : 0;
                                        }
                                        toUpdate.WorkingDays = 0;
                                        toUpdate.CreateUser = userId;
                                        toUpdate.CreatedDate = dc.CurrentTime();
                                        if (startDate.Date.DayOfWeek != DayOfWeek.Sunday)
                                        {
                                            toUpdate.RowStatus = 1;
                                            toUpdate.Note = item.LeaveTypeName + "(" + item.Reason + ")";
                                        }
                                        else
                                        {
                                            toUpdate.AdditionalDays = 0;
                                            toUpdate.RowStatus = 0;
                                        }
                                        dc.HRpayrolltime.Update(ConnectionData.Schema, toUpdate);
                                    }
                                }
                                startDate = startDate.AddDays(1);
                            }
                        }
                    }
                }

                }

        }

        /// <summary>
        /// Wraps a value in single quotes and doubles any embedded quote, so a'b becomes 'a''b' and
        /// null becomes ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Splits on commas, trims spaces and then surrounding quotes from each part, and re-quotes
        /// it: "A, 'B'" becomes 'A','B'. A null or empty input is returned as it is.
        /// </summary>
        private static string ToSqlInList(string values)
        {
            if (string.IsNullOrEmpty(values))
            {
                return values;
            }
            return string.Join(",", values.Split(',').Select(x => SqlQuote(x.Trim().Trim('\''))));
        }
    }
}
