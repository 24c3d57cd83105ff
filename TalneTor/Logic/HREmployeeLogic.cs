/*
 * Reads and writes employee records, the lookup lists employee screens need, and one sync into the
 * external database reached through ExtData.dcDataContextExt. Each database path creates its own
 * data context, opens it and closes it in finally, so calls share nothing but ConnectionData from
 * BaseLogic. The filter methods build a WHERE clause with '&' and '|' placeholders that are
 * trimmed and then replaced by AND and OR, and InList turns comma-separated id lists into the
 * inside of an IN (...), adding a named parameter to args for any item that is neither a Guid nor
 * an integer. Create, GeneraMaNhanVien and GeneraMaChamCong share EmpCodeType as two flags: 1 for
 * a generated EmployeeCode and 2 for a generated CCCode, so 3 means both. Update records changed
 * columns in an audit log that is written only after the row is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Typed accessor calls below pass ConnectionData.Schema with the condition text. Raw SQL
    /// calls, in GetWorkShift and on the external context, do not.
    /// </summary>
    public class HREmployeeLogic : BaseLogic
    {
        public HREmployeeLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the employee view, inactive rows included, with no ORDER BY, so the
        /// order is whatever the view gives.
        /// </summary>
        public async Task<List<view_HREmployee>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema);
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
        /// Tìm kiếm danh sách nhân sự theo bộ lọc
        /// </summary>
        public async Task<List<view_HREmployee>> GetListWithFilter(string keyword, Guid OrganizationId, Guid DepartmentId, string SubDepartmentList)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // @Keyword is always the first name/value pair in args, even when no clause refers
                // to it. InList appends its own pairs after it, so the array passed at the end is
                // one flat name, value, name, value sequence.
                List<object> args = new List<object> { "@Keyword", "%" + keyword + "%" };
                // LeaveReminderDay >= 0 drops employees whose remaining balance has gone below
                // zero, which UpdateLeaveReminderDay can cause. A NULL balance is dropped too,
                // because a comparison with NULL is not true in SQL.
                string condition = "WHERE Inactive=0 and LeaveReminderDay >= 0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    // A match in any one of the three columns keeps the row. The parentheses keep
                    // the group whole once '|' becomes OR, so it is ANDed with the other filters
                    // as one term.
                    condition += @" (ShortCode like @Keyword | EmployeeName like @Keyword | UnsignName like @Keyword) &";
                }
                if (OrganizationId != Guid.Empty)
                {
                    // The Guid is written into the text as a quoted literal. Guid.ToString gives
                    // only hex digits and hyphens. Guid.Empty here means no organization filter.
                    condition += (" OrganizationID ='" + OrganizationId.ToString() + "'&");
                }
                if (DepartmentId != Guid.Empty)
                {
                    condition += (" DepartmentID ='" + DepartmentId.ToString() + "'&");
                }
                if (!string.IsNullOrEmpty(SubDepartmentList))
                {
                    // With keyword "an", one organization and SubDepartmentList "1,2", the string
                    // reaching the trims is "WHERE Inactive=0 and LeaveReminderDay >= 0 &
                    // (ShortCode like @Keyword | ...) & OrganizationID ='…'& FK_SubDepartmentID IN
                    // (1,2) &". The passes below make it AND/OR text with the last '&' removed.
                    condition += (" FK_SubDepartmentID IN (" + InList(SubDepartmentList, "@SubDept", args) +") &");
                }
                // Trim comes first so the trailing '&' is the last character. The '|' trim has
                // nothing to remove here, because every '|' in this method sits inside the keyword
                // parentheses.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Sorted by company short name, department short code, sub department id and then
                // employee code, so rows come grouped by organisation unit.
                condition = condition + " ORDER BY CompanyShortName, DepartmentShortCode, FK_SubDepartmentID, EmployeeCode";
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, condition, args.ToArray());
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
        /// Main employee list filter. An empty list or Guid.Empty argument removes its filter,
        /// except for organization and branch, which fall back to the companyWorking and
        /// HeadDepartment lists instead of allowing everything.
        /// </summary>
        public async Task<List<view_HREmployee>> GetListFilter(string keyword, Guid organizationId, string listBranchId, string listDepartmentId, string listSubDepartmentId, Guid employeeTypeID, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> args = new List<object> { "@Keyword", "%" + keyword + "%" };
                string condition = "WHERE Inactive = 0 &";

                
                if (!String.IsNullOrEmpty(keyword))
                {
                    // Seven columns are searched, CCCode and AccountUserName among them, all with
                    // the same %keyword% pattern.
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                if (organizationId != Guid.Empty)
                {
                    condition += (" OrganizationID ='" + organizationId.ToString() + "' &");
                }
                else
                {
                    // With no organization chosen, the list is limited to the organizations in
                    // companyWorking. A null or empty companyWorking makes InList return NULL, and
                    // "OrganizationID IN(NULL)" matches no row, so the whole result is empty.
                    condition += (" OrganizationID IN(" + InList(companyWorking, "@Org", args) + ") &");
                }

                if (!string.IsNullOrEmpty(listBranchId))
                {
                    // Each InList call here uses its own prefix (@Org, @Branch, @Dept, @SubDept).
                    // InList numbers its parameters from zero on every call, so sharing a prefix
                    // between two calls on the same args list would repeat a name.
                    condition += (" FK_KhuVuc IN(" + InList(listBranchId, "@Branch", args) + ") &");
                }
                else
                {
                    // Same fallback for branches: with no listBranchId, HeadDepartment supplies
                    // the allowed FK_KhuVuc values. An empty HeadDepartment again yields IN(NULL)
                    // and no rows. Integer ids such as "3,7" are written as the literals 3,7.
                    condition += (" FK_KhuVuc IN(" + InList(HeadDepartment, "@Branch", args) + ") &");
                }
                // Department and sub department filters are optional. An empty list adds nothing,
                // unlike the organization and branch fallbacks above.
                if (!string.IsNullOrEmpty(listDepartmentId))
                {
                    condition += (" DepartmentID IN(" + InList(listDepartmentId, "@Dept", args) + ") &");
                }
                if (!string.IsNullOrEmpty(listSubDepartmentId))
                {
                    condition += (" FK_SubDepartmentID IN(" + InList(listSubDepartmentId, "@SubDept", args) + ") &");
                }

                if (employeeTypeID != Guid.Empty)
                {
                    condition += (" FK_EmployeeTypeID ='" + employeeTypeID.ToString() + "' &");
                }
                else
                {
                    // Without an employee type, the one fixed type id is excluded, so the default
                    // list leaves out the employees that GetListFilterQuit returns. Naming that
                    // type in employeeTypeID shows them instead.
                    condition += (" FK_EmployeeTypeID != '00000000-0000-0000-0000-000000000009' &");
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Sorted by company short name, branch, department, sub department, team and
                // employee code.
                condition = condition + " ORDER BY BRC_ShortName, BranchName,DepartmentName,SubDepartmentName,TeamName, EmployeeCode";
                // args holds @Keyword first and then every parameter the InList calls added, in
                // call order.
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, condition, args.ToArray());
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
        /// Single-value variant of GetListFilter. Each zero or Guid.Empty argument drops its
        /// filter, and there is no fallback to a permitted organization or branch list, so an
        /// all-empty call returns every active employee except the fixed type.
        /// </summary>
        public async Task<List<view_HREmployee>> GetListFilter1(string keyword, Guid organizationId, int branchId, Guid departmentId, Guid subDepartmentId, Guid employeeTypeID, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive = 0 &";


                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                if (organizationId != Guid.Empty)
                {
                    condition += (" OrganizationID ='" + organizationId.ToString() + "' &");
                }
                
                if (branchId !=0)
                {
                    // branchId is written as a quoted string, so 5 becomes FK_KhuVuc ='5'. 0 means
                    // no branch filter.
                    condition += (" FK_KhuVuc ='" + branchId.ToString() + "' &");
                }
                if (departmentId != Guid.Empty)
                {
                    condition += (" DepartmentID ='" + departmentId.ToString() + "' &");
                }
                if (subDepartmentId != Guid.Empty)
                {
                    condition += (" FK_SubDepartmentID ='" + subDepartmentId.ToString() + "' &");
                }

                if (employeeTypeID != Guid.Empty)
                {
                    condition += (" FK_EmployeeTypeID ='" + employeeTypeID.ToString() + "' &");
                }
                else
                {
                    // As in GetListFilter, an empty employeeTypeID excludes the fixed type rather
                    // than allowing all types.
                    condition += (" FK_EmployeeTypeID != '00000000-0000-0000-0000-000000000009' &");
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY BRC_ShortName, BranchName,DepartmentName,SubDepartmentName,TeamName, EmployeeCode";
                // Only @Keyword is passed, because every other value is written into the text.
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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
        /// Filters on the base columns FK_PhongBan, FK_BoPhan and FK_To rather than the view's
        /// DepartmentID and FK_SubDepartmentID used by the other filters. There is no keyword. An
        /// empty employeeTypeID adds no exclusion, so every employee type, the fixed one included,
        /// can appear.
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
                    condition += (" FK_PhongBan ='" + departmentId.ToString() + "'&");
                }
                if (subDepartmentId != Guid.Empty)
                {
                    condition += (" FK_BoPhan ='" + subDepartmentId.ToString() + "'&");
                }
                if (teamId != Guid.Empty)
                {
                    condition += (" FK_To ='" + teamId.ToString() + "'&");
                }

                if (employeeTypeID != Guid.Empty)
                {
                    condition += (" FK_EmployeeTypeID ='" + employeeTypeID.ToString() + "'&");
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY BRC_ShortName, DepartmentName, SubDepartmentName, TeamName, EmployeeCode";
                // No parameters are passed because the condition has no placeholders.
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, condition);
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
        /// Keyword search limited to the organizations in companyWorking. An empty companyWorking
        /// gives IN (NULL) and no rows, even with a keyword.
        /// </summary>
        public async Task<List<view_HREmployee>> GetList(string keyword,string companyWorking)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> args = new List<object> { "@Keyword", "%" + keyword + "%" };
                // The organization test is written with AND directly. Only the '&' after it is a
                // placeholder.
                string condition = "WHERE Inactive=0 AND OrganizationID IN (" + InList(companyWorking, "@Org", args) + ") &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    // This clause has no trailing '&'. With a keyword the string ends in ')' and
                    // the '&' trim does nothing; without one, the '&' after the IN list is
                    // trimmed. Either way the '&' between them becomes AND: "WHERE Inactive=0 AND
                    // OrganizationID IN (...) AND (NickName like @Keyword OR ...)".
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword)";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY CompanyShortName, DepartmentShortCode, FK_SubDepartmentID, EmployeeCode";
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, condition, args.ToArray());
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
        /// Fixed page size of 10. Page 2 gives skip 10, page 0 or below is clamped to skip 0, and
        /// null means the first page.
        /// </summary>
        public async Task<List<view_HREmployee>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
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
        /// Unlike the filter methods, no Inactive filter is applied, so flagged-inactive employees
        /// appear in these pages.
        /// </summary>
        public async Task<List<view_HREmployee>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                if (!String.IsNullOrEmpty(keyword))
                {
                    // The trailing " | " is what the trims remove. After Trim the text ends in
                    // '|', TrimEnd drops it, and the remaining two become OR: "WHERE ShortCode
                    // like @Keyword OR EmployeeName like @Keyword OR UnsignName like @Keyword
                    // ORDER BY EmployeeCode asc". With no keyword only " ORDER BY EmployeeCode
                    // asc" is sent.
                    condition += " WHERE ShortCode like @Keyword | EmployeeName like @Keyword | UnsignName like @Keyword | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition + " ORDER BY EmployeeCode asc";
                // All columns ('*') are selected, with Take as the page size and Skip as the
                // offset.
                return dc.VIewhremployee.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// Returns one page together with the total number of rows that match the keyword, for
        /// pagers that need both.
        /// </summary>
        public async Task<Tuple<List<view_HREmployee>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string countCondition = string.Empty;
                if (!String.IsNullOrEmpty(keyword))
                {
                    // The count condition matches the same three columns as GetPage, written
                    // directly with OR, so the total and the page agree on which rows match.
                    countCondition = "WHERE ShortCode like @Keyword OR EmployeeName like @Keyword OR UnsignName like @Keyword";
                }
                // The total is the Count of a full load of every matching row, not a COUNT query.
                // Take and Skip do not affect it.
                List<view_HREmployee> list = dc.VIewhremployee.GetListObject(ConnectionData.Schema, countCondition, "@Keyword", "%" + keyword + "%");
                // GetPage opens its own data context, so two connections are open while it runs.
                List<view_HREmployee> data = await GetPage(keyword, Take, Skip);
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
        /// Returns up to 10 employees other than the given one, in no set order. Inactive rows are
        /// not excluded.
        /// </summary>
        public async Task<List<view_HREmployee>> GetSameList(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10; 
                int skip = 0;
                return dc.VIewhremployee.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE EmployeeID<>@EmployeeID  ", take, skip
                    , "@EmployeeID", EmployeeID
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
        /// Returns the base HREmployee row by key rather than the view, so columns that exist only
        /// in view_HREmployee are not on the result.
        /// </summary>
        public async Task<HREmployee> GetDetailEmloyee(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.HRemployee.GetObject(ConnectionData.Schema, EmployeeID);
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

        public async Task<view_HREmployee> GetDetails(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Same condition as GetEmployee and GetEmployeeSync. This one is the async form
                // returning the view row.
                return dc.VIewhremployee.GetObject(ConnectionData.Schema, " WHERE EmployeeID=@EmployeeID "
                     , "@EmployeeID", EmployeeID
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
        /// Same view condition as GetDetails, returned as a DataTable. It is synchronous.
        /// </summary>
        public DataTable GetDetailDataTable(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetDataTable(ConnectionData.Schema, " WHERE EmployeeID=@EmployeeID "
                    , "@EmployeeID", EmployeeID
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
        /// Raw SQL read of the MitaCode column for one HRWorkShiftMaster id. It does not pass
        /// ConnectionData.Schema. The table has no rows when the id is unknown, which
        /// AddOrUpdateMITA checks before using Rows[0].
        /// </summary>
        public DataTable GetWorkShift(Guid workShiftMasterID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.GetData("SELECT MitaCode FROM HRWorkShiftMaster WHERE Id=@Id", new object[] { "@Id", workShiftMasterID});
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
        /// Pushes one employee into the NHANVIEN table of the database given by connection, matched
        /// on MaChamCong = CCCode, then syncs the work shift schedule in one direction or the
        /// other. Both contexts are opened at the start and closed in finally.
        /// </summary>
        public void AddOrUpdateMITA(string connection, view_HREmployee employee)
        {
            ExtData.dcDataContextExt dcMITA = new ExtData.dcDataContextExt(connection);
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dcMITA.Open();
                dc.Open();
                // TenChamCong is the name without diacritics, trimmed, with each word capitalised
                // by UppercaseWords.
                string vietsub = Utils.ConvertToUnSign(employee.EmployeeName);
                vietsub = vietsub.Trim();
                vietsub = Utils.UppercaseWords(vietsub);
                // Employees of the fixed type id, the one GetListFilterQuit selects, are skipped
                // entirely: no NHANVIEN change, no schedule change and no submit on either
                // context.
                if (employee.FK_EmployeeTypeID != Guid.Parse("00000000-0000-0000-0000-000000000009"))
                {
                    // Whether a NHANVIEN row with this CCCode already exists decides between the
                    // update branch and the insert branch.
                    DataTable dt = dcMITA.GetData("SELECT MaChamCong FROM dbo.NHANVIEN WHERE MaChamCong=@MaChamCong", "@MaChamCong", employee.CCCode);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // MaNhanVien gets ShortCode when set, else EmployeeCode. When both are
                        // empty, nothing in NHANVIEN is written.
                        string empCode = string.IsNullOrEmpty(employee.ShortCode) ? employee.EmployeeCode : employee.ShortCode;
                        if (!string.IsNullOrEmpty(empCode))
                        {
                            dcMITA.ExecuteNonQuery("UPDATE dbo.NHANVIEN SET MaNhanVien=@MaNhanVien, TenNhanVien=@TenNhanVien, TenChamCong=@TenChamCong WHERE MaChamCong=@MaChamCong"
                                , "@MaNhanVien", empCode
                                , "@TenNhanVien", employee.EmployeeName
                                , "@TenChamCong", vietsub
                                , "@MaChamCong", employee.CCCode
                            );
                            // The company, area and department codes are each updated by a
                            // separate statement and only when set, so a blank value keeps what
                            // NHANVIEN already holds.
                            if (!string.IsNullOrEmpty(employee.BrcMitaComCode))
                            {
                                dcMITA.ExecuteNonQuery("UPDATE dbo.NHANVIEN SET MaCongTy=@MaCongTy WHERE MaChamCong=@MaChamCong"
                                                        , "@MaCongTy", employee.BrcMitaComCode
                                                        , "@MaChamCong", employee.CCCode
                                );
                            }
                            if (!string.IsNullOrEmpty(employee.BrcMitaCode))
                            {
                                dcMITA.ExecuteNonQuery("UPDATE dbo.NHANVIEN SET MaKhuVuc=@MaKhuVuc WHERE MaChamCong=@MaChamCong"
                                                        , "@MaKhuVuc", employee.BrcMitaCode
                                                        , "@MaChamCong", employee.CCCode
                                );
                            }
                            if (!string.IsNullOrEmpty(employee.DPMitaCode))
                            {
                                // Only the department update clears NhanVienMoi, so an existing
                                // row keeps that flag until a DPMitaCode is known.
                                dcMITA.ExecuteNonQuery("UPDATE dbo.NHANVIEN SET MaPhongBan=@MaPhongBan, NhanVienMoi=0 WHERE MaChamCong=@MaChamCong"
                                                        , "@MaPhongBan", employee.DPMitaCode
                                                        , "@MaChamCong", employee.CCCode
                                );
                            }

                        }
                    }
                    else
                    {
                        // A new row is flagged NhanVienMoi when any of the three codes is missing.
                        // The missing ones are inserted as they are, and TienLuong and
                        // LuongHopDong start at 0.
                        bool nhanvienmoi = false;
                        if (string.IsNullOrEmpty(employee.BrcMitaComCode)
                            || string.IsNullOrEmpty(employee.BrcMitaCode)
                            || string.IsNullOrEmpty(employee.DPMitaCode))
                        {
                            nhanvienmoi = true;
                        }
                        string empCode = string.IsNullOrEmpty(employee.ShortCode) ? employee.EmployeeCode : employee.ShortCode;
                        if (!string.IsNullOrEmpty(empCode))
                        {
                            dcMITA.ExecuteNonQuery("INSERT INTO [dbo].[NHANVIEN](MaNhanVien,TenNhanVien,MaChamCong,TenChamCong,MaCongTy,MaKhuVuc,MaPhongBan,NhanVienMoi,TienLuong,LuongHopDong) VALUES(@MaNhanVien,@TenNhanVien,@MaChamCong,@TenChamCong,@MaCongTy,@MaKhuVuc,@MaPhongBan,@NhanVienMoi,@TienLuong,@LuongHopDong)"
                            , "@MaNhanVien", empCode
                            , "@TenNhanVien", employee.EmployeeName
                            , "@MaChamCong", employee.CCCode
                            , "@TenChamCong", vietsub
                            , "@MaCongTy", employee.BrcMitaComCode
                            , "@MaKhuVuc", employee.BrcMitaCode
                            , "@MaPhongBan", employee.DPMitaCode
                            , "@NhanVienMoi", nhanvienmoi
                            , "@TienLuong", 0
                            , "@LuongHopDong", 0);
                        }
                        
                    }
                    // This schedule step runs after the NHANVIEN step, even when that step wrote
                    // nothing. With a work shift set, its MitaCode is pushed out; without one, the
                    // schedule already held externally is pulled back into the local records.
                    if (employee.WorkshiftMaster != null && employee.WorkshiftMaster!= Guid.Empty)
                    {
                        // GetWorkShift opens a third data context. If the id has no
                        // HRWorkShiftMaster row, the external schedule is left alone.
                        var dtworkshiftmaster = GetWorkShift(employee.WorkshiftMaster ?? Guid.Empty);
                        if (dtworkshiftmaster.Rows.Count > 0)
                        {
                            // Deleting first leaves this MaChamCong with just the row inserted
                            // next. MaLichTrinhVaoRa is always the fixed value shown, and
                            // MaLichTrinhCaLamViec is the shift's MitaCode.
                            dcMITA.ExecuteNonQuery("DELETE FROM ChiTietLichTrinhChoCaLamViec WHERE MaChamCong=@MaChamCong", "@MaChamCong", employee.CCCode);
                            dcMITA.ExecuteNonQuery("INSERT INTO ChiTietLichTrinhChoCaLamViec(MaChamCong,MaLichTrinhVaoRa,MaLichTrinhCaLamViec) VALUES (@MaChamCong, @MaLichTrinhVaoRa, @MaLichTrinhCaLamViec)",
                                                        "@MaChamCong", employee.CCCode,
                                                        "@MaLichTrinhVaoRa", "LTVR00001",
                                                        "@MaLichTrinhCaLamViec", dtworkshiftmaster.Rows[0]["MitaCode"].ToString()
                                                        );
                        }
                    }
                    else
                    {
                        // Reverse direction: reads the schedule code stored externally for this
                        // MaChamCong. If there is none, nothing changes locally.
                        DataTable dt33 = dcMITA.GetData("SELECT MaLichTrinhCaLamViec FROM ChiTietLichTrinhChoCaLamViec WHERE MaChamCong=@MaChamCong", "@MaChamCong" , employee.CCCode);
                        if (dt33.Rows.Count > 0 )
                        {
                            var sMaLichTrinhCaLamViec = dt33.Rows[0]["MaLichTrinhCaLamViec"].ToString();

                            // Finds the local shift master whose MitaCode equals the external
                            // code. When none exists, no local record is touched.
                            var objworkshiftmaster = dc.HRworkshiftmaster.GetObject(ConnectionData.Schema, "WHERE MitaCode=@MitaCode", "@MitaCode", sMaLichTrinhCaLamViec);
                            if (objworkshiftmaster != null)
                            {
                                objworkshiftmaster.MitaCode = dt33.Rows[0]["MaLichTrinhCaLamViec"].ToString();
                                dc.HRworkshiftmaster.Update(ConnectionData.Schema, objworkshiftmaster);

                                // The employee's WorkshiftMaster is set to that shift's Id, so the
                                // local record follows the external schedule. This branch is the
                                // only one in the method that calls dc.SubmitChanges.
                                var objEmp = dc.HRemployee.GetObject(ConnectionData.Schema, "WHERE EmployeeID=@EmployeeID", "@EmployeeID", employee.EmployeeID);
                                if (objEmp != null)
                                {
                                    objEmp.WorkshiftMaster = objworkshiftmaster.Id;
                                    dc.HRemployee.Update(ConnectionData.Schema, objEmp);
                                }
                                dc.SubmitChanges();
                            }
                        }
                            
                    }


                    // Submitted once on the external context after all statements above, and only
                    // inside the employee type check.
                    dcMITA.SubmitChanges();
                }
            }
            catch (Exception all)
            {
                throw all;
            }
            finally
            {
                dcMITA.Close();
                dc.Close();
            }
        }

        /// <summary>
        /// capMaCC and capMaNV choose, for CCCode and EmployeeCode, between generating the value
        /// from the branch and taking it from input. Generation needs the branch named by
        /// input.FK_KhuVuc; when it is missing, the generated code is left unset and its flag is
        /// not added.
        /// </summary>
        public async Task<HREmployee> Create(HREmployeeLogicInputDto input, bool capMaCC = true, bool capMaNV = true)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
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
                 

                // The branch supplies ShortCode, which keys the CCCode sequence, and EmpCode,
                // which prefixes EmployeeCode.
                HRBranch branch = dc.HRbranch.GetObject(ConnectionData.Schema, input.FK_KhuVuc);
                // EmpCodeType starts at 0. Flag 2 is added for a generated CCCode and flag 1 for a
                // generated EmployeeCode, so both give 3.
                item.EmpCodeType = 0;
                if (capMaCC)
                {
                    if (branch != null)
                    {
                        int ccCode = 0;
                        // The value from GetUniqueTableCode, keyed by the table name plus the
                        // branch ShortCode, is kept only if it parses as an int. Otherwise CCCode
                        // keeps its default and flag 2 is not added.
                        string temp = Utils.GetUniqueTableCode(ConnectionData
                                                                     , typeof(HREmployee).Name + "_" + branch.ShortCode
                                                                     , Guid.Empty
                                                                     , typeof(HREmployee).Name
                                                                     , "CCCode"
                                                                     , branch.ShortCode
                                                                     , 6
                                                                     , 50);
                        if (int.TryParse(temp, out ccCode))
                        {
                            item.CCCode = ccCode;
                            item.EmpCodeType += 2;
                        }
                    }
                }
                else
                {
                    item.CCCode = input.CCCode;
                }

                // The EmployeeCode suffix is CCCode without its first two characters. CCCode
                // 12000345 with branch EmpCode "NV" gives "NV000345". A CCCode string of two
                // characters or fewer, such as "0", leaves only the prefix.
                string tmp = item.CCCode.ToString();
                tmp = tmp.Length > 2 ? tmp.Substring(2) : string.Empty;
                // With capMaNV true but no branch found, EmployeeCode stays unset and EmpCodeType
                // keeps only whatever the CCCode step added.
                if (capMaNV)
                {
                    if (branch != null)
                    {
                        item.EmployeeCode = branch.EmpCode + tmp;
                        item.EmpCodeType += 1;
                    }
                }
                else
                {
                    item.EmployeeCode = input.EmployeeCode;
                }

                // UnsignName is the lower-case name without diacritics, which the keyword filters
                // search. EmployeeName is stored with each word capitalised.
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
                // UserName and the initial Password are both the CCCode string, so they follow
                // whichever CCCode was chosen above. UpdatePayrollEmployeePass replaces the
                // password later.
                item.UserName = item.CCCode.ToString();
                item.Password = item.CCCode.ToString();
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
                // Both timestamps come from dc.CurrentTime and are equal on insert.
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                item.Inactive = false;
                item.Sex = input.Sex;
                item.RowVersion = input.RowVersion;
                item.FK_PaymentType = input.FK_PaymentType;
                item.ManagerDepartment = input.ManagerDepartment;
                item.FilePath = input.FilePath;
                item.FileNameWithExt = input.FileNameWithExt;
                item.DuocPhepTangCa = input.DuocPhepTangCa;
                item.DanToc = input.DanToc;
                item.HonNhan = input.HonNhan;
                item.TrinhDo = input.TrinhDo;
                // The insert is submitted at once, and the returned item carries the generated
                // EmployeeID and codes.
                item.WorkshiftMaster = input.WorkshiftMaster;
                dc.HRemployee.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Overwrites the employee from input and logs what changed. The four pay fields
        /// LuongCoBan, PhuCap, TroCap and TrachNhiem change only when updateLuong is true;
        /// otherwise they keep their stored values whatever input holds.
        /// </summary>
        public async Task<bool> Update(Guid EmployeeID, HREmployeeLogicInputDto input, bool updateLuong = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                HREmployee item = dc.HRemployee.GetObject(ConnectionData.Schema, EmployeeID);
                
                if (item != null)
                {
                    // The comparison runs before any assignment, while item still holds the stored
                    // values. The listed fields are skipped: modify stamps and RowVersion always
                    // change, and the pay fields are compared by hand below so they are logged
                    // only when updateLuong is set.
                    ElleDor.MongoDb.MgAuditLog logInfo = AuditHelper.CompareObjectSkip(item, input, new List<System.Linq.Expressions.Expression<Func<HREmployee, Object>>>() {
                        e => e.LastModifyUser,
                        e => e.LastModifyDate,
                        e => e.LuongCoBan,
                        e => e.TrachNhiem,
                        e => e.PhuCap,
                        e => e.TroCap,
                        e => e.RowVersion,

                    });
                    // The entry is stamped with the database time and the modifying user and keyed
                    // by table name and employee id.
                    logInfo.ChangedAt = currentTime;
                    logInfo.TableName = "HREmployee";
                    logInfo.RefId = item.EmployeeID.ToString();
                    logInfo.ChangedBy = input.LastModifyUser;
                    logInfo.ActionLog = 0;
                    if (updateLuong)
                    {
                        // Each pay field is logged and copied only if it differs. Its property
                        // name, a display label, and the formatted old and new values go into four
                        // lists at the same position, which keeps the lists aligned entry by
                        // entry.
                        if (item.LuongCoBan != input.LuongCoBan)
                        {
                            var propLCB = AuditHelper.GetPropertyName<ElleDor.HREmployee>(e => e.LuongCoBan);
                            logInfo.DescColumns.Add("Lương cơ bản");
                            logInfo.ChangedColumns.Add(propLCB);
                            logInfo.OldValues.Add(AuditHelper.FormatValue(item.LuongCoBan));
                            logInfo.NewValues.Add(AuditHelper.FormatValue(input.LuongCoBan));
                            item.LuongCoBan = input.LuongCoBan;
                        }
                        if (item.PhuCap != input.PhuCap)
                        {
                            var proPC = AuditHelper.GetPropertyName<ElleDor.HREmployee>(e => e.PhuCap);
                            logInfo.DescColumns.Add("Phụ cấp");
                            logInfo.ChangedColumns.Add(proPC);
                            logInfo.OldValues.Add(AuditHelper.FormatValue(item.PhuCap));
                            logInfo.NewValues.Add(AuditHelper.FormatValue(input.PhuCap));
                            item.PhuCap = input.PhuCap;
                        }
                        if (item.TroCap != input.TroCap)
                        {
                            var propTC = AuditHelper.GetPropertyName<ElleDor.HREmployee>(e => e.TroCap);
                            logInfo.DescColumns.Add("Trợ cấp");
                            logInfo.ChangedColumns.Add(propTC);
                            logInfo.OldValues.Add(AuditHelper.FormatValue(item.TroCap));
                            logInfo.NewValues.Add(AuditHelper.FormatValue(input.TroCap));
                            item.TroCap = input.TroCap;
                        }
                        if (item.TrachNhiem != input.TrachNhiem)
                        {
                            var propTN = AuditHelper.GetPropertyName<ElleDor.HREmployee>(e => e.TrachNhiem);
                            logInfo.DescColumns.Add("Trách nhiệm");
                            logInfo.ChangedColumns.Add(propTN);
                            logInfo.OldValues.Add(AuditHelper.FormatValue(item.TrachNhiem));
                            logInfo.NewValues.Add(AuditHelper.FormatValue(input.TrachNhiem));
                            item.TrachNhiem = input.TrachNhiem;
                        }
                    }
                    item.FK_SubDepartmentID = input.FK_SubDepartmentID;
                    item.FK_PositionID = input.FK_PositionID;
                    item.FK_BankID = input.FK_BankID;
                    item.FK_EmployeeTypeID = input.FK_EmployeeTypeID;
                    item.FK_ManagerID = input.FK_ManagerID;
                    // A zero CCCode or an empty EmployeeCode or ShortCode in input means "keep the
                    // stored value", so a form that sends these blank does not erase generated
                    // codes.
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
                    // Name fields are rederived as in Create: capitalised EmployeeName and
                    // lower-case UnsignName without diacritics.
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
                    // UserName is reset to the CCCode string on every update, so it follows a
                    // CCCode change. Password is filled only when empty, so a changed password
                    // survives.
                    item.UserName = item.CCCode.ToString();
                    if (String.IsNullOrEmpty(item.Password))
                    {
                        item.Password = item.CCCode.ToString();
                    }
                    item.WorkshiftMaster = input.WorkshiftMaster;
                    dc.HRemployee.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    // The audit log is written only after SubmitChanges returns and only when some
                    // column changed. A failed save throws first, so nothing is logged for it.
                    if (logInfo.ChangedColumns.Count > 0)
                    {
                        AddMongoLog(logInfo);
                    }
                    return true;
                }
                else
                {
                    // False means no employee has that id. Nothing is changed.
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
        /// Changes only WorkshiftMaster. Modify stamps are left as they were.
        /// </summary>
        public bool UpdateCaLamViec(Guid EmployeeID, Guid calamviec)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                HREmployee item = dc.HRemployee.GetObject(ConnectionData.Schema, EmployeeID);
                if (item != null)
                {
                    item.WorkshiftMaster = calamviec;
                    dc.HRemployee.Update(ConnectionData.Schema, item);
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
        /// Soft delete: the row stays and is flagged Inactive. Queries with Inactive=0 hide it,
        /// while GetList(), GetPage, GetSameList and CheckCccdExist still see it.
        /// </summary>
        public async Task<bool> Delete(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HREmployee item = dc.HRemployee.GetObject(ConnectionData.Schema, EmployeeID);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRemployee.Update(ConnectionData.Schema, item);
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
        /// Upsert by EmployeeID. A new row gets a fresh Guid, not the argument. Unlike Create, no
        /// codes are generated, and EmployeeName, UserName and Password are stored exactly as
        /// given. Fields not assigned here keep their stored values on update.
        /// </summary>
        public async Task<view_HREmployee> CreateOrUpdateMasterOnly(Guid EmployeeID, HREmployeeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                HREmployee item = dc.HRemployee.GetObject(ConnectionData.Schema, EmployeeID);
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
                    dc.HRemployee.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRemployee.Update(ConnectionData.Schema, item);
                }
                // The view row is looked up by item.EmployeeID, which for an insert is the newly
                // generated id.
                view_HREmployee returnItem = dc.VIewhremployee.GetObject(ConnectionData.Schema, " WHERE EmployeeID=@EmployeeID ", "@EmployeeID", item.EmployeeID);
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
        /// Active sub departments ordered by ShortName and then DepartmentName.
        /// GetSubDepartmentByDepartment returns the same rows sorted by SubDepartmentName first.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetMasterFK_SubDepartmentIDList()
        {   
            List<view_HRSubDepartment> ls = new List<view_HRSubDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY ShortName, DepartmentName");
                return ls;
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
        
        public async Task<List<view_HRSubDepartment>> GetSubDepartmentByDepartment()
        {
            List<view_HRSubDepartment> ls = new List<view_HRSubDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY SubDepartmentName, ShortName, DepartmentName");
                return ls;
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
        /// Positions with Level 0 are left out; the rest come highest level first.
        /// </summary>
        public async Task<List<HRPosition>> GetMasterFK_PositionIDList()
        {
            List<HRPosition> ls = new List<HRPosition>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRposition.GetListObject(ConnectionData.Schema, "WHERE Level<>0 ORDER BY Level DESC");
                return ls;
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

        
        public async Task<List<HRBank>> GetMasterFK_BankIDList()
        {
            List<HRBank> ls = new List<HRBank>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active banks only, in no set order.
                ls = dc.HRbank.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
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

      
        public async Task<List<HRPaymentType>> GetPaymentTypeList()
        {
            List<HRPaymentType> ls = new List<HRPaymentType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRpaymenttype.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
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
        /// All employee types with no Inactive filter, the fixed type used by the Quit methods
        /// included.
        /// </summary>
        public async Task<List<HREmployeeType>> GetMasterFK_EmployeeTypeIDList()
        {
            List<HREmployeeType> ls = new List<HREmployeeType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRemployeetype.GetListObject(ConnectionData.Schema);
                return ls;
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
        /// Active employees of the permitted organizations plus the row whose EmployeeID is
        /// Guid.Empty, which is kept regardless of organization. An empty CompnayWorking gives IN
        /// (NULL), leaving only that row if it exists.
        /// </summary>
        public async Task<List<view_HREmployee>> GetMasterFK_ManagerIDList(string CompnayWorking)
        {
            List<view_HREmployee> ls = new List<view_HREmployee>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> args = new List<object>();
                string organizations = InList(CompnayWorking, "@Org", args);
                ls = dc.VIewhremployee.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND (OrganizationID IN ("
                    + organizations + ") OR EmployeeID='"+Guid.Empty.ToString()+"')", args.ToArray());
                return ls;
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
        /// The list starts with a placeholder organization whose id is Guid.Empty, followed by the
        /// active organizations from CompnayWorking.
        /// </summary>
        public async Task<List<HROrganization>> GetHROrganizationPermissUser(string CompnayWorking)
        {
            List<HROrganization> ls = new List<HROrganization>() {
                            new HROrganization()
                            {
                                OrganizationID=Guid.Empty
                                ,OrganizationName="Tất cả"
                                ,ShortName="Tất cả"
                            }
            };
            // An empty list is replaced by the quoted Guid.Empty, which InList turns into that one
            // Guid literal. The query then looks only for an organization with that id instead of
            // sending IN (NULL).
            if (string.IsNullOrEmpty(CompnayWorking))
            {
                CompnayWorking = "'" + Guid.Empty.ToString() + "'";
            }
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> args = new List<object>();
                string organizations = InList(CompnayWorking, "@Org", args);
                ls.AddRange(dc.HRorganization.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND OrganizationID IN ("
                    + organizations + ")", args.ToArray()));
                return ls;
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

        public async Task<List<view_HRSignNameCompany>> GetSignNameCompany(Guid CompanyId)
        {
            List<view_HRSignNameCompany> ls = new List<view_HRSignNameCompany>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active rows of one organization, matched on FK_OrganizationId.
                ls.AddRange(dc.VIewhrsignnamecompany.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_OrganizationId=@FK_OrganizationId", 
                    "@FK_OrganizationId", CompanyId));
                return ls;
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

        public async Task<List<HRContractType>> GetHRContractTypeList()
        {
            List<HRContractType> ls = new List<HRContractType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls.AddRange(dc.HRcontracttype.GetListObject(ConnectionData.Schema, "WHERE Inactive=0"));
                return ls;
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

        public async Task<List<HRDocumentType>> GetHRDocumentTypeList()
        {
            List<HRDocumentType> ls = new List<HRDocumentType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls.AddRange(dc.HRdocumenttype.GetListObject(ConnectionData.Schema, "WHERE Inactive=0"));
                return ls;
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
        /// Adds an allowance of the given type only when the employee has no active one of that
        /// type. An existing active allowance is left untouched, so a new amount, date or note is
        /// ignored; RemovePhuCap must flag the old one first.
        /// </summary>
        public void AddPhuCap(Guid employeeID, string MaLoaPhuCap, int SoTien, DateTime validDate, string note, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                var payroll = dc.HRpayrollallowance.GetObject(ConnectionData.Schema, "WHERE FK_EmployeeId=@FK_EmployeeId AND FK_AllowanceTypeID=@FK_AllowanceTypeID AND Inactive=0",
                    "@FK_EmployeeId", employeeID, "@FK_AllowanceTypeID", MaLoaPhuCap);
                if (payroll == null)
                {
                    payroll = new HRPayrollAllowance();
                    // Each allowance gets a new Guid, so removing and re-adding a type creates a
                    // second row rather than reviving the first.
                    payroll.AllowanceID = Guid.NewGuid();
                    payroll.Amount = SoTien;
                    payroll.FK_EmployeeId = employeeID;
                    payroll.FK_AllowanceTypeID = MaLoaPhuCap;
                    payroll.ValidDate = validDate;
                    payroll.CreateUser = UserId;
                    payroll.CreatedDate = currentTime;
                    payroll.LastModifyDate = currentTime;
                    payroll.LastModifyUser = UserId;
                    payroll.Inactive = false;
                    payroll.Note = note;
                    dc.HRpayrollallowance.InsertOnSubmit(ConnectionData.Schema, payroll);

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
        /// Soft delete by allowance id, stamped with the user and database time. An unknown id does
        /// nothing.
        /// </summary>
        public void RemovePhuCap(Guid allowanceID, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                var payroll = dc.HRpayrollallowance.GetObject(ConnectionData.Schema, allowanceID);
                if (payroll != null)
                {
                    payroll.LastModifyUser = UserId;
                    payroll.LastModifyDate = currentTime;
                    payroll.Inactive = true;
                    dc.HRpayrollallowance.Update(ConnectionData.Schema, payroll);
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

        public async Task<List<view_HRPayrollAllowance>> GetDanhSachPhuCap(Guid employeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active allowances of one employee; those flagged by RemovePhuCap are filtered
                // out.
                return dc.VIewhrpayrollallowance.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_EmployeeId=@FK_EmployeeId",
                    "@FK_EmployeeId", employeeId);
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

        public async Task<List<view_ITAsset>> DanhSachTrangThietBi(Guid EmployeeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Assets whose CurrentEmployeeUsed column holds this employee id.
                return dc.VIewitasset.GetListObject(ConnectionData.Schema, "WHERE CurrentEmployeeUsed=@CurrentEmployeeUsed", "@CurrentEmployeeUsed", EmployeeID);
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

        public async Task<List<HRPayrollAllowanceType>> GetDanhSachLoaiPhuCap()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.HRpayrollallowancetype.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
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
        public async Task<HRPayrollAllowanceType> GetDanhSachPhuCapDetail(string MaPhuCap)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // AllowanceTypeID is a string, the same kind of value AddPhuCap receives as
                // MaLoaPhuCap.
                return dc.HRpayrollallowancetype.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND AllowanceTypeID=@AllowanceTypeID", "@AllowanceTypeID", MaPhuCap);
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

        public async Task<List<HROrganization>> GetHROrganizationList(Guid CompanyId)
        {
            List<HROrganization> ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The organization with this id, wrapped in a list. There is no Inactive filter,
                // so an inactive one is included.
                ls.AddRange(dc.HRorganization.GetListObject(ConnectionData.Schema, "WHERE OrganizationID=@OrganizationID",
                    "@OrganizationID", CompanyId));
                return ls;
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
        /// Synchronous. The list starts with a placeholder whose DepartmentID is Guid.Empty.
        /// Guid.Empty as companyId returns every active department instead of one organization's.
        /// </summary>
        public List<HRDepartment> GetHRDepartmentListFilter(Guid companyId)
        {
            List<HRDepartment> ls = new List<HRDepartment>() {
                            new HRDepartment()
                            {
                                DepartmentID=Guid.Empty
                                ,DepartmentName="Tất cả"
                            }
            };
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                if (companyId == Guid.Empty)
                {
                    ls.AddRange(dc.HRdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0"));
                }else
                {
                    ls.AddRange(dc.HRdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_OrganizationID=@FK_OrganizationID",
                        "@FK_OrganizationID", companyId));
                }                
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            // Returned after finally has closed the context; the list is already fully loaded by
            // then.
            return ls;
        }

        /// <summary>
        /// Same pattern as GetHRDepartmentListFilter but with no placeholder entry.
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
                    ls.AddRange(dc.HRsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0"));
                }else
                {
                    ls.AddRange(dc.HRsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_DepartmentID=@FK_DepartmentID",
                        "@FK_DepartmentID", departmentId));
                }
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

        public List<view_HREmployee> GetListEmployeeIds(string ids)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> args = new List<object>();
                // ids goes through InList, so Guids are inlined and an empty list yields IN (NULL)
                // and an empty result.
                string employeeIds = InList(ids, "@Id", args);
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, " WHERE EmployeeID IN (" + employeeIds + @")"
                    , args.ToArray());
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
        /// Generates EmployeeCode for the listed employees from their branch EmpCode and CCCode.
        /// The returned text has one line per employee with no matching branch or an EmployeeCode
        /// already generated; employees that did get a code add nothing.
        /// </summary>
        public string GeneraMaNhanVien(string ids)
        {
            string sBaoloi = string.Empty;
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // All branches are loaded once and matched in memory for each employee.
                var bo_phan = dc.HRbranch.GetListObject(ConnectionData.Schema);
                List<object> args = new List<object>();
                string employeeIds = InList(ids, "@Id", args);
                var ls = dc.HRemployee.GetListObject(ConnectionData.Schema, @" WHERE EmployeeID IN (" + employeeIds + @")", args.ToArray());
                foreach(var item in ls)
                {
                    // EmpCodeType 1 or 3 means flag 1 is set, so EmployeeCode was already
                    // generated. Such employees are reported and left unchanged.
                    if( item.EmpCodeType!= 1 && item.EmpCodeType != 3)
                    {
                        // A null FK_KhuVuc becomes 0. SingleOrDefault throws if two branches share
                        // a BranchId, and the exception propagates before SubmitChanges runs.
                        var bophan = bo_phan.SingleOrDefault(u => u.BranchId == item.FK_KhuVuc.GetValueOrDefault());
                        if (bophan != null)
                        {
                            var tmp = item.CCCode.ToString();
                            if (!string.IsNullOrEmpty(tmp))
                            {
                                // Same suffix rule as Create: CCCode 12000345 gives "000345" after
                                // the branch EmpCode.
                                tmp = tmp.Length > 2 ? tmp.Substring(2) : string.Empty;
                                item.EmployeeCode = bophan.EmpCode+tmp;
                                // Adding 1 sets flag 1: 0 becomes 1, and 2 (CCCode generated)
                                // becomes 3.
                                item.EmpCodeType = item.EmpCodeType.GetValueOrDefault() + 1;
                                dc.HRemployee.Update(ConnectionData.Schema, item);
                            }
                        }
                        else
                        {
                            sBaoloi += item.EmployeeName + " chưa được phân nhóm đúng!"+Environment.NewLine;
                        }
                    }
                    else
                    {
                        sBaoloi += item.EmployeeName + " đã được cấp mã!" + Environment.NewLine;
                    }
                }
                // One submit covers every update queued in the loop.
                dc.SubmitChanges();
                
                return sBaoloi;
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
        /// Generates CCCode for listed employees without flag 2, from the branch ShortCode and a
        /// per-branch queue number. The returned text has one line per employee with no matching
        /// branch or an existing generated CCCode.
        /// </summary>
        public string GeneraMaChamCong(string ids)
        {
            string sBaoloi = string.Empty;
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var bo_phan = dc.HRbranch.GetListObject(ConnectionData.Schema);
                List<object> args = new List<object>();
                string employeeIds = InList(ids, "@Id", args);
                var ls = dc.HRemployee.GetListObject(ConnectionData.Schema, @" WHERE EmployeeID IN (" + employeeIds + @")", args.ToArray());
                foreach (var item in ls)
                {
                    if (item.EmpCodeType != 2 && item.EmpCodeType != 3)
                    {
                        var bophan = bo_phan.SingleOrDefault(u => u.BranchId == item.FK_KhuVuc.GetValueOrDefault());
                        if (bophan != null)
                        {
                            // The queue is keyed by the table name plus the branch ShortCode, the
                            // same key Create passes to GetUniqueTableCode.
                            int queue = Utils.GetQueueNumber(ConnectionData, typeof(HREmployee).Name + "_" + bophan.ShortCode
                                                                     , Guid.Empty, 50);
                            // The code is ShortCode followed by the queue number padded to six
                            // digits: ShortCode "12" and queue 345 give "12000345" and CCCode
                            // 12000345. A non-numeric ShortCode, or a value above 2147483647,
                            // fails TryParse and the employee is left unchanged with no message.
                            var dzkq = bophan.ShortCode + queue.ToString().PadLeft(6, '0');
                            int kqq = 0;
                            if (int.TryParse(dzkq, out kqq))
                            {
                                item.CCCode = kqq;
                                // Adding 2 sets flag 2: 0 becomes 2, and 1 becomes 3. EmployeeCode
                                // is not rebuilt here; GeneraMaNhanVien does that only while flag
                                // 1 is unset.
                                item.EmpCodeType = item.EmpCodeType.GetValueOrDefault() + 2;
                                dc.HRemployee.Update(ConnectionData.Schema, item);
                            }
                        }
                        else
                        {
                            sBaoloi += item.EmployeeName + " chưa được phân nhóm đúng!" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        sBaoloi += item.EmployeeName + " đã được cấp mã CC!" + Environment.NewLine;
                    }
                    
                }
                
                dc.SubmitChanges();

                return sBaoloi;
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
        /// Grants 12 days to every employee, active or not, whose IsAnnualLeaveRenew is null or
        /// false, sets the flag, and returns how many were changed. While the flag stays true a
        /// repeat call skips the employee, so the days are not added twice.
        /// </summary>
        public async Task<int> AppendAnualLeave()
        {
            int numsDayStep = 12;
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            int rs = 0;
            try
            {
                dc.Open();
                var emps = dc.HRemployee.GetListObject(ConnectionData.Schema);
                foreach (var emp in emps)
                {
                    if(emp.IsAnnualLeaveRenew == null || emp.IsAnnualLeaveRenew == false)
                    {
                        if(emp.LeaveReminderDay == null)
                        {
                            // A null balance is treated as 0, so such an employee ends at 12.
                            emp.LeaveReminderDay = 0;
                        }
                        emp.LeaveReminderDay += numsDayStep;
                        emp.IsAnnualLeaveRenew = true;
                        dc.HRemployee.Update(ConnectionData.Schema, emp);
                        rs += 1;
                    }
                }
                // All updates are submitted together after the loop.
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
        /// Moves days from remaining to taken: LeaveDays grows and LeaveReminderDay shrinks by the
        /// same amount, so 10 remaining and 1.5 taken leave 8.5. A balance below zero drops the
        /// employee from GetListWithFilter, which keeps LeaveReminderDay &gt;= 0.
        /// </summary>
        public async Task<bool> UpdateLeaveReminderDay(Guid employeeId, decimal leaveDays)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                var emps = dc.HRemployee.GetObject(ConnectionData.Schema,employeeId);
                if(emps != null)
                {
                    emps.LeaveDays +=  leaveDays;
                    emps.LeaveReminderDay -= leaveDays;
                    // True only when Update reports more than zero.
                    rs = dc.HRemployee.Update(ConnectionData.Schema, emps) >0;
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
        /// Adds annualDays to the remaining balance. StartLisensing is set only the first time,
        /// while it is still null; LisensingDate is replaced on every call.
        /// </summary>
        public async Task<bool> UpdateLeaveRequestAnnualDay(Guid employeeId, decimal annualDays,DateTime startLisensing, DateTime lisensingDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                var dateNow = DateTime.Now;
                var emps = dc.HRemployee.GetObject(ConnectionData.Schema, employeeId);
                if (emps != null)
                {
                    emps.LeaveReminderDay += annualDays;
                    if (emps.StartLisensing == null)
                    {
                        emps.StartLisensing = startLisensing;
                    }
                    emps.LisensingDate = lisensingDate;
                    rs = dc.HRemployee.Update(ConnectionData.Schema, emps) > 0;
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
        public async Task<bool> UpdateFaceImage(Guid employeeId, string facePath)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                var emps = dc.HRemployee.GetObject(ConnectionData.Schema, employeeId);
                if (emps != null)
                {
                    // Stores the face image path in CCImage; UnUpdateFaceImage clears it to an
                    // empty string.
                    emps.CCImage = facePath;
                    dc.HRemployee.Update(ConnectionData.Schema, emps);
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
        /// Active employees in the given sub departments plus the employee itself; with subDeptIds
        /// "" only that employee. subDeptIds must not be null, because Equals is called on it.
        /// employeeId is written into the text as a quoted Guid.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeIDList(Guid employeeId, string subDeptIds = "", Guid managerId = default(Guid))
        {
            List<HREmployee> ls = new List<HREmployee>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> args = new List<object>();
                var deptCon = !subDeptIds.Equals("") ? string.Format("and (FK_SubDepartmentID in ({0}) or EmployeeID = '{1}')", InList(subDeptIds, "@SubDept", args), employeeId) : string.Format("and EmployeeID = '{0}'", employeeId);
                ls = dc.HRemployee.GetListObject(ConnectionData.Schema, "where Inactive = 0 " + deptCon, args.ToArray());
                return ls;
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

        public async Task<List<HREthnicGroup>> GetMasterEthnicGroupList()
        {
            List<HREthnicGroup> ls = new List<HREthnicGroup>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Ordered by SortIndex with no Inactive filter; GetMasterMaritalStatusList reads
                // the same way.
                ls = dc.HRethnicgroup.GetListObject(ConnectionData.Schema, "ORDER BY SortIndex");
                return ls;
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
        public async Task<List<HRMaritalStatus>> GetMasterMaritalStatusList()
        {
            List<HRMaritalStatus> ls = new List<HRMaritalStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRmaritalstatus.GetListObject(ConnectionData.Schema, "ORDER BY SortIndex");
                return ls;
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
        /// True when an active employee has exactly this name, or a non-empty NickName equal to
        /// nickName. Stored empty or null nicknames never match, so an empty nickName checks only
        /// the name.
        /// </summary>
        public async Task<bool> CheckEmployeeNameOrNickName(string strFullName, string nickName)
        { 
            view_HREmployee ob = new view_HREmployee();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                ob = dc.VIewhremployee.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND (EmployeeName = @EmployeeName OR (ISNULL(NickName, '') <> '' AND NickName = @NickName))", 
                    "@EmployeeName", strFullName, "@NickName", nickName);
                if(ob != null)
                {
                    rs = true;
                }
            }
            catch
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
                // All active branches ordered by BranchId, with no company filter;
                // GetBranchesByCompany adds one.
                ls = dc.VIewhrbranch.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY BranchId");
                return ls;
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

        public async Task<List<view_HRDepartment>> GetDepartmentByBranch()
        {
            List<view_HRDepartment> ls = new List<view_HRDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY ShortCode");
                return ls;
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

        public async Task<List<view_HRTeam>> GetTeamBySubDepartment()
        {
            List<view_HRTeam> ls = new List<view_HRTeam>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrteam.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY ShortCode");
                return ls;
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

        public async Task<List<HRCongViec>> GetListCongViec()
        {
            List<HRCongViec> ls = new List<HRCongViec>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active records ordered by MaCongViec, read from the base table rather than
                // view_HRCongViec.
                ls = dc.HRcongviec.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY MaCongViec");
                return ls;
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

        public async Task<List<HRTimekeepingMachine>> GetListTimekeepingMachine()
        {
            List<HRTimekeepingMachine> ls = new List<HRTimekeepingMachine>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRtimekeepingmachine.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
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
        /// Finds an active employee already holding any of the three identity numbers. Stored
        /// values are trimmed and blank ones skipped, but the arguments are compared as given, so
        /// they must be trimmed by the caller. An empty argument cannot match, because blank stored
        /// values are excluded.
        /// </summary>
        public async Task<view_HREmployee> CheckCCCDOrBHXHOrTNCN(string cccd, string bhxh, string tncn)
        {
            view_HREmployee ls = new view_HREmployee();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhremployee.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND ((ISNULL(CCCD, '') != '' AND TRIM(CCCD)=@CCCD) OR (ISNULL(BHXHCode, '') != '' AND TRIM(BHXHCode)=@BHXH) OR (ISNULL(TNCNCode, '') != '' AND TRIM(TNCNCode)=@TNCN))",
                    "@CCCD", cccd, "@BHXH", bhxh, "@TNCN", tncn);
                return ls;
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

        public async Task<List<view_HREmployee>> GetListFilterQuit(string keyword, Guid organizationId, string listBranchId, string listDepartmentId, string listSubDepartmentId, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> args = new List<object> { "@Keyword", "%" + keyword + "%" };
                // Same filters and fallbacks as GetListFilter, but only for the fixed employee
                // type that the default lists exclude.
                string condition = "WHERE Inactive = 0 AND FK_EmployeeTypeID = '00000000-0000-0000-0000-000000000009' &";


                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                if (organizationId != Guid.Empty)
                {
                    condition += (" OrganizationID ='" + organizationId.ToString() + "' &");
                }
                else
                {
                    condition += (" OrganizationID IN(" + InList(companyWorking, "@Org", args) + ") &");
                }

                if (!string.IsNullOrEmpty(listBranchId))
                {
                    condition += (" FK_KhuVuc IN(" + InList(listBranchId, "@Branch", args) + ") &");
                }
                else
                {
                    condition += (" FK_KhuVuc IN(" + InList(HeadDepartment, "@Branch", args) + ") &");
                }
                if (!string.IsNullOrEmpty(listDepartmentId))
                {
                    condition += (" DepartmentID IN(" + InList(listDepartmentId, "@Dept", args) + ") &");
                }
                if (!string.IsNullOrEmpty(listSubDepartmentId))
                {
                    condition += (" FK_SubDepartmentID IN(" + InList(listSubDepartmentId, "@SubDept", args) + ") &");
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY BRC_ShortName, BranchName,DepartmentName,SubDepartmentName,TeamName, EmployeeCode";
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, condition, args.ToArray());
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

        public async Task<List<view_HREmployee>> GetListManagerFilterQuit(string keyword, Guid departmentId, Guid subDepartmentId, Guid teamId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Keyword variant of GetListManagerFilter, restricted to the fixed employee type
                // and using the same base columns.
                string condition = "WHERE Inactive = 0 AND FK_EmployeeTypeID = '00000000-0000-0000-0000-000000000009' &";

                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                if (departmentId != Guid.Empty)
                {
                    condition += (" FK_PhongBan ='" + departmentId.ToString() + "'&");
                }
                if (subDepartmentId != Guid.Empty)
                {
                    condition += (" FK_BoPhan ='" + subDepartmentId.ToString() + "'&");
                }
                if (teamId != Guid.Empty)
                {
                    condition += (" FK_To ='" + teamId.ToString() + "'&");
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY BRC_ShortName, DepartmentName, SubDepartmentName, TeamName, EmployeeCode";
                // Only @Keyword is needed; the ids are written into the text.
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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
        /// Changes the type only for an active employee currently of the fixed type. Any other
        /// employee, or an unknown id, is left as is, and the caller gets no signal.
        /// </summary>
        public async Task UpdateHREmployeeBackToWork(Guid employeeId, HREmployee input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRemployee.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND EmployeeID=@EmployeeID AND FK_EmployeeTypeID = '00000000-0000-0000-0000-000000000009'",
                            "@EmployeeID", employeeId);
                if (item != null)
                {
                    item.FK_EmployeeTypeID = input.FK_EmployeeTypeID;
                    item.LastModifyUser = input.LastModifyUser;
                    item.LastModifyDate = dc.CurrentTime();
                    dc.HRemployee.Update(ConnectionData.Schema, item);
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

        public async Task<bool> UnUpdateFaceImage(Guid employeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                var emps = dc.HRemployee.GetObject(ConnectionData.Schema, employeeId);
                if (emps != null)
                {
                    emps.CCImage = string.Empty;
                    dc.HRemployee.Update(ConnectionData.Schema, emps);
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

        public async Task<List<HRSubDepartment>> GetListHRSubDepartmentByListDepartment(string lsDepartmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<HRSubDepartment> result = new List<HRSubDepartment>();
            try
            {
                dc.Open();
                if (!String.IsNullOrEmpty(lsDepartmentId))
                {
                    List<object> args = new List<object>();
                    string departments = InList(lsDepartmentId, "@Dept", args);
                    List<HRSubDepartment> items = dc.HRsubdepartment.GetListObject(ConnectionData.Schema,
                        "WHERE FK_DepartmentID IN (" + departments + ")", args.ToArray());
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
        /// Matches the login against UserName or EmployeeCode, with an exact Password match, and
        /// has no Inactive filter. With Create's defaults, both the user and password are the
        /// CCCode string.
        /// </summary>
        public async Task<view_HREmployee> LoginPayroll(string user, string pasword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetObject(ConnectionData.Schema, "WHERE (UserName=@UserName OR EmployeeCode=@EmployeeCode) AND Password=@Password",
                    "@UserName", user, "@EmployeeCode",user, "@Password", pasword);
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

        public async Task<view_HREmployee> GetEmployee(Guid userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetObject(ConnectionData.Schema, "WHERE EmployeeID=@EmployeeID", "@EmployeeID", userId);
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

        public view_HREmployee GetEmployeeSync(Guid empId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Same query as GetEmployee, synchronous.
                return dc.VIewhremployee.GetObject(ConnectionData.Schema, "WHERE EmployeeID=@EmployeeID", "@EmployeeID", empId);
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
        /// Never throws: an exception becomes the returned message. An unknown id returns an empty
        /// string, and success returns a fixed message. The new password is trimmed before it is
        /// stored.
        /// </summary>
        public string UpdatePayrollEmployeePass(Guid userId, string newpass)
        {
            string sRs = string.Empty;
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRemployee.GetObject(ConnectionData.Schema, userId);
                if(item != null)
                {
                    item.Password = newpass.Trim();
                    dc.HRemployee.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    sRs = "Thay đổi mật khẩu đăng nhập thành công!";
                }
            }catch(Exception ex)
            {
                sRs = ex.Message;
            }
            finally
            {
                dc.Close();
            }
            return sRs;
        }

        public async Task<view_HRPayroll> GetPayroll(Guid userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Newest approved payroll of the employee; the ORDER BY puts the latest
                // CreatedDate first for the single-row read.
                return dc.VIewhrpayroll.GetObject(ConnectionData.Schema, "WHERE IsApproved=1 AND FK_EmployeeID=@FK_EmployeeID ORDER BY CreatedDate DESC "
                    , "@FK_EmployeeID", userId);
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

        public async Task<List<HROrganization>> GetCompanyList()
        {
            List<HROrganization> ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active organizations other than those with ShortCode '0000' or '00'.
                ls.AddRange(dc.HRorganization.GetListObject(ConnectionData.Schema, "where Inactive = 0 and ShortCode <> '0000' and ShortCode <> '00'"));
                return ls;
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

        public async Task<List<view_HRBranch>> GetBranchesByCompany(Guid companyId)
        {
            List<view_HRBranch> ls = new List<view_HRBranch>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active branches of one company, matched on FK_HROrgranizaion and ordered by
                // BranchId.
                ls = dc.VIewhrbranch.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 and FK_HROrgranizaion = @FK_HROrgranizaion ORDER BY BranchId",
                    "@FK_HROrgranizaion", companyId);
                return ls;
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

        public async Task<List<view_HRDepartment>> GetDepartmentsByBranch(int branchId)
        {
            List<view_HRDepartment> ls = new List<view_HRDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 and FK_Branch = @FK_Branch ORDER BY ShortCode",
                    "@FK_Branch", branchId);
                return ls;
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

        public async Task<List<view_HRSubDepartment>> GetSubDepartmentsByDepartment(Guid deptId)
        {
            List<view_HRSubDepartment> ls = new List<view_HRSubDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 and FK_DepartmentID = @FK_DepartmentID ORDER BY SubDepartmentName, ShortName, DepartmentName",
                    "@FK_DepartmentID", deptId);
                return ls;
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

        public async Task<List<view_HRTeam>> GetTeamsBySubDepartment(Guid subDeptId)
        {
            List<view_HRTeam> ls = new List<view_HRTeam>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Active teams of one sub department, matched on FK_SubDepartment.
                ls = dc.VIewhrteam.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 and FK_SubDepartment = @FK_SubDepartment ORDER BY ShortCode",
                    "@FK_SubDepartment", subDeptId);
                return ls;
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
        /// Moves an employee to a new company, branch, department, sub department and team.
        /// FK_BoPhan and FK_SubDepartmentID both get subDepartmentId, so the two sub department
        /// columns stay equal. Modify stamps are not changed.
        /// </summary>
        public async Task<bool> TransferUpdate(Guid employeeId, Guid companyId, int branchId, Guid departmentId, Guid subDepartmentId, Guid teamId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                HREmployee item = dc.HRemployee.GetObject(ConnectionData.Schema, employeeId);

                if (item != null)
                {
                    item.FK_CongTy = companyId;
                    item.FK_KhuVuc = branchId;
                    item.FK_PhongBan = departmentId;
                    item.FK_BoPhan = subDepartmentId;
                    item.FK_SubDepartmentID = subDepartmentId;
                    item.FK_To = teamId;
                    dc.HRemployee.Update(ConnectionData.Schema, item);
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

        public async Task<bool> CheckCccdExist(string cccd)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Checks all employees, inactive ones included, unlike CheckCCCDOrBHXHOrTNCN. The
                // value is compared untrimmed.
                var emps = dc.HRemployee.GetObject(ConnectionData.Schema, "where CCCD = @CCCD", "@CCCD", cccd);
                return emps == null ? false : true;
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
        /// Mobile list filter. Zero or Guid.Empty arguments drop their filter, and the fixed
        /// employee type is always excluded.
        /// </summary>
        public async Task<List<view_HREmployee>> MobileGetListFilter(string keyword, Guid organizationId, int branchId, Guid departmentId, Guid subDepartmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive = 0 &";


                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (NickName like @Keyword | ShortCode like @Keyword | EmployeeName like @Keyword | EmployeeCode like @Keyword | UnsignName like @Keyword | CCCode LIKE @Keyword | AccountUserName LIKE @Keyword) &";
                }

                if (organizationId != Guid.Empty)
                {
                    condition += (" OrganizationID ='" + organizationId.ToString() + "' &");
                }

                if (branchId != 0)
                {
                    condition += (" FK_KhuVuc ='" + branchId.ToString() + "' &");
                }
                if (departmentId != Guid.Empty)
                {
                    condition += (" DepartmentID ='" + departmentId.ToString() + "' &");
                }
                if (subDepartmentId != Guid.Empty)
                {
                    condition += (" FK_SubDepartmentID ='" + subDepartmentId.ToString() + "' &");
                }
                condition += (" FK_EmployeeTypeID != '00000000-0000-0000-0000-000000000009' &");

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY BRC_ShortName, BranchName, DepartmentName, SubDepartmentName";
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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
        public async Task<List<HROrganization>> MobileGetCompanyList()
        {
            List<HROrganization> ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Same rows as GetCompanyList, followed by a placeholder at index 0 whose
                // OrganizationID is Guid.Empty.
                ls.AddRange(dc.HRorganization.GetListObject(ConnectionData.Schema, "where Inactive = 0 and ShortCode <> '0000' and ShortCode <> '00'"));
                ls.Insert(0, new HROrganization() { OrganizationID = Guid.Empty, ShortName = "--Tất cả--"});
                return ls;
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

        public async Task<List<view_HRBranch>> MobileGetBranchesByCompany(Guid companyId)
        {
            List<view_HRBranch> ls = new List<view_HRBranch>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Guid.Empty means all companies; otherwise the id is written into the text as a
                // quoted literal.
                var con = companyId == Guid.Empty ? "" : $"and FK_HROrgranizaion = '{companyId}'";
                ls = dc.VIewhrbranch.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 " + con + " ORDER BY BranchId");
                // The placeholder is inserted after the query, so it comes first even when no rows
                // match.
                ls.Insert(0, new view_HRBranch() { BranchId = 0, BranchName = "--Tất cả--" });
                return ls;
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

        public async Task<List<view_HRDepartment>> MobileGetDepartmentsByBranch(int branchId)
        {
            List<view_HRDepartment> ls = new List<view_HRDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // A branchId of 0 or below means no branch filter.
                var con = branchId <= 0 ? "" : $"and FK_Branch = {branchId}";
                ls = dc.VIewhrdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 " + con + " ORDER BY ShortCode");
                ls.Insert(0, new view_HRDepartment() { DepartmentID = Guid.Empty, DepartmentName = "--Tất cả--" });
                return ls;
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

        public async Task<List<view_HRSubDepartment>> MobileGetSubDepartmentsByDepartment(Guid deptId)
        {
            List<view_HRSubDepartment> ls = new List<view_HRSubDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var con = deptId == Guid.Empty ? "" : $"and FK_DepartmentID = '{deptId}'";
                ls = dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 " + con + " ORDER BY SubDepartmentName, ShortName, DepartmentName");
                ls.Insert(0, new view_HRSubDepartment() { SubDepartmentID = Guid.Empty, SubDepartmentName = "--Tất cả--" });
                return ls;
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

        public async Task<List<view_HRTeam>> MobileGetTeamsBySubDepartment(Guid subDeptId)
        {
            List<view_HRTeam> ls = new List<view_HRTeam>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var con = subDeptId == Guid.Empty ? "" : $"and FK_SubDepartment = '{subDeptId}'";
                ls = dc.VIewhrteam.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 " + con + " ORDER BY ShortCode");
                ls.Insert(0, new view_HRTeam() { TeamId = Guid.Empty, TeamName = "--Tất cả--" });
                return ls;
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
        /// Turns a comma-separated list into the inside of an SQL IN (...) and appends any
        /// parameters it needs to args as name, value pairs.
        /// </summary>
        private static string InList(string list, string prefix, List<object> args)
        {
            List<string> items = new List<string>();
            foreach (string part in (list ?? string.Empty).Split(','))
            {
                // Each token is trimmed and one pair of surrounding single quotes is removed, so
                // 'abc' and abc give the same value.
                string token = part.Trim();
                bool quoted = token.Length >= 2 && token[0] == '\'' && token[token.Length - 1] == '\'';
                string value = quoted ? token.Substring(1, token.Length - 2) : token;
                Guid guidValue;
                int intValue;
                // Empty unquoted tokens, as in "1,,2" or after a trailing comma, are skipped. A
                // quoted empty '' is kept and sent as an empty string parameter.
                if (!quoted && value.Length == 0)
                {
                    continue;
                }
                // A Guid, quoted or not, is written back as a quoted literal in the hyphenated
                // form Guid.ToString gives.
                if (Guid.TryParse(value, out guidValue))
                {
                    items.Add("'" + guidValue.ToString() + "'");
                }
                else if (!quoted && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out intValue))
                {
                    // An unquoted integer becomes a bare literal in invariant culture. A quoted
                    // one such as '12' falls through to a string parameter instead.
                    items.Add(intValue.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    // Other values become parameters named prefix plus the current item count. For
                    // "5,'x',7" with @Branch, x is the second item and becomes @Branch1, giving
                    // "5,@Branch1,7".
                    string name = prefix + items.Count;
                    args.Add(name);
                    args.Add(value);
                    items.Add(name);
                }
            }
            // With no items the result is NULL, making IN (NULL), which matches no row.
            return items.Count > 0 ? string.Join(",", items) : "NULL";
        }
    }

}
