using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;
using ElleDor.MongoDb;
using TalneTor.ExtData;
using TalneTor.Helpers;
using TalneTor.Logic;

namespace TalneTor.Logic
{
    public class HRRollCallLogic : BaseLogic
    {
        private object _context;

        /// <summary>
        /// Hands the connection data to BaseLogic; every method below reads ConnectionString and
        /// Schema from it and keeps nothing else between calls.
        /// </summary>
        public HRRollCallLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns the whole employee view with no condition, so inactive rows are included and the
        /// order is whatever the view yields.
        /// </summary>
        public async Task<List<view_HREmployee>> GetList()
        {
            // A fresh context per call; the finally block closes it whether the query returns or
            // throws, so the returned list must not depend on the open connection.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetListObject(this.ConnectionData.Schema);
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
        /// Lists active employees whose LeaveReminderDay is zero or more, optionally narrowed by
        /// keyword, organization, department and a comma-separated list of sub-department ids. An
        /// empty Guid or an empty string for a filter adds no term for it.
        /// </summary>
        public async Task<List<view_HREmployee>> GetListWithFilter(string keyword, Guid OrganizationId, Guid DepartmentId, string SubDepartmentList)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Wrapping in % turns the LIKE tests into contains-matches; for keyword "an" the
                // parameter is "%an%". It is built even for an empty keyword, but then the
                // condition never references @Keyword.
                string keywordParam = "%" + keyword + "%";
                // Each term ends in '&', the placeholder for AND. The >= 0 test also drops rows
                // whose LeaveReminderDay is NULL, since a NULL comparison is never true in SQL.
                string condition = "WHERE Inactive=0 and LeaveReminderDay >= 0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The '|' separators become OR only in the rewrite below; the parentheses keep
                    // the three name tests one AND term next to the others.
                    condition += " (ShortCode like @Keyword | EmployeeName like @Keyword | UnsignName like @Keyword) &";
                }

                if (OrganizationId != Guid.Empty)
                {
                    // A Guid's text form holds only hex digits and hyphens, so splicing it in adds
                    // no '&' or '|' that the placeholder rewrite would mistake for an operator.
                    condition += " OrganizationID ='" + OrganizationId.ToString() + "'&";
                }

                if (DepartmentId != Guid.Empty)
                {
                    condition += " DepartmentID ='" + DepartmentId.ToString() + "'&";
                }

                if (!string.IsNullOrEmpty(SubDepartmentList))
                {
                    // ToSqlIdList re-quotes each id and throws ArgumentException if any entry is
                    // neither a Guid nor an integer, so a bad list fails before any query runs.
                    condition += " FK_SubDepartmentID IN (" + ToSqlIdList(SubDepartmentList) + ") &";
                }

