/*
 * Reads and writes payroll records, and computes monthly pay for a list of employees. Each method
 * that queries directly creates its own dcDataContextM from ConnectionData.ConnectionString, opens
 * it, runs its queries against ConnectionData.Schema and closes it in a finally block, so no
 * context is shared between calls. The read methods query the view_HRPayroll view, building filter
 * text from placeholder characters and passing the keyword as a LIKE parameter. The write methods
 * copy the input DTO's fields onto an HRPayroll row and commit with SubmitChanges.
 * EmployeeSalaryCalculation gathers time, allowance, advance and deduction rows per employee,
 * derives every pay figure, upserts one row per employee and period, rewrites the period totals
 * and returns the resulting view rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic {

    /// <summary>
    /// The connection string and schema come from ConnectionData, which is supplied through the
    /// base constructor. Every method below passes both to a data context that it opens and closes
    /// itself.
    /// </summary>
    public class HRPayrollLogic : BaseLogic
    {
        public HRPayrollLogic(BaseLogicConnectionData data): base(data) {
        }

        #region [View objects]

        /// <summary>
        ///  Get data
        /// </summary>
        /// <returns>return all payroll view records</returns>
        public async Task<List<view_HRPayroll>> GetList() {
            // Passes no condition at all, unlike the keyword overload, which always adds Inactive
            // = 0 and a CCCode ordering.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try {
                dc.Open();
                return dc.VIewhrpayroll.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                // Close runs on both success and failure, so the connection opened above is
                // released before the result or the exception leaves the method.
                dc.Close();
            }
        }

        public async Task<List<view_HRPayroll>> GetList(string keyword) {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try {
                dc.Open();
                // '&' and '|' are placeholders for AND and OR. They are replaced only after any
                // trailing placeholder has been trimmed, so a dangling connector never reaches the
                // SQL.
                string condition = "WHERE Inactive = 0 &";
                if (!string.IsNullOrEmpty(keyword)) {
                    condition += " (PayrollID LIKE @keyword | EmployeeName LIKE @keyword OR EmployeeCode LIKE @keyword OR CCCode LIKE @keyword OR BHXHCode LIKE @keyword OR BankAccountNumber LIKE @keyword OR SubDepartmentName LIKE @keyword OR DepartmentName LIKE @keyword OR OrganizationName LIKE @keyword) |";
                }
                // Trace with a keyword: "...0 & (... ) |" trims to "...0 & (... )", and the inner
                // '|' and '&' become OR and AND, giving "WHERE Inactive = 0 AND (PayrollID LIKE
                // @keyword OR ...)". Without a keyword, "WHERE Inactive = 0 &" loses its '&' and
                // becomes "WHERE Inactive = 0".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CCCode asc";

                // The parameter is always supplied, wrapped in '%' for a contains-match. An empty
                // keyword yields "%%", which the condition does not reference in that case.
                return dc.VIewhrpayroll.GetListObject(ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        public async Task<List<view_HRPayroll>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages are one-based and fixed at 10 rows. Example: page 3 gives skip (3-1)*10 =
                // 20. Page 0 gives -10, which is clamped to 0. A null page also means the first
                // page.
                int take = 10;
                int skip = 0;

                if (page.HasValue)
                {
                    skip = ((page.Value-1) * take);
                    skip = skip < 0 ? 0 : skip;
                }

                // Delegates to the Take/Skip overload, which opens its own context, so this method
                // holds none.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<view_HRPayroll>> GetPage(string keyword, int Take, int Skip) {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try {
                dc.Open();
                // The filter here matches on PayrollID only and has no Inactive clause, unlike
                // GetList(keyword).
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword)) {
                    condition += " WHERE PayrollID like @keyword | ";
                }
                // With a keyword, " WHERE PayrollID like @keyword | " trims to "WHERE PayrollID
                // like @keyword", and the trailing '|' is removed before any replacement. Without
                // a keyword, the condition ends up as just the ORDER BY clause.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CCCode asc";

                // Selects all columns, skips Skip rows and then takes Take rows in CCCode order.
                // The keyword argument is passed even when the condition does not use it.
                return dc.VIewhrpayroll.GetListObjectLimit(ConnectionData.Schema,"*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns one page together with a total count. The count covers the rows of the view
        /// that match the keyword, with the same filter as the page.
        /// </summary>
        public async Task<Tuple<List<view_HRPayroll>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total comes from loading every matching row and taking its Count, so its
                // cost grows with the table. The keyword filter matches GetPage's PayrollID LIKE
                // clause.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrpayroll.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrpayroll.GetListObject(ConnectionData.Schema, "WHERE PayrollID like @keyword", "@keyword", "%" + keyword + "%");
                // GetPage creates and opens a second context while this one is still open. The
                // page and the count are therefore read through separate connections.
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRPayroll>, int>(data, list.Count);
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

        public async Task<List<view_HRPayroll>> GetSameList(Guid PayrollID) {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try {
                dc.Open();
                int take = 10;
                // Returns at most 10 rows whose PayrollID differs from the argument. No ORDER BY
                // is given, so which rows come back is left to the database.
                return dc.VIewhrpayroll.GetListObjectLimit(ConnectionData.Schema,"*", "WHERE PayrollID<>@PayrollID  ", take, 0, "@PayrollID", PayrollID);
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        public async Task<view_HRPayroll> GetDetails(Guid PayrollID) {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try {
                dc.Open();
                // Reads from the view rather than the HRPayroll table, so the result carries the
                // joined columns such as employee and department names.
                return dc.VIewhrpayroll.GetObject(ConnectionData.Schema, " WHERE PayrollID=@PayrollID ", "@PayrollID", PayrollID);
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        #endregion

        #region [Modified data]
        /// <returns>return the record inserted in database</returns>
        public async Task<HRPayroll> Create(HRPayrollLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The timestamp comes from the data context rather than the local clock. One value
                // stamps approval, creation and last modification, so all three are equal on a new
                // row.
                DateTime currentTime = dc.CurrentTime();

                HRPayroll item = new HRPayroll();
                // A new Guid is generated for every insert, so calling Create twice with the same
                // input produces two rows.
                item.PayrollID = Guid.NewGuid();
                item.FK_PayrollPeriodID = input.FK_PayrollPeriodID;
                item.FK_EmployeeID = input.FK_EmployeeID;
                item.IsApproved = input.IsApproved;
                item.FK_ApprovedByID = input.FK_ApprovedByID;
                // ApprovalDate is stamped with the current time whatever IsApproved holds.
                item.ApprovalDate = currentTime;
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                item.Inactive = input.Inactive;
                item.RowVersion = input.RowVersion;

                item.LuongCanBan = input.LuongCanBan;
                item.PhuCap = input.PhuCap;
                item.TrachNhiem = input.TrachNhiem;
                item.TroCap = input.TroCap;
                item.TongLuong = input.TongLuong;
                item.NgayCongThucTe = input.NgayCongThucTe;
                item.PhepNamLeTet = input.PhepNamLeTet;
                item.TongCongThucTe = input.TongCongThucTe;
                item.LuongCanBanTheoNgayCong = input.LuongCanBanTheoNgayCong;
                item.ChuyenCan = input.ChuyenCan;
                item.KhoanKhacTheoNgayCong = input.KhoanKhacTheoNgayCong;
                item.TrachNhiemTheoNgayCong = input.TrachNhiemTheoNgayCong;
                item.PhuCapKhac = input.PhuCapKhac;
                item.TongTienTangCa = input.TongTienTangCa;
                item.GioTangCa150 = input.GioTangCa150;
                item.TienTangCa150 = input.TienTangCa150;
                item.GioTangCa200 = input.GioTangCa200;
                item.TienTangCa200 = input.TienTangCa200;
                item.GioTangCa300 = input.GioTangCa300;
                item.TienTangCa300 = input.TienTangCa300;
                item.GioPhuCapDem = input.GioPhuCapDem;
                item.TienPhuCapDem = input.TienPhuCapDem;
                item.NgayPhuCapAnDem = input.NgayPhuCapAnDem;
                item.TienPhuCapAnDem = input.TienPhuCapAnDem;
                item.CongKhac = input.CongKhac;
                item.TongThuNhap = input.TongThuNhap;
                item.LuongDongBHXH = input.LuongDongBHXH;
                item.TruBHXH = input.TruBHXH;
                item.TruBHYT = input.TruBHYT;
                item.TruBHTN = input.TruBHTN;
                item.ChiTraLan1 = input.ChiTraLan1;
                item.ThueTNCN = input.ThueTNCN;
                item.TruKhac = input.TruKhac;
                item.TongTru = input.TongTru;
                item.LuongT13 = input.LuongT13;
                item.LuongT13_30 = input.LuongT13_30;
                item.ThucLanh = input.ThucLanh;
                dc.HRpayroll.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                // Returns the in-memory object that was submitted, not a row re-read from the
                // database.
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

        /// <returns>return true if update success, otherwise return false</returns>
        public async Task<bool> Update(Guid PayrollID, HRPayrollLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();

                // Looks up by primary key. When no row exists, nothing is written and the method
                // returns false.
                var item = dc.HRpayroll.GetObject(ConnectionData.Schema, PayrollID);
                if (item != null)
                {
                    item.FK_PayrollPeriodID = input.FK_PayrollPeriodID;
                    item.FK_EmployeeID = input.FK_EmployeeID;
                    item.IsApproved = input.IsApproved;
                    item.FK_ApprovedByID = input.FK_ApprovedByID;
                    // ApprovalDate and LastModifyDate are restamped on every update. CreatedDate
                    // and CreateUser are not assigned, so they keep their stored values.
                    item.ApprovalDate = currentTime;
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = input.LastModifyUser;
                    item.Inactive = input.Inactive;
                    item.RowVersion = input.RowVersion;

                    item.LuongCanBan = input.LuongCanBan;
                    item.PhuCap = input.PhuCap;
                    item.TrachNhiem = input.TrachNhiem;
                    item.TroCap = input.TroCap;
                    item.TongLuong = input.TongLuong;
                    item.NgayCongThucTe = input.NgayCongThucTe;
                    item.PhepNamLeTet = input.PhepNamLeTet;
                    item.TongCongThucTe = input.TongCongThucTe;
                    item.LuongCanBanTheoNgayCong = input.LuongCanBanTheoNgayCong;
                    item.ChuyenCan = input.ChuyenCan;
                    item.KhoanKhacTheoNgayCong = input.KhoanKhacTheoNgayCong;
                    item.TrachNhiemTheoNgayCong = input.TrachNhiemTheoNgayCong;
                    item.PhuCapKhac = input.PhuCapKhac;
                    item.TongTienTangCa = input.TongTienTangCa;
                    item.GioTangCa150 = input.GioTangCa150;
                    item.TienTangCa150 = input.TienTangCa150;
                    item.GioTangCa200 = input.GioTangCa200;
                    item.TienTangCa200 = input.TienTangCa200;
                    item.GioTangCa300 = input.GioTangCa300;
                    item.TienTangCa300 = input.TienTangCa300;
                    item.GioPhuCapDem = input.GioPhuCapDem;
                    item.TienPhuCapDem = input.TienPhuCapDem;
                    item.NgayPhuCapAnDem = input.NgayPhuCapAnDem;
                    item.TienPhuCapAnDem = input.TienPhuCapAnDem;
                    item.CongKhac = input.CongKhac;
                    item.TongThuNhap = input.TongThuNhap;
                    item.LuongDongBHXH = input.LuongDongBHXH;
                    item.TruBHXH = input.TruBHXH;
                    item.TruBHYT = input.TruBHYT;
                    item.TruBHTN = input.TruBHTN;
                    item.ChiTraLan1 = input.ChiTraLan1;
                    item.ThueTNCN = input.ThueTNCN;
                    item.TruKhac = input.TruKhac;
                    item.TongTru = input.TongTru;
                    item.LuongT13 = input.LuongT13;
                    item.LuongT13_30 = input.LuongT13_30;
                    item.ThucLanh = input.ThucLanh;
                    dc.HRpayroll.Update(ConnectionData.Schema, item);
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

        /// <returns>return true if remove success, otherwise return false</returns>
        public async Task<bool> Delete(Guid PayrollID) {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try {
                dc.Open();
                // Existence is checked first, so an unknown id returns false instead of issuing a
                // delete.
                var item = dc.HRpayroll.GetObject(ConnectionData.Schema, PayrollID);
                if (item != null) {
                    dc.HRpayroll.DeleteOnSubmit(ConnectionData.Schema, PayrollID);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        /// <returns>return a modified record in database</returns>
        public async Task<view_HRPayroll> CreateOrUpdateMasterOnly(Guid PayrollID, HRPayrollLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                
                DateTime currentTime = dc.CurrentTime();

                //kiem tra xem du lieu do co ton tai trong database chua

                var item = dc.HRpayroll.GetObject(ConnectionData.Schema, PayrollID);
                // The insert-or-update decision is made before any fields are copied, so the
                // shared assignments below serve both paths. Only the call at the end differs.
                var insert = false;
                if (item == null)
                {
                    insert = true;
                    item = new HRPayroll();
                    // On insert the row gets a fresh Guid, not the PayrollID argument. A caller
                    // passing an unknown id gets back a row with a different id.
                    item.PayrollID = Guid.NewGuid();
                    // The creation and approval timestamps are set only on insert. On update they
                    // keep their stored values.
                    item.ApprovalDate = currentTime;
                    item.CreatedDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.FK_PayrollPeriodID = input.FK_PayrollPeriodID;
                item.FK_EmployeeID = input.FK_EmployeeID;
                item.IsApproved = input.IsApproved;
                item.FK_ApprovedByID = input.FK_ApprovedByID;
                item.LastModifyUser = input.LastModifyUser;
                item.LastModifyDate = currentTime;
                item.Inactive = input.Inactive;
                item.RowVersion = input.RowVersion;

                item.LuongCanBan = input.LuongCanBan;
                item.PhuCap = input.PhuCap;
                item.TrachNhiem = input.TrachNhiem;
                item.TroCap = input.TroCap;
                item.TongLuong = input.TongLuong;
                item.NgayCongThucTe = input.NgayCongThucTe;
                item.PhepNamLeTet = input.PhepNamLeTet;
                item.TongCongThucTe = input.TongCongThucTe;
                item.LuongCanBanTheoNgayCong = input.LuongCanBanTheoNgayCong;
                item.ChuyenCan = input.ChuyenCan;
                item.KhoanKhacTheoNgayCong = input.KhoanKhacTheoNgayCong;
                item.TrachNhiemTheoNgayCong = input.TrachNhiemTheoNgayCong;
                item.PhuCapKhac = input.PhuCapKhac;
                item.TongTienTangCa = input.TongTienTangCa;
                item.GioTangCa150 = input.GioTangCa150;
                item.TienTangCa150 = input.TienTangCa150;
                item.GioTangCa200 = input.GioTangCa200;
                item.TienTangCa200 = input.TienTangCa200;
                item.GioTangCa300 = input.GioTangCa300;
                item.TienTangCa300 = input.TienTangCa300;
                item.GioPhuCapDem = input.GioPhuCapDem;
                item.TienPhuCapDem = input.TienPhuCapDem;
                item.NgayPhuCapAnDem = input.NgayPhuCapAnDem;
                item.TienPhuCapAnDem = input.TienPhuCapAnDem;
                item.CongKhac = input.CongKhac;
                item.TongThuNhap = input.TongThuNhap;
                item.LuongDongBHXH = input.LuongDongBHXH;
                item.TruBHXH = input.TruBHXH;
                item.TruBHYT = input.TruBHYT;
                item.TruBHTN = input.TruBHTN;
                item.ChiTraLan1 = input.ChiTraLan1;
                item.ThueTNCN = input.ThueTNCN;
                item.TruKhac = input.TruKhac;
                item.TongTru = input.TongTru;
                item.LuongT13 = input.LuongT13;
                item.LuongT13_30 = input.LuongT13_30;
                item.ThucLanh = input.ThucLanh;

                if (insert)
                    dc.HRpayroll.InsertOnSubmit(ConnectionData.Schema, item);
                else dc.HRpayroll.Update(ConnectionData.Schema, item);

                // The view is re-read by item.PayrollID, which after an insert is the generated id
                // rather than the argument.
                view_HRPayroll returnItem = dc.VIewhrpayroll.GetObject(ConnectionData.Schema, " WHERE PayrollID=@PayrollID ", "@PayrollID", item.PayrollID); 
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


        #endregion

         #region [Dropdown list DM dùng lấy giá trị]

        /// <summary>
        /// Loads the whole payroll-period table for the schema with no filter. The catch rethrows
        /// with a bare throw, which keeps the original stack trace.
        /// </summary>
        public async Task<List<HRPayrollPeriod>> GetMasterFK_PayrollPeriodIDList()
        {
            var ls = new List<HRPayrollPeriod>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRpayrollperiod.GetListObject(ConnectionData.Schema);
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
        /// Returns every employee in the schema; no Inactive or other filter is applied here.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeIDList()
        {
            var ls = new List<HREmployee>();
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
        /// Approver choices are drawn from the same full employee list as the employee dropdown.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_ApprovedByIDList()
        {
            var ls = new List<HREmployee>();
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
        #endregion

        /// <summary>
        /// employeeIds is a comma-separated list whose items may be wrapped in single quotes. Dates
        /// bound the time rows and deductions, payrollPeriodId selects the period row to upsert and
        /// re-total, and userId is recorded as creator or modifier.
        /// </summary>
        public async Task<List<view_HRPayroll>> EmployeeSalaryCalculation(string employeeIds,Guid payrollPeriodId, DateTime fromDate, DateTime toDate, string userId)
        {
            // An empty id string returns an empty list without opening a connection.
            if (string.IsNullOrEmpty(employeeIds))
            {
                return new List<view_HRPayroll>();
            }
            // Each item is trimmed of spaces, then of quotes, then of spaces again, and empty
            // items are dropped. Example: "'a', 'b' ,," becomes ["a", "b"].
            var employeeIdValues = employeeIds.Split(',')
                .Select(s => s.Trim().Trim('\'').Trim())
                .Where(s => s.Length > 0)
                .ToList();
            if (employeeIdValues.Count == 0)
            {
                return new List<view_HRPayroll>();
            }
            var employeeIdNames = new List<string>();
            var employeeIdArgs = new List<object>();
            // Builds one named parameter per id plus a flat name/value argument array. Example:
            // ["a", "b"] gives names @EmployeeID0 and @EmployeeID1, and args ["@EmployeeID0", "a",
            // "@EmployeeID1", "b"].
            for (int i = 0; i < employeeIdValues.Count; i++)
            {
                string paramName = "@EmployeeID" + i;
                employeeIdNames.Add(paramName);
                employeeIdArgs.Add(paramName);
                employeeIdArgs.Add(employeeIdValues[i]);
            }
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            // Collects the ids of the employees actually found, each followed by "','". It is used
            // after the loop to select the returned rows.
            string strWhere = string.Empty;
            try
            {
                dc.Open();

                var employeeList = dc.VIewhremployee.GetListObject(ConnectionData.Schema, "WHERE EmployeeID IN (" + string.Join(",", employeeIdNames) + ")", employeeIdArgs.ToArray());
                // The period row must exist, since its totals are dereferenced and updated after
                // the loop.
                var itemPeriod = dc.HRpayrollperiod.GetObject(ConnectionData.Schema, payrollPeriodId);
                // Run-wide totals written to the period: employees with time rows, actual working
                // days, overtime hours and total income.
                var countSoLaoDong = 0;
                var countNgayCong = 0.0m;
                var countGioTangCa = 0.0m;
                var countTongThuNhap = 0.0m;

                foreach (var employee in employeeList)
                {
                    HRPayroll item = new HRPayroll();
                    // Appended for every employee found, including those skipped below for having
                    // no time rows. Example: ids a and b give "a','b','".
                    strWhere += employee.EmployeeID.ToString() + "','";
                    // The range covers whole days, from midnight of fromDate to 23:59:59 of toDate
                    // inclusive. The same strings bound the deduction query.
                    string stringfromDate = string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate);
                    string stringtoDate = string.Format("{0:yyyy-MM-dd 23:59:59}", toDate);
                    var payrollTime = dc.VIewhrpayrolltime.GetListObject(ConnectionData.Schema, "WHERE A.Inactive=0 AND FK_EmployeeID=@EmployeeID AND WorkDate>='" + stringfromDate + "' AND WorkDate<='" + stringtoDate + "' ORDER BY WorkDate", "@EmployeeID", employee.EmployeeID);

                    // An existing active row for this employee and period is reused and updated,
                    // so rerunning the calculation for a period does not create duplicates.
                    var checkItem = dc.HRpayroll.GetObject(ConnectionData.Schema, "WHERE A.Inactive=0 AND FK_EmployeeID=@EmployeeID AND FK_PayrollPeriodID=@FK_PayrollPeriodID", "@EmployeeID", employee.EmployeeID, "@FK_PayrollPeriodID", payrollPeriodId);
                    if (checkItem != null)
                    {
                        item = checkItem;
                    }
                    else
                    {
                        item.PayrollID = Guid.NewGuid();
                    }

                    // All of the employee's active allowances, with no date-range filter; each
                    // allowance's own ValidDate is applied below.
                    var listAllowance = dc.VIewhrpayrollallowance.GetListObject(ConnectionData.Schema, "WHERE A.Inactive=0 AND FK_EmployeeId=@FK_EmployeeId", "@FK_EmployeeId", employee.EmployeeID);
                    // Only advances with status '6' are summed into the first payment.
                    var listSalaryAdvance = dc.VIewhrsalaryadvance.GetListObject(ConnectionData.Schema, "WHERE A.Inactive=0 AND FK_SalaryAdvStatus = '6' AND FK_Employee=@FK_Employee", "@FK_Employee", employee.EmployeeID);

                    var phuCapTheoNgay = 0.0m;
                    var phuCapTheoThang = 0.0m;
                    var chiTraLan1 = 0.0m;
                    if (listAllowance != null)
                    {
                        // Allowances that share type, amount, valid date and per-day flag collapse
                        // to one. Two identical entries therefore pay once, while the same type
                        // with a different amount pays twice.
                        var groupAllowanceType = listAllowance.GroupBy(gr => new { gr.FK_AllowanceTypeID, gr.Amount, gr.ValidDate, gr.IsPerDay }).Select(a => a.First()).ToList();
                        foreach (var itemAllowanceType in groupAllowanceType)
                        {
                            // IsPerDay must be non-null here, since .Value is read directly.
                            if (itemAllowanceType.IsPerDay.Value)
                            {
                                // A per-day allowance counts normal working rows (WorkingDays > 0,
                                // RowStatus 0) on or after its valid date. Example: 20,000 over 22
                                // such days adds 440,000.
                                var sumPayrollTimeByDay = payrollTime.Where(y => y.WorkingDays > 0 && y.RowStatus == 0 && y.WorkDate >= itemAllowanceType.ValidDate.Date).Count();
                                phuCapTheoNgay += sumPayrollTimeByDay * itemAllowanceType.Amount;
                            }
                            else
                            {
                                // A non-per-day allowance is added once, whatever the number of
                                // days worked.
                                phuCapTheoThang += itemAllowanceType.Amount;
                            }
                        }
                    }

                    if (listSalaryAdvance.Count > 0)
                    {
                        var sumItem = listSalaryAdvance.Sum(a => a.Amount);
                        chiTraLan1 = decimal.Parse(sumItem.ToString());
                    }

                    var truKhac = 0.0m;
                    var congKhac = 0.0m;
                    // Deductions are selected by CreatedDate within the range. Rows with
                    // IsAddition true add to income, and rows with IsAddition false are
                    // subtracted.
                    var listDeduction = dc.VIewhrpayrolldeduction.GetListObject(ConnectionData.Schema, "WHERE A.Inactive=0 AND FK_EmployeeId=@FK_EmployeeId AND CreatedDate BETWEEN @fromDate AND @toDate", "@FK_EmployeeId", employee.EmployeeID, "@fromDate", stringfromDate, "@toDate", stringtoDate);
                    if (listDeduction != null)
                    {
                        truKhac = listDeduction.Where(t => t.IsAddition == false).Sum(x => x.Amount);
                        congKhac = listDeduction.Where(t => t.IsAddition == true).Sum(x => x.Amount);
                    }

                    // Only employees with at least one time row in the range get a payroll row and
                    // are counted. The rest are left untouched.
                    if (payrollTime != null && payrollTime.Count > 0)
                    {
                        item.FK_PayrollPeriodID = payrollPeriodId;
                        item.FK_EmployeeID = employee.EmployeeID;
                        countSoLaoDong++;
                        item.IsApproved = false;
                        // Recalculating clears approval, so a reused approved row returns to
                        // unapproved with no approver or approval date.
                        item.FK_ApprovedByID = string.Empty;
                        item.ApprovalDate = null;
                        item.Inactive = false;
                        var luongCoBan = employee.LuongCoBan ?? 0;
                        item.LuongCanBan = luongCoBan;
                        item.PhuCap = employee.PhuCap ?? 0;
                        item.TrachNhiem = employee.TrachNhiem ?? 0;
                        item.TroCap = employee.TroCap ?? 0;
                        // Gross monthly salary: base plus allowance, responsibility and support
                        // amounts, each null read as 0.
                        var tongLuong = luongCoBan + (employee.PhuCap ?? 0) + (employee.TrachNhiem ?? 0) + (employee.TroCap ?? 0);
                        item.TongLuong = tongLuong;
                        // RowStatus 0 rows are counted as actual days worked, and rows with
                        // RowStatus 1 or 2 are counted as leave or holiday days. Both sum
                        // WorkingDays, not row counts.
                        var ngayCongThucTe = payrollTime.Where(y => y.WorkingDays > 0 && y.RowStatus == 0).Sum(x => x.WorkingDays);
                        item.NgayCongThucTe = ngayCongThucTe;
                        countNgayCong += ngayCongThucTe;
                        var phepNamLeTet = payrollTime.Where(y => y.WorkingDays > 0 && (y.RowStatus == 1 || y.RowStatus == 2)).Sum(x => x.WorkingDays);
                        item.PhepNamLeTet = phepNamLeTet;
                        var tongCongThucTe = ngayCongThucTe + phepNamLeTet;
                        item.TongCongThucTe = tongCongThucTe;
                        // Base salary prorated by days. Example: 6,000,000 / 26 × 24 ≈
                        // 5,538,461.54. A null or zero WorkingDays on the employee makes the
                        // division throw, and the exception leaves the method.
                        var luongCoBanTheoNgayCong = luongCoBan / (employee.WorkingDays ?? 0) * tongCongThucTe;
                        item.LuongCanBanTheoNgayCong = luongCoBanTheoNgayCong;
                        var chuyenCan = 0.0m;
                        // The attendance bonus comes from the employee's department, reached
                        // through the subdepartment. If either lookup finds nothing, the bonus is
                        // 0.
                        var checkSubdepartment = dc.VIewhrsubdepartment.GetObject(ConnectionData.Schema, "WHERE SubDepartmentID=@SubDepartmentID", "@SubDepartmentID", employee.FK_SubDepartmentID);
                        if (checkSubdepartment != null)
                        {
                            var checkDepartment = dc.VIewhrdepartment.GetObject(ConnectionData.Schema, "WHERE DepartmentID=@DepartmentID", "@DepartmentID", checkSubdepartment.FK_DepartmentID);
                            if (checkDepartment != null)
                            {
                                chuyenCan = checkDepartment.AttendanceBonus ?? 0;
                            }
                        }
                        item.ChuyenCan = chuyenCan;
                        item.KhoanKhacTheoNgayCong = 0;
                        // Responsibility pay is prorated the same way as base pay, with the same
                        // non-zero WorkingDays requirement.
                        var trachNhiemTheoNgayCong = (employee.TrachNhiem ?? 0) / (employee.WorkingDays ?? 0) * tongCongThucTe;
                        item.TrachNhiemTheoNgayCong = trachNhiemTheoNgayCong;
                        item.PhuCapKhac = phuCapTheoNgay + phuCapTheoThang;
                        // The employee's WorkShift value is placed into an IN list, and a shift
                        // must be found, because its hours are read next.
                        var workShift = dc.HRworkshift.GetObject(ConnectionData.Schema, "WHERE Id IN (" + employee.WorkShift + ")");
                        // Hourly rate is base / (days × shift hours). Example: 6,000,000 / (26 ×
                        // 8) ≈ 28,846.15. 4 hours at 150% then pay about 173,076.92, and the 200%
                        // and 300% rates scale the same hourly figure.
                        var luongGioBinhThuong = (luongCoBan / ((employee.WorkingDays ?? 0) * (workShift.TongGioTrongCaLamViec ?? 0)));
                        var gioTangCa150 = decimal.Parse(payrollTime.Where(y => y.TangCa150Hour > 0).Sum(x => x.TangCa150Hour).ToString());
                        var tienTangCa150 = luongGioBinhThuong * 1.5m * gioTangCa150;
                        item.GioTangCa150 = gioTangCa150;
                        item.TienTangCa150 = tienTangCa150;
                        var gioTangCa200 = decimal.Parse(payrollTime.Where(y => y.CN200Hour > 0).Sum(x => x.CN200Hour).ToString());
                        var tienTangCa200 = luongGioBinhThuong * 2 * gioTangCa200;
                        item.GioTangCa200 = gioTangCa200;
                        item.TienTangCa200 = tienTangCa200;
                        var gioTangCa300 = decimal.Parse(payrollTime.Where(y => y.Holiday300Hour > 0).Sum(x => x.Holiday300Hour).ToString());
                        var tienTangCa300 = luongGioBinhThuong * 3 * gioTangCa300;
                        item.GioTangCa300 = gioTangCa300;
                        item.TienTangCa300 = tienTangCa300;
                        // Overtime hours from all three rates add to the run-wide total.
                        countGioTangCa += gioTangCa150 + gioTangCa200 + gioTangCa300;
                        item.TongTienTangCa = tienTangCa150 + tienTangCa200 + tienTangCa300;
                        item.GioPhuCapDem = 0;
                        item.TienPhuCapDem = 0;
                        item.NgayPhuCapAnDem = 0;
                        item.TienPhuCapAnDem = 0;
                        item.CongKhac = congKhac;
                        // Income counts prorated base, prorated responsibility and the attendance
                        // bonus. Other allowances and overtime are stored in their own fields but
                        // are not added here.
                        var tongThuNhap = luongCoBanTheoNgayCong + trachNhiemTheoNgayCong + chuyenCan;
                        item.TongThuNhap = tongThuNhap;
                        countTongThuNhap += tongThuNhap;
                        item.LuongDongBHXH = luongCoBan;
                        // Insurance is 8%, 1.5% and 1% of the full base, 10.5% in total. Example:
                        // 6,000,000 gives 480,000 + 90,000 + 60,000 = 630,000.
                        var truBHXH = luongCoBan * 0.08m;
                        var truBHYT = luongCoBan * 0.015m;
                        var truBHTN = luongCoBan * 0.01m;
                        var tongTruBH = truBHXH + truBHYT + truBHTN;
                        item.TruBHXH = truBHXH;
                        item.TruBHYT = truBHYT;
                        item.TruBHTN = truBHTN;
                        item.ChiTraLan1 = chiTraLan1;
                        // Taxable amount is base less insurance, less a fixed 11,000,000. Example:
                        // 20,000,000 − 2,100,000 − 11,000,000 = 6,900,000. A base of 6,000,000
                        // gives a negative amount and therefore no tax.
                        var thuNhapChiuThue = luongCoBan - tongTruBH;
                        var thuNhapTinhThue = thuNhapChiuThue - 11000000;
                        var thueTNCN = GetThueTNCN(thuNhapTinhThue);
                        item.ThueTNCN = thueTNCN;
                        item.TruKhac = truKhac;
                        // Total deductions are the advance, insurance, tax and subtractive
                        // adjustments. Net pay then adds back the additive adjustments.
                        var tongTru = chiTraLan1 + tongTruBH + thueTNCN + truKhac;
                        item.TongTru = tongTru;
                        item.LuongT13 = 0;
                        item.LuongT13_30 = 0;
                        item.ThucLanh = (tongThuNhap - tongTru) + congKhac;

                        // New rows get creator and modifier set to userId, while reused rows keep
                        // their creation fields. Each CurrentTime call reads the clock separately.
                        if (checkItem == null)
                        {
                            item.CreatedDate = dc.CurrentTime();
                            item.CreateUser = userId;
                            item.LastModifyDate = dc.CurrentTime();
                            item.LastModifyUser = userId;
                            dc.HRpayroll.InsertOnSubmit(ConnectionData.Schema, item);
                        }
                        else
                        {
                            item.LastModifyDate = dc.CurrentTime();
                            item.LastModifyUser = userId;
                            dc.HRpayroll.Update(ConnectionData.Schema, item);
                        }
                    }
                }
                // Adding the stored value and then subtracting it leaves this run's total, so each
                // period figure is replaced, not accumulated. A null stored value is read as
                // zero.
                itemPeriod.SoLaoDong = (itemPeriod.SoLaoDong.GetValueOrDefault() + (countSoLaoDong - itemPeriod.SoLaoDong.GetValueOrDefault()));
                itemPeriod.NgayCong = (itemPeriod.NgayCong.GetValueOrDefault() + (countNgayCong - itemPeriod.NgayCong.GetValueOrDefault()));
                itemPeriod.GioTangCa = (itemPeriod.GioTangCa.GetValueOrDefault() + (countGioTangCa - itemPeriod.GioTangCa.GetValueOrDefault()));
                itemPeriod.TongThuNhap = (itemPeriod.TongThuNhap.GetValueOrDefault() + (countTongThuNhap - itemPeriod.TongThuNhap.GetValueOrDefault()));
                // All inserts, updates and this period update are committed by the single
                // SubmitChanges that follows.
                dc.HRpayrollperiod.Update(ConnectionData.Schema, itemPeriod);
                dc.SubmitChanges();
            }
            finally
            {
                dc.Close();
            }
            // No employees were found for the ids, so an empty list is returned.
            if (strWhere.Length == 0)
            {
                return new List<view_HRPayroll>();
            }
            // Dropping the last three characters ("','") and wrapping the rest in quotes builds
            // the IN list. Example: "a','b','" becomes ('a','b'). Rows come back ordered by
            // subdepartment name.
            return dc.VIewhrpayroll.GetListObject(ConnectionData.Schema, "WHERE FK_EmployeeID IN ('" + strWhere.Remove(strWhere.Length - 3) + "') AND FK_PayrollPeriodID='" + payrollPeriodId + "' ORDER BY SubDepartmentName");
        }

        /// <summary>
        /// A flat 5% of the amount when it is positive, otherwise 0. Example: 6,900,000 gives
        /// 345,000.
        /// </summary>
        private decimal GetThueTNCN(decimal thuNhapTinhThue)
        {
            var thueTNCN = 0.0m;
            if (thuNhapTinhThue > 0)
            {
                thueTNCN = thuNhapTinhThue * 0.05m;
            }
            return thueTNCN;
        }
    }
}