                // The rewrite depends on this order: trim spaces so the final '&' is the last
                // character, drop it, then turn the rest into SQL. Example with keyword and
                // department: "...>= 0 & (ShortCode like @Keyword | ...) & DepartmentID ='x'&"
                // becomes "...>= 0 AND (ShortCode like @Keyword OR ...) AND DepartmentID ='x'".
                // Both '|' trimming steps here are no-ops because no term ends in '|'.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // The ORDER BY is appended after the rewrite so it follows the last condition and
                // is never touched by the '&' replacement.
                condition += " ORDER BY CompanyShortName, DepartmentShortCode, FK_SubDepartmentID, EmployeeCode";
                // Name and value are passed as a pair after the condition; the keyword value
                // travels as a parameter rather than being spliced into the text.
                return dc.VIewhremployee.GetListObject(this.ConnectionData.Schema, condition, "@Keyword", keywordParam);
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
        /// Lists active employees who have an entry check (IsComming=1) on checkDate, scoped by
        /// organization, branch, department, sub-department and employee type. Unlike
        /// GetListWithFilter, an unselected organization or branch still narrows the result, to the
        /// caller's allowed lists.
        /// </summary>
        public async Task<List<view_HREmployeeDoWork>> GetListFilter(string keyword, Guid organizationId, string listBranchId, string listDepartmentId, string listSubDepartmentId, Guid employeeTypeID, string companyWorking, string HeadDepartment, DateTime checkDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string keywordParam = "%" + keyword + "%";
                // The leading space and the A. prefix are kept as written; the filter refers to
                // Inactive through that alias while the later columns are unqualified.
                string condition = " WHERE A.Inactive = 0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword also searches nickname, employee code, attendance code and
                    // account user name, so it matches more columns than GetListWithFilter.
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                if (organizationId != Guid.Empty)
                {
                    condition += " OrganizationID ='" + organizationId.ToString() + "' &";
                }
                else
                {
                    // With no organization chosen, results are restricted to companyWorking rather
                    // than left open. An empty companyWorking goes in unchanged, since ToSqlIdList
                    // returns null or empty input as is.
                    condition += " OrganizationID IN(" + ToSqlIdList(companyWorking) + ") &";
                }

                // The branch list counts as unset when it is empty or exactly "'0'"; in both cases
                // HeadDepartment supplies the branch restriction instead.
                if (!string.IsNullOrEmpty(listBranchId) && listBranchId != "'0'")
                {
                    condition += " FK_KhuVuc IN(" + ToSqlIdList(listBranchId) + ") &";
                }
                else
                {
                    condition += " FK_KhuVuc IN(" + ToSqlIdList(HeadDepartment) + ") &";
                }

                // A list holding only the quoted empty Guid counts as no selection, so no
                // department term is added; a list mixing that value with real ids is used as
                // given.
                if (!string.IsNullOrEmpty(listDepartmentId) && listDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    condition += " DepartmentID IN(" + ToSqlIdList(listDepartmentId) + ") &";
                }

                if (!string.IsNullOrEmpty(listSubDepartmentId) && listSubDepartmentId != "'00000000-0000-0000-0000-000000000000'")
                {
                    condition += " FK_SubDepartmentID IN(" + ToSqlIdList(listSubDepartmentId) + ") &";
                }

                // A chosen type filters to that type; otherwise every type except the single fixed
                // id on the next branch is kept.
                if (employeeTypeID != Guid.Empty)
                {
                    condition += " FK_EmployeeTypeID ='" + employeeTypeID.ToString() + "' &";
                }
                else
                {
                    condition += " FK_EmployeeTypeID != '00000000-0000-0000-0000-000000000009' &";
                }

                // Style 103 renders CheckDateTime as dd/mm/yyyy text, which is compared with
                // checkDate formatted the same way, so any time on that calendar day matches. The
                // IsComming test is already written with a literal AND and ends in '&' like the
                // other terms.
                condition += " CONVERT(VARCHAR(10), CheckDateTime, 103) = '" + checkDate.ToString("dd/MM/yyyy") + "' AND IsComming=1 &";
                // Same placeholder rewrite as above: trim, drop the trailing '&', then map '|' to
                // OR and '&' to AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Ordered by branch, department, sub-department and team names before the employee
                // code, so the roster comes out grouped by organizational unit.
                condition += " ORDER BY BRC_ShortName, BranchName,DepartmentName,SubDepartmentName,TeamName, EmployeeCode";
                return dc.VIewhremployeedowork.GetListObject(this.ConnectionData.Schema, condition, "@Keyword", keywordParam);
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
        /// Lists every active employee with an entry check on checkDate, with no keyword or scope
        /// filter.
        /// </summary>
        public async Task<List<view_HREmployeeDoWork>> GetListInByDate(DateTime checkDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = " WHERE A.Inactive = 0 &";

                // The window runs from 03:00:00 to 23:59:00 on checkDate; for day D that is "D
                // 03:00:00" to "D 23:59:00", so entry checks between midnight and 03:00 and in the
                // last minute are left out.
                condition += " CheckDateTime >= '" + checkDate.ToString("yyyy-MM-dd") + " 03:00:00' AND CheckDateTime <= '" + checkDate.ToString("yyyy-MM-dd") + " 23:59:00' AND IsComming=1 &";

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY BRC_ShortName, BranchName,DepartmentName,SubDepartmentName,TeamName, EmployeeCode";
                // No parameter pair is passed because this condition never references @Keyword.
                return dc.VIewhremployeedowork.GetListObject(this.ConnectionData.Schema, condition);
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
        /// Lists active employees with entry checks on checkDate, optionally for one machine,
        /// within a time window chosen by Mode.
        /// </summary>
        public async Task<List<view_HREmployeeDoWork>> GetListInByMachine(string keyword, Guid MachineId, int Mode, DateTime checkDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string keywordParam = "%" + keyword + "%";
                string condition = " WHERE A.Inactive = 0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                if (MachineId != Guid.Empty)
                {
                    condition += " MachineID ='" + MachineId.ToString() + "' &";
                }

                // Mode 0 covers 03:00 to 11:00, Mode 1 covers 16:00 to 19:30 and Mode 2 covers
                // 03:00 to 23:59 of checkDate. Any other Mode adds no time or IsComming term at
                // all, so all dates and both check directions are returned.
                if (Mode == 0)
                {
                    condition += " CheckDateTime >= '" + checkDate.ToString("yyyy-MM-dd") + " 03:00:00' AND CheckDateTime <= '" + checkDate.ToString("yyyy-MM-dd") + " 11:00:00' AND IsComming=1 &";
                }
                else if (Mode == 1)
                {
                    condition += " CheckDateTime >= '" + checkDate.ToString("yyyy-MM-dd") + " 16:00:00' AND CheckDateTime <= '" + checkDate.ToString("yyyy-MM-dd") + " 19:30:00' AND IsComming=1 &";
                }
                else if (Mode == 2)
                {
                    condition += " CheckDateTime >= '" + checkDate.ToString("yyyy-MM-dd") + " 03:00:00' AND CheckDateTime <= '" + checkDate.ToString("yyyy-MM-dd") + " 23:59:00' AND IsComming=1 &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY BRC_ShortName, BranchName,DepartmentName,SubDepartmentName,TeamName, EmployeeCode";
                return dc.VIewhremployeedowork.GetListObject(this.ConnectionData.Schema, condition, "@Keyword", keywordParam);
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
        /// Lists active employees with exit checks (IsComming=0) in a window that starts on
        /// checkDate and ends the next morning, optionally limited to the exit machines paired with
        /// one entry machine.
        /// </summary>
        public async Task<List<view_HREmployeeDoWork>> GetListOut(DateTime checkDate, Guid machineId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = " WHERE A.Inactive = 0 &";
                // For day D the window is "D 08:30:00" through "D+1 08:00:00"; AddDays(1) carries
                // correctly across month and year ends. With a machine id, a subquery on
                // HRTimekeepingMachineRelation maps the given FK_InMachine to its FK_OutMachine
                // rows, so exits are read from the paired machines, not the given one.
                if (machineId == Guid.Empty)
                    condition += " CheckDateTime >= '" + checkDate.ToString("yyyy-MM-dd") + " 08:30:00' AND CheckDateTime <= '" + checkDate.AddDays(1).ToString("yyyy-MM-dd") + " 08:00:00' AND IsComming=0 &";
                else
                    condition += " MachineID IN(SELECT FK_OutMachine FROM HRTimekeepingMachineRelation WHERE FK_InMachine='" + machineId.ToString() + "') AND CheckDateTime >= '" + checkDate.ToString("yyyy-MM-dd") + " 08:30:00' AND CheckDateTime <= '" + checkDate.AddDays(1).ToString("yyyy-MM-dd") + " 08:00:00' AND IsComming=0 &";

                // Same placeholder rewrite; the literal AND inside the window text is left
                // untouched because only '&' and '|' are replaced.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY BRC_ShortName, BranchName,DepartmentName,SubDepartmentName,TeamName, EmployeeCode";
                return dc.VIewhremployeedowork.GetListObject(this.ConnectionData.Schema, condition);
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
        /// Filters active employees by the FK_PhongBan, FK_BoPhan and FK_To columns rather than
        /// DepartmentID or FK_SubDepartmentID, plus employee type. With every id empty it returns
        /// all active employees.
        /// </summary>
        public async Task<List<view_HREmployee>> GetListManagerFilter(Guid departmentId, Guid subDepartmentId, Guid teamId, Guid employeeTypeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive = 0 &";
                if (departmentId != Guid.Empty)
                {
                    condition += " FK_PhongBan ='" + departmentId.ToString() + "'&";
                }

                if (subDepartmentId != Guid.Empty)
                {
                    condition += " FK_BoPhan ='" + subDepartmentId.ToString() + "'&";
                }

                if (teamId != Guid.Empty)
                {
                    condition += " FK_To ='" + teamId.ToString() + "'&";
                }

                if (employeeTypeID != Guid.Empty)
                {
                    condition += " FK_EmployeeTypeID ='" + employeeTypeID.ToString() + "'&";
                }


                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // No keyword parameter is passed because this method has no keyword term.
                condition += " ORDER BY BRC_ShortName, DepartmentName, SubDepartmentName, TeamName, EmployeeCode";
                return dc.VIewhremployee.GetListObject(this.ConnectionData.Schema, condition);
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
        /// Active employees of the organizations in companyWorking, optionally matched by keyword
        /// across the same seven columns as GetListFilter.
        /// </summary>
        public async Task<List<view_HREmployee>> GetList(string keyword, string companyWorking)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string keywordParam = "%" + keyword + "%";
                // The organization restriction is written into the base text, so it applies
                // whether or not a keyword is given.
                string condition = "WHERE Inactive=0 AND OrganizationID IN (" + ToSqlIdList(companyWorking) + ") &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CompanyShortName, DepartmentShortCode, FK_SubDepartmentID, EmployeeCode";
                return dc.VIewhremployee.GetListObject(this.ConnectionData.Schema, condition, "@Keyword", keywordParam);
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
        /// Converts a 1-based page number into Take and Skip with a fixed page size of 10 and
        /// delegates. Page 3 gives skip (3-1)*10 = 20; page 0 or a negative page gives a negative
        /// skip that is clamped to 0; a null page also starts at 0.
        /// </summary>
        public async Task<List<view_HREmployee>> GetPage(string keyword, int? page)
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

                // Awaiting the overload keeps its exceptions flowing through this catch block,
                // which rethrows them.
                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of the employee view, ordered by EmployeeCode, with an optional keyword
        /// match on short code, name and unsigned name.
        /// </summary>
        public async Task<List<view_HREmployee>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string keywordParam = "%" + keyword + "%";
                // With no keyword the condition stays empty, so only the ORDER BY clause is sent
                // and every row, active or not, is paged.
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Here the keyword group ends in a '|' rather than '&' and has no surrounding
                    // parentheses, because it is the only condition.
                    condition += " WHERE ShortCode like @Keyword | EmployeeName like @Keyword | UnsignName like @Keyword | ";
                }

                // Trim makes '|' the last character so TrimEnd can drop it; " WHERE A | B | C | "
                // ends up as "WHERE A OR B OR C". No '&' handling is needed because no '&' is ever
                // written.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY EmployeeCode asc";
                // "*" selects all columns; Take and Skip are passed to GetListObjectLimit, which
                // receives the same @Keyword pair as the other queries.
                return dc.VIewhremployee.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", keywordParam);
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
        /// The returned count is the row count of the view with the page's keyword filter and
        /// no paging applied. It is the number of keyword matches.
        /// </summary>
        public async Task<Tuple<List<view_HREmployee>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // This context serves only the count query; the page itself comes from GetPage, which
            // opens and closes its own context while this one is still open.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count is obtained by loading every matching row and taking list.Count, so
                // its cost grows with the number of matches. Its keyword condition names the same
                // three columns as GetPage, which keeps the count and the paged rows consistent.
                List<view_HREmployee> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhremployee.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewhremployee.GetListObject(this.ConnectionData.Schema, "WHERE ShortCode like @Keyword OR EmployeeName like @Keyword OR UnsignName like @Keyword", "@Keyword", "%" + keyword + "%");
                List<view_HREmployee> data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HREmployee>, int>(data, list.Count);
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
        /// Returns up to 10 employee-view rows other than the given employee, starting at the first
        /// row. No ORDER BY is given, so which 10 come back is left to the database.
        /// </summary>
        public async Task<List<view_HREmployee>> GetSameList(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewhremployee.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE EmployeeID<>@EmployeeID  ", take, 0, "@EmployeeID", EmployeeID);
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
        /// Reads the HREmployee table row by key, which carries table fields such as EmpCodeType
        /// that the list methods read from the view.
        /// </summary>
        public async Task<HREmployee> GetDetailEmloyee(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.HRemployee.GetObject(this.ConnectionData.Schema, EmployeeID);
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
        /// Reads the view row by parameterized EmployeeID, so the result carries the joined names
        /// the view exposes rather than the bare table row.
        /// </summary>
        public async Task<view_HREmployee> GetDetails(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetObject(this.ConnectionData.Schema, " WHERE EmployeeID=@EmployeeID ", "@EmployeeID", EmployeeID);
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
        /// Same lookup as GetDetails but returned as a DataTable and executed synchronously, for
        /// callers that need a tabular result.
        /// </summary>
        public DataTable GetDetailDataTable(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetDataTable(this.ConnectionData.Schema, " WHERE EmployeeID=@EmployeeID ", "@EmployeeID", EmployeeID);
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
        /// Copies one employee into dbo.NHANVIEN on the connection string the caller supplies,
        /// keyed by attendance code: an existing row is updated, otherwise a row is inserted.
        /// Employees of one fixed type id are skipped entirely.
        /// </summary>
        public void AddOrUpdateMITA(string connection, view_HREmployee employee)
        {
            dcDataContextExt dc = new dcDataContextExt(connection);

            try
            {
                dc.Open();
                // The attendance name is the unsigned form of EmployeeName, trimmed and then
                // word-capitalized, in that order, so trailing spaces do not affect the
                // capitalization.
                string ConvertToUnSign = Utils.ConvertToUnSign(employee.EmployeeName);
                ConvertToUnSign = ConvertToUnSign.Trim();
                ConvertToUnSign = Utils.UppercaseWords(ConvertToUnSign);

                // Nothing is read or written for the fixed type id, and SubmitChanges is inside
                // this block, so that case also submits nothing.
                if (employee.FK_EmployeeTypeID != Guid.Parse("00000000-0000-0000-0000-000000000009"))
                {
                    // The existence check uses CCCode as the MaChamCong key; a null or empty
                    // result is treated the same as no match.
                    DataTable hasMITAEmployeePermit = dc.GetData("SELECT MaChamCong FROM dbo.NHANVIEN WHERE MaChamCong=@MaChamCong", "@MaChamCong", employee.CCCode);
                    if (hasMITAEmployeePermit != null && hasMITAEmployeePermit.Rows.Count > 0)
                    {
                        // MaNhanVien prefers ShortCode, falls back to EmployeeCode, and uses the
                        // literal "none" when both are empty, so the column never receives an
                        // empty value from here.
                        string inputCode = !string.IsNullOrEmpty(employee.ShortCode) ? employee.ShortCode : employee.EmployeeCode;
                        if (string.IsNullOrEmpty(inputCode)) inputCode = "none";

                        // The first update always rewrites the code and both names; the
                        // organization codes follow only when non-empty, so an empty code in the
                        // employee leaves the stored value unchanged.
                        dc.ExecuteNonQuery("UPDATE dbo.NHANVIEN SET MaNhanVien=@MaNhanVien, TenNhanVien=@TenNhanVien, TenChamCong=@TenChamCong WHERE MaChamCong=@MaChamCong", "@MaNhanVien", inputCode, "@TenNhanVien", employee.EmployeeName, "@TenChamCong", ConvertToUnSign, "@MaChamCong", employee.CCCode);
                        if (!string.IsNullOrEmpty(employee.BrcMitaComCode))
                        {
                            dc.ExecuteNonQuery("UPDATE dbo.NHANVIEN SET MaCongTy=@MaCongTy WHERE MaChamCong=@MaChamCong", "@MaCongTy", employee.BrcMitaComCode, "@MaChamCong", employee.CCCode);
                        }

                        if (!string.IsNullOrEmpty(employee.BrcMitaCode))
                        {
                            dc.ExecuteNonQuery("UPDATE dbo.NHANVIEN SET MaKhuVuc=@MaKhuVuc WHERE MaChamCong=@MaChamCong", "@MaKhuVuc", employee.BrcMitaCode, "@MaChamCong", employee.CCCode);
                        }

                        if (!string.IsNullOrEmpty(employee.DPMitaCode))
                        {
                            // Setting MaPhongBan also sets NhanVienMoi to 0, so the row stops
                            // being marked new once a department code is present.
                            dc.ExecuteNonQuery("UPDATE dbo.NHANVIEN SET MaPhongBan=@MaPhongBan, NhanVienMoi=0 WHERE MaChamCong=@MaChamCong", "@MaPhongBan", employee.DPMitaCode, "@MaChamCong", employee.CCCode);
                        }
                    }
                    else
                    {
                        // A new row is marked with NhanVienMoi when any of the company, area or
                        // department codes is missing. For example, an employee with a company and
                        // area code but an empty department code is inserted with NhanVienMoi
                        // true.
                        bool newTag = false;
                        if (string.IsNullOrEmpty(employee.BrcMitaComCode) || string.IsNullOrEmpty(employee.BrcMitaCode) || string.IsNullOrEmpty(employee.DPMitaCode))
                        {
                            newTag = true;
                        }

                        string inputCode = !string.IsNullOrEmpty(employee.ShortCode) ? employee.ShortCode : employee.EmployeeCode;
                        if (string.IsNullOrEmpty(inputCode)) inputCode = "none";

                        // The insert writes the possibly empty codes as they are and sets
                        // TienLuong and LuongHopDong to 0.
                        dc.ExecuteNonQuery("INSERT INTO [dbo].[NHANVIEN](MaNhanVien,TenNhanVien,MaChamCong,TenChamCong,MaCongTy,MaKhuVuc,MaPhongBan,NhanVienMoi,TienLuong,LuongHopDong) VALUES(@MaNhanVien,@TenNhanVien,@MaChamCong,@TenChamCong,@MaCongTy,@MaKhuVuc,@MaPhongBan,@NhanVienMoi,@TienLuong,@LuongHopDong)",
                                "@MaNhanVien", inputCode,
                                "@TenNhanVien", employee.EmployeeName,
                                "@MaChamCong", employee.CCCode,
                                "@TenChamCong", ConvertToUnSign,
                                "@MaCongTy", employee.BrcMitaComCode,
                                "@MaKhuVuc", employee.BrcMitaCode,
                                "@MaPhongBan", employee.DPMitaCode,
                                "@NhanVienMoi", newTag,
                                "@TienLuong", 0,
                                "@LuongHopDong", 0);
                    }

                    // Runs after either path, so both the update statements and the insert are
                    // followed by one SubmitChanges call on the same context.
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
        /// Builds a new HREmployee from the input, optionally generating its attendance code and
        /// employee code from the branch in FK_KhuVuc, inserts it and returns the entity. The
        /// return value is the table entity, not a view row.
        /// </summary>
        public async Task<HREmployee> Create(HREmployeeLogicInputDto input, bool capMaCC = true, bool capMaNV = true)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp from the context is used for both CreatedDate and LastModifyDate,
                // so a new row starts with equal values.
                DateTime currentTime = dc.CurrentTime();
                HREmployee item = new HREmployee();
                item.EmployeeID = Guid.NewGuid();
                item.FK_SubDepartmentID = input.FK_SubDepartmentID;
                item.FK_PositionID = input.FK_PositionID;
                item.FK_BankID = input.FK_BankID;
                item.FK_EmployeeTypeID = input.FK_EmployeeTypeID;
                item.FK_ManagerID = input.FK_ManagerID;
                item.FK_CongTy = input.FK_CongTy;
                item.FK_KhuVuc = input.FK_KhuVuc;
                item.FK_PhongBan = input.FK_PhongBan;
                item.FK_BoPhan = input.FK_BoPhan;
                item.FK_To = input.FK_To;
                item.FK_CongViec = input.FK_CongViec;

                // The branch lookup is shared by both code paths; if FK_KhuVuc matches no branch,
                // neither code is generated even when requested, and the related EmpCodeType bit
                // stays unset.
                HRBranch brc = dc.HRbranch.GetObject(this.ConnectionData.Schema, input.FK_KhuVuc);
                // EmpCodeType starts at 0 and gains 2 for a generated attendance code and 1 for a
                // generated employee code, giving 0 to 3. Values supplied through capMaCC or
                // capMaNV being false do not set a bit.
                item.EmpCodeType = 0;
                if (capMaCC)
                {
                    if (brc != null)
                    {
                        int ccCode = 0;
                        // The counter key is the type name plus the branch ShortCode, for example
                        // "HREmployee_" followed by that code, so each branch draws from its own
                        // sequence. The other arguments are passed as given to
                        // Utils.GetUniqueTableCode.
                        string temp = Utils.GetUniqueTableCode(this.ConnectionData, typeof(HREmployee).Name + "_" + brc.ShortCode, Guid.Empty, typeof(HREmployee).Name, nameof(item.CCCode), brc.ShortCode, 6, 50);
                        // CCCode is an int, so a generated code that does not parse leaves CCCode
                        // at its default and EmpCodeType without the 2 bit.
                        if (int.TryParse(temp, out ccCode))
                        {
                            item.CCCode = ccCode;
                            item.EmpCodeType += 2;
                        }
                    }
                }
                else
                {
                    // With capMaCC false the caller's code is taken as is and no flag is added, so
                    // GeneraMaChamCong can still assign a code later.
                    item.CCCode = input.CCCode;
                }

                if (capMaNV)
                {
                    if (brc != null)
                    {
                        // The employee code uses the branch's EmpCode, not ShortCode, for both the
                        // counter key and the prefix, so its sequence is separate from the
                        // attendance code's.
                        item.EmployeeCode = Utils.GetUniqueTableCode(this.ConnectionData, typeof(HREmployee).Name + "_" + brc.EmpCode, Guid.Empty, typeof(HREmployee).Name, nameof(item.EmployeeCode), brc.EmpCode, 6, 50);
                        item.EmpCodeType += 1;
                    }
                }
                else
                {
                    item.EmployeeCode = input.EmployeeCode;
                }
                // UnsignName is stored lower-case and EmployeeName with each word capitalized,
                // both derived from the same input name; Update derives them the same way.
                item.UnsignName = Utils.ConvertToUnSign(input.EmployeeName).ToLower();
                item.ShortCode = input.ShortCode;
                item.EmployeeName = Utils.UppercaseWords(input.EmployeeName);
                item.DateOfBirth = input.DateOfBirth;
                item.HireDate = input.HireDate;
                item.Email = input.Email;
                item.Phone = input.Phone;
                item.BankAccountNumber = input.BankAccountNumber;
                item.CCCD = input.CCCD;
                item.CCCDDate = input.CCCDDate;
                item.CCCDNote = input.CCCDNote;
                item.CCCDAddress = input.CCCDAddress;
                item.Address = input.Address;
                item.HomeTown = input.HomeTown;
                item.UseLunchVoucher = input.UseLunchVoucher;
                item.BHXHCode = input.BHXHCode;
                item.TNCNCode = input.TNCNCode;
                item.UserName = input.UserName;
                item.Password = input.Password;
                item.LuongCoBan = input.LuongCoBan;
                item.PhuCap = input.PhuCap;
                item.TroCap = input.TroCap;
                item.TrachNhiem = input.TrachNhiem;
                item.NickName = input.NickName;
                item.WorkingDays = input.WorkingDays;
                item.IsUnionMember = input.IsUnionMember;
                item.UnionJoinDate = input.UnionJoinDate;
                item.DependentCount = input.DependentCount;
                item.ProfileImagePath = input.ProfileImagePath;
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                // A created employee always starts active, whatever the input holds.
                item.Inactive = false;
                item.RowVersion = input.RowVersion;
                item.FK_PaymentType = input.FK_PaymentType;
                item.ManagerDepartment = input.ManagerDepartment;
                item.FilePath = input.FilePath;
                item.FileNameWithExt = input.FileNameWithExt;
                item.DuocPhepTangCa = input.DuocPhepTangCa;
                item.DanToc = input.DanToc;
                item.HonNhan = input.HonNhan;
                item.TrinhDo = input.TrinhDo;
                item.Sex = input.Sex;
                // The entity is queued and then submitted; the returned item holds the generated
                // EmployeeID and codes.
                dc.HRemployee.InsertOnSubmit(this.ConnectionData.Schema, item);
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
        /// Overwrites an existing employee from the input, records old and new LuongCoBan,
        /// TrachNhiem and TroCap in an audit log, and returns false when no row has the given id.
        /// </summary>
        public async Task<Boolean> Update(Guid EmployeeID, HREmployeeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // The row is loaded first because the audit log needs its current values.
                HREmployee item = dc.HRemployee.GetObject(this.ConnectionData.Schema, EmployeeID);
                if (item != null)
                {
                    // AddMongoLog
                    var log = new MgAuditLog();
                    // LCB
                    string propLCB = AuditHelper.GetPropertyName<HREmployee>(e => e.LuongCoBan);
                    // Old values are read here, before the assignments below overwrite them;
                    // moving the log after the assignments would record the new value twice. All
                    // three columns are logged on every update, whether or not they changed, and
                    // PhuCap is not logged.
                    log.ChangedColumns.Add(propLCB);
                    log.OldValues.Add(AuditHelper.FormatValue(item.LuongCoBan));
                    log.NewValues.Add(AuditHelper.FormatValue(input.LuongCoBan));

                    // TN
                    string propTN = AuditHelper.GetPropertyName<HREmployee>(e => e.TrachNhiem);
                    log.ChangedColumns.Add(propTN);
                    log.OldValues.Add(AuditHelper.FormatValue(item.TrachNhiem));
                    log.NewValues.Add(AuditHelper.FormatValue(input.TrachNhiem));

                    // TC
                    string propTC = AuditHelper.GetPropertyName<HREmployee>(e => e.TroCap);
                    log.ChangedColumns.Add(propTC);
                    log.OldValues.Add(AuditHelper.FormatValue(item.TroCap));
                    log.NewValues.Add(AuditHelper.FormatValue(input.TroCap));

                    // The log takes the same context timestamp that becomes LastModifyDate, so
                    // both records carry one time.
                    log.ChangedAt = currentTime;

                    log.TableName = "HREmployee";
                    // RefId is the employee id as text, so the log can be matched to the row.
                    log.RefId = item.EmployeeID.ToString();
                    // AddMongoLog

                    item.FK_SubDepartmentID = input.FK_SubDepartmentID;
                    item.FK_PositionID = input.FK_PositionID;
                    item.FK_BankID = input.FK_BankID;
                    item.FK_EmployeeTypeID = input.FK_EmployeeTypeID;
                    item.FK_ManagerID = input.FK_ManagerID;
                    // CCCode is overwritten only by a non-zero input, and EmployeeCode and
                    // ShortCode below only by non-empty input, so a form that omits them keeps the
                    // stored codes. EmpCodeType is never changed here.
                    if (input.CCCode != 0)
                    {
                        item.CCCode = input.CCCode;
                    }

                    if (!string.IsNullOrEmpty(input.EmployeeCode))
                    {
                        item.EmployeeCode = input.EmployeeCode;
                    }

                    if (!string.IsNullOrEmpty(input.ShortCode))
                    {
                        item.ShortCode = input.ShortCode;
                    }

                    // Name casing and the unsigned name follow the same rules as Create. UserName
                    // and Password are not in the assignments, so Update leaves them unchanged.
                    item.EmployeeName = Utils.UppercaseWords(input.EmployeeName);
                    item.NickName = input.NickName;
                    item.UnsignName = Utils.ConvertToUnSign(input.EmployeeName).ToLower();
                    item.DateOfBirth = input.DateOfBirth;
                    item.HireDate = input.HireDate;
                    item.Email = input.Email;
                    item.Phone = input.Phone;
                    item.BankAccountNumber = input.BankAccountNumber;
                    item.CCCD = input.CCCD;
                    item.CCCDDate = input.CCCDDate;
                    item.CCCDNote = input.CCCDNote;
                    item.CCCDAddress = input.CCCDAddress;
                    item.Address = input.Address;
                    item.HomeTown = input.HomeTown;
                    item.UseLunchVoucher = input.UseLunchVoucher;
                    item.BHXHCode = input.BHXHCode;
                    item.TNCNCode = input.TNCNCode;
                    item.LuongCoBan = input.LuongCoBan;
                    item.PhuCap = input.PhuCap;
                    item.TroCap = input.TroCap;
                    item.TrachNhiem = input.TrachNhiem;
                    item.WorkingDays = input.WorkingDays;
                    item.IsUnionMember = input.IsUnionMember;
                    item.UnionJoinDate = input.UnionJoinDate;
                    item.DependentCount = input.DependentCount;
                    item.ProfileImagePath = input.ProfileImagePath;
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = input.LastModifyUser;
                    item.RowVersion = input.RowVersion;
                    item.Sex = input.Sex;
                    item.FK_PaymentType = input.FK_PaymentType;
                    item.ManagerDepartment = input.ManagerDepartment;
                    item.FilePath = input.FilePath;
                    item.FileNameWithExt = input.FileNameWithExt;
                    item.DuocPhepTangCa = input.DuocPhepTangCa;
                    item.DanToc = input.DanToc;
                    item.HonNhan = input.HonNhan;
                    item.TrinhDo = input.TrinhDo;
                    item.FK_CongTy = input.FK_CongTy;
                    item.FK_KhuVuc = input.FK_KhuVuc;
                    item.FK_PhongBan = input.FK_PhongBan;
                    item.FK_BoPhan = input.FK_BoPhan;
                    item.FK_To = input.FK_To;
                    item.FK_CongViec = input.FK_CongViec;
                    // The row update and submit happen before the log is written, so a failing
                    // save sends no log entry.
                    dc.HRemployee.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();

                    // AddMongoLog runs after SubmitChanges; if it throws, the catch rethrows even
                    // though the employee row is already saved.
                    this.AddMongoLog(log);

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
        /// Sets only WorkShift from the given text and reports whether the employee exists;
        /// modification user and time are left as they were.
        /// </summary>
        public Boolean UpdateCaLamViec(Guid EmployeeID, string calamviec)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                HREmployee item = dc.HRemployee.GetObject(this.ConnectionData.Schema, EmployeeID);
                if (item != null)
                {
                    item.WorkShift = calamviec;
                    dc.HRemployee.Update(this.ConnectionData.Schema, item);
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
        /// Marks the employee inactive instead of removing the row, so the Inactive=0 filters
        /// elsewhere stop returning it while lookups by id still find it.
        /// </summary>
        public async Task<Boolean> Delete(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HREmployee item = dc.HRemployee.GetObject(this.ConnectionData.Schema, EmployeeID);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRemployee.Update(this.ConnectionData.Schema, item);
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
        /// Inserts or updates an employee from the input and returns the view row for it. It copies
        /// a smaller set of fields than Create and Update and does not apply name casing or
        /// generate codes.
        /// </summary>
        public async Task<view_HREmployee> CreateOrUpdateMasterOnly(Guid EmployeeID, HREmployeeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                HREmployee item = dc.HRemployee.GetObject(this.ConnectionData.Schema, EmployeeID);
                // When no row has the given id, a new row is built with a freshly generated id
                // rather than the passed EmployeeID, and only then are CreatedDate and CreateUser
                // set.
                if (item == null)
                {
                    insert = true;
                    item = new HREmployee();
                    item.EmployeeID = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.FK_SubDepartmentID = input.FK_SubDepartmentID;
                item.FK_PositionID = input.FK_PositionID;
                item.FK_BankID = input.FK_BankID;
                item.FK_EmployeeTypeID = input.FK_EmployeeTypeID;
                item.FK_ManagerID = input.FK_ManagerID;
                // CCCode and EmployeeCode are copied unconditionally here, including zero or empty
                // input, unlike Update.
                item.CCCode = input.CCCode;
                item.EmployeeCode = input.EmployeeCode;
                item.EmployeeName = input.EmployeeName;
                item.DateOfBirth = input.DateOfBirth;
                item.HireDate = input.HireDate;
                item.Email = input.Email;
                item.Phone = input.Phone;
                item.BankAccountNumber = input.BankAccountNumber;
                item.CCCD = input.CCCD;
                item.CCCDDate = input.CCCDDate;
                item.CCCDNote = input.CCCDNote;
                item.CCCDAddress = input.CCCDAddress;
                item.Address = input.Address;
                item.HomeTown = input.HomeTown;
                item.UseLunchVoucher = input.UseLunchVoucher;
                item.BHXHCode = input.BHXHCode;
                item.TNCNCode = input.TNCNCode;
                item.UserName = input.UserName;
                item.Password = input.Password;
                item.LuongCoBan = input.LuongCoBan;
                item.PhuCap = input.PhuCap;
                item.WorkingDays = input.WorkingDays;
                item.IsUnionMember = input.IsUnionMember;
                item.UnionJoinDate = input.UnionJoinDate;
                item.DependentCount = input.DependentCount;
                item.ProfileImagePath = input.ProfileImagePath;
                item.LastModifyUser = input.LastModifyUser;
                item.LastModifyDate = currentTime;
                item.RowVersion = input.RowVersion;
                if (insert)
                {
                    dc.HRemployee.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRemployee.Update(this.ConnectionData.Schema, item);
                }


                // The view is read by item.EmployeeID, which for an insert is the newly generated
                // id, and the read happens before SubmitChanges on this context.
                view_HREmployee returnItem = dc.VIewhremployee.GetObject(this.ConnectionData.Schema, " WHERE EmployeeID=@EmployeeID ", "@EmployeeID", item.EmployeeID);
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
        /// Active sub-departments from the view, ordered by ShortName and then DepartmentName.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetMasterFK_SubDepartmentIDList()
        {
            List<view_HRSubDepartment> ls = new List<view_HRSubDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrsubdepartment.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 ORDER BY ShortName, DepartmentName");
            }
            catch (Exception ex)
            {
                // A bare throw here rethrows with the original stack, as in the other lookup
                // methods that follow.
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        /// <summary>
        /// Same rows as GetMasterFK_SubDepartmentIDList but ordered by SubDepartmentName first.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetSubDepartmentByDepartment()
        {
            List<view_HRSubDepartment> ls = new List<view_HRSubDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrsubdepartment.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 ORDER BY SubDepartmentName, ShortName, DepartmentName");
            }
            catch (Exception ex)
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
        /// Positions with a Level other than 0, highest level first; this filter ignores Inactive.
        /// </summary>
        public async Task<List<HRPosition>> GetMasterFK_PositionIDList()
        {
            List<HRPosition> ls = new List<HRPosition>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRposition.GetListObject(this.ConnectionData.Schema, "WHERE Level<>0 ORDER BY Level DESC");
            }
            catch (Exception ex)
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
        /// Active banks, in the order the table returns them.
        /// </summary>
        public async Task<List<HRBank>> GetMasterFK_BankIDList()
        {
            List<HRBank> ls = new List<HRBank>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRbank.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        public async Task<List<HRPaymentType>> GetPaymentTypeList()
        {
            List<HRPaymentType> ls = new List<HRPaymentType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRpaymenttype.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0");
            }
            catch (Exception ex)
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
        /// All employee types with no filter, inactive ones included.
        /// </summary>
        public async Task<List<HREmployeeType>> GetMasterFK_EmployeeTypeIDList()
        {
            List<HREmployeeType> ls = new List<HREmployeeType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRemployeetype.GetListObject(this.ConnectionData.Schema);
            }
            catch (Exception ex)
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
        /// Active employees of the listed organizations, plus the row whose EmployeeID is the
        /// all-zero Guid regardless of organization.
        /// </summary>
        public async Task<List<view_HREmployee>> GetMasterFK_ManagerIDList(string CompnayWorking)
        {
            List<view_HREmployee> ls = new List<view_HREmployee>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhremployee.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND (OrganizationID IN (" + ToSqlIdList(CompnayWorking) + ") OR EmployeeID='00000000-0000-0000-0000-000000000000')");
            }
            catch (Exception ex)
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
        /// Active organizations from the caller's list, preceded by a fixed first entry with an
        /// empty OrganizationID that stands in every result.
        /// </summary>
        public async Task<List<HROrganization>> GetHROrganizationPermissUser(string CompnayWorking)
        {
            List<HROrganization> ls = new List<HROrganization>()
            {
                new HROrganization()
                {
                    OrganizationID = Guid.Empty,
                    OrganizationName = "Tất cả",
                    ShortName = "Tất cả",
                }
            };
            // When the list is empty, the quoted empty Guid is substituted so the IN clause always
            // holds one id.
            if (string.IsNullOrEmpty(CompnayWorking))
            {
                CompnayWorking = "'" + Guid.Empty.ToString() + "'";
            }

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The organizations are appended after the fixed first entry, so it stays at index
                // 0.
                ls.AddRange(dc.HRorganization.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND OrganizationID IN (" + ToSqlIdList(CompnayWorking) + ")"));
            }
            catch (Exception ex)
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
        /// Active signing-name rows for one organization, matched by a bound parameter.
        /// </summary>
        public async Task<List<view_HRSignNameCompany>> GetSignNameCompany(Guid CompanyId)
        {
            List<view_HRSignNameCompany> ls = new List<view_HRSignNameCompany>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls.AddRange(dc.VIewhrsignnamecompany.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND FK_OrganizationId=@FK_OrganizationId", "@FK_OrganizationId", CompanyId));
            }
            catch (Exception ex)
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
        /// Active contract types, in table order.
        /// </summary>
        public async Task<List<HRContractType>> GetHRContractTypeList()
        {
            List<HRContractType> ls = new List<HRContractType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls.AddRange(dc.HRcontracttype.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0"));
            }
            catch (Exception ex)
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
        /// Active document types, in table order.
        /// </summary>
        public async Task<List<HRDocumentType>> GetHRDocumentTypeList()
        {
            List<HRDocumentType> ls = new List<HRDocumentType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls.AddRange(dc.HRdocumenttype.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0"));
            }
            catch (Exception ex)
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
        /// Adds an active allowance of the given type for the employee only when none exists yet.
        /// An existing active one is left as is, so a repeat call with a new amount or date changes
        /// nothing.
        /// </summary>
        public void AddPhuCap(Guid employeeID, string MaLoaPhuCap, int SoTien, DateTime validDate, string note, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // The duplicate check matches employee and allowance type among active rows; a
                // removed allowance therefore does not block adding the same type again.
                HRPayrollAllowance item = dc.HRpayrollallowance.GetObject(this.ConnectionData.Schema, "WHERE FK_EmployeeId=@FK_EmployeeId AND FK_AllowanceTypeID=@FK_AllowanceTypeID AND Inactive=0", "@FK_EmployeeId", employeeID, "@FK_AllowanceTypeID", MaLoaPhuCap);
                if (item == null)
                {
                    item = new HRPayrollAllowance();
                    // The new allowance gets its own id, one context timestamp for both created
                    // and modified dates, and the same user for both fields.
                    item.AllowanceID = Guid.NewGuid();
                    item.Amount = SoTien;
                    item.FK_EmployeeId = employeeID;
                    item.FK_AllowanceTypeID = MaLoaPhuCap;
                    item.ValidDate = validDate;
                    item.CreateUser = UserId;
                    item.CreatedDate = currentTime;
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = UserId;
                    item.Inactive = false;
                    item.Note = note;
                    dc.HRpayrollallowance.InsertOnSubmit(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Deactivates one allowance by its id and stamps the user and time; an unknown id is a
        /// silent no-op.
        /// </summary>
        public void RemovePhuCap(Guid allowanceID, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                HRPayrollAllowance item = dc.HRpayrollallowance.GetObject(this.ConnectionData.Schema, allowanceID);
                if (item != null)
                {
                    item.LastModifyUser = UserId;
                    item.LastModifyDate = currentTime;
                    item.Inactive = true;
                    dc.HRpayrollallowance.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The employee's active allowances from the allowance view.
        /// </summary>
        public async Task<List<view_HRPayrollAllowance>> GetDanhSachPhuCap(Guid employeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrpayrollallowance.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND FK_EmployeeId=@FK_EmployeeId", "@FK_EmployeeId", employeeId);
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Active allowance types, in table order.
        /// </summary>
        public async Task<List<HRPayrollAllowanceType>> GetDanhSachLoaiPhuCap()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.HRpayrollallowancetype.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// One active allowance type by its id; the id is a string key matched as a parameter.
        /// </summary>
        public async Task<HRPayrollAllowanceType> GetDanhSachPhuCapDetail(string MaPhuCap)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.HRpayrollallowancetype.GetObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND AllowanceTypeID=@AllowanceTypeID", "@AllowanceTypeID", MaPhuCap);
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Organizations whose id equals CompanyId, with no Inactive filter, so an inactive
        /// organization is still returned.
        /// </summary>
        public async Task<List<HROrganization>> GetHROrganizationList(Guid CompanyId)
        {
            List<HROrganization> ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls.AddRange(dc.HRorganization.GetListObject(this.ConnectionData.Schema, "WHERE OrganizationID=@OrganizationID", "@OrganizationID", CompanyId));
            }
            catch (Exception ex)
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
        /// Active departments, optionally of one organization, preceded by a fixed first entry with
        /// an empty DepartmentID.
        /// </summary>
        public List<HRDepartment> GetHRDepartmentListFilter(Guid companyId)
        {
            List<HRDepartment> ls = new List<HRDepartment>()
            {
                new HRDepartment()
                {
                    DepartmentID = Guid.Empty,
                    DepartmentName = "Tất cả"
                }
            };
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // An empty companyId lists every active department; otherwise the organization id
                // is bound as a parameter.
                if (companyId == Guid.Empty)
                {
                    ls.AddRange(dc.HRdepartment.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0"));
                }
                else
                {
                    ls.AddRange(dc.HRdepartment.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND FK_OrganizationID=@FK_OrganizationID", "@FK_OrganizationID", companyId));
                }
            }
            catch (Exception ex)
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
        /// Active sub-departments, optionally of one department; unlike the department list there
        /// is no leading fixed entry.
        /// </summary>
        public List<HRSubDepartment> GetSubHRDepartmentListFilter(Guid departmentId)
        {
            List<HRSubDepartment> ls = new List<HRSubDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                if (departmentId == Guid.Empty)
                {
                    ls.AddRange(dc.HRsubdepartment.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0"));
                }
                else
                {
                    ls.AddRange(dc.HRsubdepartment.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND FK_DepartmentID=@FK_DepartmentID", "@FK_DepartmentID", departmentId));
                }
            }
            catch (Exception ex)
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
        /// Employee-view rows for a comma-separated id list; ToSqlIdList throws on any entry that
        /// is neither a Guid nor an integer.
        /// </summary>
        public List<view_HREmployee> GetListEmployeeIds(string ids)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetListObject(this.ConnectionData.Schema, " WHERE EmployeeID IN (" + ToSqlIdList(ids) + ")");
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
        /// Assigns generated employee codes to the listed employees who lack one and returns one
        /// message line per employee that was skipped, either for already having a code or for
        /// having no matching branch.
        /// </summary>
        public string GeneraMaNhanVien(string ids)
        {
            string rs = string.Empty;
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // All branches are loaded once so the per-employee lookup below runs in memory.
                List<HRBranch> list_hrBrc = dc.HRbranch.GetListObject(this.ConnectionData.Schema);

                List<HREmployee> list_employee = dc.HRemployee.GetListObject(this.ConnectionData.Schema, " WHERE EmployeeID IN (" + ToSqlIdList(ids) + ")");
                foreach (var item in list_employee)
                {
                    // EmpCodeType 1 or 3 means the employee-code bit is set; 0, 2 and null pass,
                    // because a null EmpCodeType is unequal to both numbers.
                    if (item.EmpCodeType != 1 && item.EmpCodeType != 3)
                    {
                        // SingleOrDefault throws if two branches share the id, and a null
                        // FK_KhuVuc is compared as its default value.
                        HRBranch brc = list_hrBrc.SingleOrDefault(u => u.BranchId == item.FK_KhuVuc.GetValueOrDefault());
                        if (brc != null)
                        {
                            int queueNumber = Utils.GetQueueNumber(this.ConnectionData, typeof(HREmployee).Name + "_" + brc.EmpCode, Guid.Empty, 50);
                            // The branch EmpCode plus the queue number padded to six digits;
                            // EmpCode "HN" with queue number 42 gives "HN000042". A number above
                            // 999999 is not cut and yields seven digits.
                            string empCode = brc.EmpCode + queueNumber.ToString().PadLeft(6, '0');
                            item.EmployeeCode = empCode;
                            // Adding 1 sets the employee-code bit: null or 0 becomes 1, and 2
                            // becomes 3, which GeneraMaChamCong then also treats as done.
                            item.EmpCodeType = item.EmpCodeType.GetValueOrDefault(0) + 1;
                            dc.HRemployee.Update(this.ConnectionData.Schema, item);
                        }
                        else
                        {
                            rs += item.EmployeeName + " chưa được phân nhóm đúng!" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        rs += item.EmployeeName + " đã được cấp mã!" + Environment.NewLine;
                    }
                }

                // Updates for the whole batch are followed by one SubmitChanges after the loop; an
                // exception anywhere in the loop skips it.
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

            return rs;
        }

        /// <summary>
        /// Assigns generated attendance codes to the listed employees who lack one, using the
        /// branch ShortCode as prefix, and returns messages for employees skipped.
        /// </summary>
        public string GeneraMaChamCong(string ids)
        {
            string rs = string.Empty;
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<HRBranch> list_hrBrc = dc.HRbranch.GetListObject(this.ConnectionData.Schema);

                List<HREmployee> list_employee = dc.HRemployee.GetListObject(this.ConnectionData.Schema, " WHERE EmployeeID IN (" + ToSqlIdList(ids) + ")");
                foreach (var item in list_employee)
                {
                    // EmpCodeType 2 or 3 means the attendance-code bit is set; 0, 1 and null pass.
                    if (item.EmpCodeType != 2 && item.EmpCodeType != 3)
                    {
                        HRBranch brc = list_hrBrc.SingleOrDefault(u => u.BranchId == item.FK_KhuVuc.GetValueOrDefault());
                        if (brc != null)
                        {
                            int queueNumber = Utils.GetQueueNumber(this.ConnectionData, typeof(HREmployee).Name + "_" + brc.ShortCode, Guid.Empty, 50);
                            // The code must parse as an int. ShortCode "12" with queue number 345
                            // gives "12000345", stored as 12000345. A non-numeric ShortCode, or a
                            // result above the int maximum such as "2148" followed by six digits,
                            // fails to parse, and that employee is left unchanged with no message
                            // added.
                            string empCode = brc.ShortCode + queueNumber.ToString().PadLeft(6, '0');
                            int ccCode = 0;
                            bool result = int.TryParse(empCode, out ccCode);
                            if (result)
                            {
                                item.CCCode = ccCode;
                                // Adding 2 sets the attendance-code bit: 0 becomes 2 and 1 becomes
                                // 3.
                                item.EmpCodeType = item.EmpCodeType.GetValueOrDefault(0) + 2;
                                dc.HRemployee.Update(this.ConnectionData.Schema, item);
                            }
                        }
                        else
                        {
                            rs += item.EmployeeName + " chưa được phân nhóm đúng!" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        rs += item.EmployeeName + " đã được cấp mã CC!" + Environment.NewLine;
                    }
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

            return rs;
        }

        /// <summary>
        /// Adds 12 days to LeaveReminderDay for each employee not yet flagged as renewed, sets the
        /// flag, and returns how many employees were changed.
        /// </summary>
        public async Task<int> AppendAnualLeave()
        {
            int ngayPhepVaoNgay = 12;
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            int rs = 0;
            try
            {
                dc.Open();
                // All employees are loaded with no condition, so inactive employees are credited
                // too.
                List<HREmployee> emps = dc.HRemployee.GetListObject(this.ConnectionData.Schema);
                foreach (var emp in emps)
                {
                    // The flag makes the method idempotent per employee: a second call skips
                    // everyone already flagged, so nobody gets 24 days from two calls.
                    if (emp.IsAnnualLeaveRenew != true)
                    {
                        // A null balance is treated as 0 before adding, so null becomes 12 and 3
                        // becomes 15; without this step the nullable sum would stay null.
                        emp.LeaveReminderDay = (emp.LeaveReminderDay == null) ? 0 : emp.LeaveReminderDay;
                        emp.LeaveReminderDay = emp.LeaveReminderDay + ngayPhepVaoNgay;
                        emp.IsAnnualLeaveRenew = true;
                        dc.HRemployee.Update(this.ConnectionData.Schema, emp);
                        rs++;
                    }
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

            return rs;
        }

        /// <summary>
        /// Moves leaveDays from the remaining balance to the taken count and returns whether the
        /// update reported at least one affected row. A negative leaveDays reverses the move.
        /// </summary>
        public async Task<bool> UpdateLeaveReminderDay(Guid employeeId, decimal leaveDays)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                HREmployee item = dc.HRemployee.GetObject(this.ConnectionData.Schema, employeeId);
                if (item != null)
                {
                    // With LeaveDays 0 and LeaveReminderDay 12, taking 1.5 days gives 1.5 taken
                    // and 10.5 remaining. If either stored value is null, the nullable arithmetic
                    // leaves that field null.
                    item.LeaveDays = item.LeaveDays + leaveDays;
                    item.LeaveReminderDay = item.LeaveReminderDay - leaveDays;
                    // The result comes from the row count Update returns; an unknown employee
                    // leaves it false without writing anything.
                    rs = dc.HRemployee.Update(this.ConnectionData.Schema, item) > 0;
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

            return rs;
        }

        /// <summary>
        /// Returns true when the employee exists and the image path was saved, otherwise
        /// false.
        /// </summary>
        public async Task<bool> UpdateFaceImage(Guid employeeId, string facePath)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                HREmployee item = dc.HRemployee.GetObject(this.ConnectionData.Schema, employeeId);
                if (item != null)
                {
                    // The path is stored as given, including null or an empty string.
                    item.CCImage = facePath;
                    dc.HRemployee.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    rs = true;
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

            return rs;
        }

        /// <summary>
        /// Returns the given employee plus, when subDeptIds lists sub-departments, every active
        /// employee in them. A null subDeptIds throws NullReferenceException on the Equals call.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeIDList(Guid employeeId, string subDeptIds = "", Guid managerId = default(Guid))
        {
            List<HREmployee> ls = new List<HREmployee>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // With ids the condition is "and (FK_SubDepartmentID in (...) or EmployeeID =
                // '...')", so the employee is included even outside those sub-departments. Without
                // ids only that employee is returned, and only if active.
                string deptCon = !subDeptIds.Equals("") ?
                string.Format(@"and (FK_SubDepartmentID in ({0}) or EmployeeID = '{1}')", ToSqlIdList(subDeptIds), employeeId) :
                string.Format(@"and EmployeeID = '{0}'", employeeId);
                ls = dc.HRemployee.GetListObject(this.ConnectionData.Schema,
                "where Inactive = 0 " + deptCon);
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        public async Task<List<HREthnicGroup>> GetMasterEthnicGroupList()
        {
            List<HREthnicGroup> ls = new List<HREthnicGroup>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Ethnic groups in their SortIndex order, with no Inactive filter.
                ls = dc.HRethnicgroup.GetListObject(this.ConnectionData.Schema, "ORDER BY SortIndex");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        public async Task<List<HRMaritalStatus>> GetMasterMaritalStatusList()
        {
            List<HRMaritalStatus> ls = new List<HRMaritalStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Marital statuses in SortIndex order, with no Inactive filter.
                ls = dc.HRmaritalstatus.GetListObject(this.ConnectionData.Schema, "ORDER BY SortIndex");
            }
            catch (Exception ex)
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
        /// Returns true when some employee matches the full name or the nickname.
        /// </summary>
        public async Task<bool> CheckEmployeeNameOrNickName(string strFullName, string nickName)
        {
            view_HREmployee ob = new view_HREmployee();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                // AND binds tighter than OR, so the condition reads (active AND same name) OR
                // (non-blank nickname AND same nickname); the nickname branch therefore also
                // matches inactive employees. Null arguments become empty strings, and a stored
                // blank nickname never matches.
                ob = dc.VIewhremployee.GetObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND EmployeeName = @EmployeeName OR (ISNULL(NickName, '') != '' AND NickName = @NickName)", "@EmployeeName", strFullName ?? string.Empty, "@NickName", nickName ?? string.Empty);
                if (ob != null)
                {
                    rs = true;
                }
            }
            catch (Exception ex)
            {
                rs = false;
                throw;
            }
            finally
            {
                dc.Close();
            }

            return rs;
        }

        public async Task<List<view_HRBranch>> GetBranchByCompany()
        {
            List<view_HRBranch> ls = new List<view_HRBranch>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active branches from the view ordered by BranchId; no company filter is applied
                // here.
                ls = dc.VIewhrbranch.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 ORDER BY BranchId");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        public async Task<List<view_HRDepartment>> GetDepartmentByBranch()
        {
            List<view_HRDepartment> ls = new List<view_HRDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active departments from the view ordered by ShortCode; no branch filter is
                // applied here.
                ls = dc.VIewhrdepartment.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 ORDER BY ShortCode");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        public async Task<List<view_HRTeam>> GetTeamBySubDepartment()
        {
            List<view_HRTeam> ls = new List<view_HRTeam>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active teams from the view ordered by ShortCode; no sub-department filter is
                // applied here.
                ls = dc.VIewhrteam.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 ORDER BY ShortCode");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        public async Task<List<HRCongViec>> GetListCongViec()
        {
            List<HRCongViec> ls = new List<HRCongViec>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active jobs ordered by MaCongViec.
                ls = dc.HRcongviec.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 ORDER BY MaCongViec");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        public async Task<List<HRTimekeepingMachine>> GetListTimekeepingMachine()
        {
            List<HRTimekeepingMachine> ls = new List<HRTimekeepingMachine>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active timekeeping machines, both entry and exit, from the machine table.
                ls = dc.HRtimekeepingmachine.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0");
            }
            catch (Exception ex)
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
        /// Returns an active employee whose stored CCCD, BHXHCode or TNCNCode matches the given
        /// value, for duplicate checks across all three identifiers.
        /// </summary>
        public async Task<view_HREmployee> CheckCCCDOrBHXHOrTNCN(string cccd, string bhxh, string tncn)
        {
            view_HREmployee ls = new view_HREmployee();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Stored values are trimmed and blank ones excluded, so empty columns never match
                // an empty argument; the arguments themselves are compared untrimmed.
                ls = dc.VIewhremployee.GetObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND ((ISNULL(CCCD, '') != '' AND TRIM(CCCD)=@CCCD) OR (ISNULL(BHXHCode, '') != '' AND TRIM(BHXHCode)=@BHXH) OR (ISNULL(TNCNCode, '') != '' AND TRIM(TNCNCode)=@TNCN))", "@CCCD", cccd, "@BHXH", bhxh, "@TNCN", tncn);
            }
            catch (Exception ex)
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
        /// Lists active employees of the single fixed type id, with the same keyword, organization
        /// and branch fallbacks as GetListFilter but single ids for branch, department and
        /// sub-department.
        /// </summary>
        public async Task<List<view_HREmployee>> GetListFilterQuit(string keyword, Guid organizationId, int branchId, Guid departmentId, Guid subDepartmentId, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string keywordParam = "%" + keyword + "%";
                // The fixed type term is part of the base text, so every result row has that type.
                string condition = "WHERE Inactive = 0 AND FK_EmployeeTypeID = '00000000-0000-0000-0000-000000000009' &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                if (organizationId != Guid.Empty)
                {
                    condition += " OrganizationID ='" + organizationId.ToString() + "' &";
                }
                else
                {
                    condition += " OrganizationID IN(" + ToSqlIdList(companyWorking) + ") &";
                }

                // A non-zero branchId is compared as quoted text with FK_KhuVuc; 0 falls back to
                // the HeadDepartment list, as in GetListFilter.
                if (branchId != 0)
                {
                    condition += " FK_KhuVuc ='" + branchId.ToString() + "' &";
                }
                else
                {
                    condition += " FK_KhuVuc IN(" + ToSqlIdList(HeadDepartment) + ") &";
                }

                if (departmentId != Guid.Empty)
                {
                    condition += " DepartmentID ='" + departmentId.ToString() + "' &";
                }

                if (subDepartmentId != Guid.Empty)
                {
                    condition += " FK_SubDepartmentID ='" + subDepartmentId.ToString() + "' &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY BRC_ShortName, BranchName,DepartmentName,SubDepartmentName,TeamName, EmployeeCode";
                return dc.VIewhremployee.GetListObject(this.ConnectionData.Schema, condition, "@Keyword", keywordParam);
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
        /// Lists active employees of the fixed type id by keyword and by the FK_PhongBan, FK_BoPhan
        /// and FK_To columns, the same columns GetListManagerFilter uses.
        /// </summary>
        public async Task<List<view_HREmployee>> GetListManagerFilterQuit(string keyword, Guid departmentId, Guid subDepartmentId, Guid teamId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string keywordParam = "%" + keyword + "%";
                string condition = "WHERE Inactive = 0 AND FK_EmployeeTypeID = '00000000-0000-0000-0000-000000000009' &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                if (departmentId != Guid.Empty)
                {
                    condition += " FK_PhongBan ='" + departmentId.ToString() + "'&";
                }

                if (subDepartmentId != Guid.Empty)
                {
                    condition += " FK_BoPhan ='" + subDepartmentId.ToString() + "'&";
                }

                if (teamId != Guid.Empty)
                {
                    condition += " FK_To ='" + teamId.ToString() + "'&";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY BRC_ShortName, DepartmentName, SubDepartmentName, TeamName, EmployeeCode";
                return dc.VIewhremployee.GetListObject(this.ConnectionData.Schema, condition, "@Keyword", keywordParam);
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
        /// Moves an employee out of the fixed type id into the input's type, stamping user and
        /// time.
        /// </summary>
        public async Task UpdateHREmployeeBackToWork(Guid employeeId, HREmployee input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only an active row that currently has the fixed type is loaded; any other
                // employee makes the method a silent no-op.
                HREmployee item = dc.HRemployee.GetObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND EmployeeID=@EmployeeID AND FK_EmployeeTypeID = '00000000-0000-0000-0000-000000000009'", "@EmployeeID", employeeId);
                if (item != null)
                {
                    item.FK_EmployeeTypeID = input.FK_EmployeeTypeID;
                    item.LastModifyUser = input.LastModifyUser;
                    item.LastModifyDate = dc.CurrentTime();
                    dc.HRemployee.Update(this.ConnectionData.Schema, item);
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
        /// Clears the face image path. Returns true when the employee exists and the path was
        /// cleared, just as in UpdateFaceImage.
        /// </summary>
        public async Task<bool> UnUpdateFaceImage(Guid employeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                HREmployee item = dc.HRemployee.GetObject(this.ConnectionData.Schema, employeeId);
                if (item != null)
                {
                    // An empty string is stored rather than null.
                    item.CCImage = string.Empty;
                    dc.HRemployee.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    rs = true;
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

            return rs;
        }

        /// <summary>
        /// Entry checks on checkDate from the view of checks without a matching employee; the day
        /// test compares dd/mm/yyyy text, as in GetListFilter.
        /// </summary>
        public async Task<List<view_HRCheckInOutNotEmployee>> GetListNotEmployee(DateTime checkDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                condition += " WHERE CONVERT(VARCHAR(10), CheckDateTime, 103) = '" + checkDate.ToString("dd/MM/yyyy") + "' AND IsComming=1";

                return dc.VIewhrcheckinoutnotemployee.GetListObject(this.ConnectionData.Schema, condition);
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

        public async Task<List<view_HRTimekeepingMachine>> GetListMachine()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active machines flagged IsComming, that is, the entry machines used to pick a
                // machine for GetListInByMachine and GetListOut.
                string condition = "WHERE  Inactive = 0 AND IsComming = 1 ";
                return dc.VIewhrtimekeepingmachine.GetListObject(this.ConnectionData.Schema, condition);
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
        /// Sub-departments of the listed departments, active or not.
        /// </summary>
        public async Task<List<HRSubDepartment>> GetListHRSubDepartmentByListDepartment(string departmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<HRSubDepartment> result = new List<HRSubDepartment>();
            try
            {
                dc.Open();
                // An empty id list returns an empty list without querying, instead of sending an
                // empty IN clause.
                if (!string.IsNullOrEmpty(departmentId))
                {
                    List<HRSubDepartment> items = dc.HRsubdepartment.GetListObject(this.ConnectionData.Schema, "WHERE FK_DepartmentID IN (" + ToSqlIdList(departmentId) + ")");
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
        /// Turns a comma-separated id list into a quoted SQL IN list. Each entry may already carry
        /// single quotes and spaces; it must parse as a Guid or an integer, or the whole call
        /// throws ArgumentException.
        /// </summary>
        private static string ToSqlIdList(string values)
        {
            if (string.IsNullOrEmpty(values))
            {
                // Null or empty input is returned unchanged, so the caller's clause receives it as
                // is.
                return values;
            }

            List<string> items = new List<string>();
            foreach (string part in values.Split(','))
            {
                // Spaces are trimmed on both sides of the quotes, so " 'abc' " and "abc" give the
                // same token.
                string token = part.Trim().Trim('\'').Trim();
                // Empty entries are skipped, so "a,,b" or a trailing comma does not produce an
                // empty id, and a list of only commas returns an empty string.
                if (token.Length == 0)
                {
                    continue;
                }

                Guid guid;
                long number;
                // Invariant culture and integer style make numeric ids parse the same on every
                // machine; since only Guids and integers pass, no token can contain a quote, '&'
                // or '|'.
                if (!Guid.TryParse(token, out guid) && !long.TryParse(token, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    throw new ArgumentException("Invalid identifier list.", nameof(values));
                }

                // Every accepted token is re-wrapped in single quotes, numbers included, so branch
                // numbers such as 42 become '42' in the clause.
                items.Add("'" + token + "'");
            }

            // Example: "'3f2504e0-4f89-11d3-9a0c-0305e82c3301', 42" returns
            // "'3f2504e0-4f89-11d3-9a0c-0305e82c3301','42'".
            return string.Join(",", items);
        }
    }
}
