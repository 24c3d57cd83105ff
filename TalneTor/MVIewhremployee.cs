/*
 * Reads rows from a view_HREmployee view inside a caller-named schema and returns them either as a
 * raw DataTable or as view_HREmployee objects. Every method builds its SQL by joining a SELECT,
 * the schema, the view name and an optional caller-supplied tail such as a WHERE or ORDER BY
 * clause. It then hands that text and any parameters to the injected data context. Queries that
 * select every column map rows through MapRow, which reads each known column by name. Queries with
 * a caller-chosen column list pass the mapping to MapperExtensionClass instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Instances keep only the data context, and every call builds a fresh query and result, so
    /// nothing from one call carries into the next.
    /// </summary>
    public class MVIewhremployee : IVIewhremployee
    {
        /// <summary>
        /// The only dependency: all queries run through its GetData or GetDataRows methods, and
        /// this class never reassigns it after construction.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given with no null check, so a null argument only surfaces
        /// later as a NullReferenceException on the first query.
        /// </summary>
        public MVIewhremployee(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Lấy dữ liệu từ DataBase
        /// </summary>
        /// <param name="schema">schema trên SQL</param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "hr" the text sent is SELECT * FROM hr.[view_HREmployee]. The
                // brackets quote the view name, but the schema is inserted as written, so it must
                // already be a valid identifier.
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HREmployee]");
                return dt;
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // this try block adds no handling of its own and callers see whatever GetData
                // raises.
                throw;
            }
        }

        /// <summary>
        /// Lấy dữ liệu từ DataBase
        /// </summary>
        /// <param name="condition">Điều kiện truy vấn : where... , Order by ...v.v</param>
        /// <param name="parameters">Các tham số</param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A space is appended before condition, so passing "WHERE Inactive = 0" yields
                // ...[view_HREmployee] WHERE Inactive = 0, and an empty condition leaves only a
                // trailing space. This query has no alias, so a condition written against
                // A.column, as the other overloads allow, will not resolve here.
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HREmployee] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy dữ liệu từ DataBase
        /// </summary>
        /// <param name="schema">schema trên SQL</param>
        /// <returns></returns>
        public List<view_HREmployee> GetListObject(string schema)
        {
            // Errors from GetData, or from a failed cast inside MapRow, propagate straight to the
            // caller, and no partial list is returned.
            var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HREmployee]");
            var list = new List<view_HREmployee>();
            // Rows are mapped in the order the DataTable holds them; with no ORDER BY in the query
            // that order is whatever the database returns. An empty result gives an empty list,
            // not null.
            foreach (DataRow row in dt.Rows)
            {
                list.Add(MapRow(row));
            }
            return list;
        }

        /// <summary>
        /// Lấy dữ liệu từ DataBase
        /// </summary>
        /// <param name="schema">schema trên SQL</param>
        /// <param name="condition">Điều kiện truy vấn : where... , Order by ...v.v</param>
        /// <param name="parameters">Các tham số</param>
        /// <returns></returns>
        public List<view_HREmployee> GetListObject(string schema, string condition, params object[] parameters)
        {
            // The view is aliased A so that condition can refer to A.Column or add joins after it.
            // A.* keeps the result to the view's own columns even when joins are added, so the
            // column set MapRow expects stays the same.
            var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HREmployee] A " + condition, parameters);
            var list = new List<view_HREmployee>();
            foreach (DataRow row in dt.Rows)
            {
                list.Add(MapRow(row));
            }
            return list;
        }

        /// <summary>
        /// Lấy dữ liệu từ DataBase  trả về một số lượng dòng nhất đinh
        /// </summary>
        /// <param name="schema">schema trên SQL</param>       
        /// <param name="columns">Các cột truy vấn</param>        
        /// <param name="condition">Điều kiện truy vấn : where... , Order by ...v.v</param>
        /// <param name="take">Số dòng cần lấy</param>
        /// <param name="skip">Số dòng bỏ qua</param>
        /// <param name="parameters">Các tham số</param>
        /// <returns></returns>
        public List<view_HREmployee> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable dt;
            // Paging is used only for a positive take; any take of zero or below loads every
            // matching row and ignores skip. For example, take 20 with skip 40 goes to GetDataRows
            // with skip 40 and take 20, while take 0 with skip 40 reads the whole result.
            if (take <= 0 || (take == 0 && skip == 0))
            {
                dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HREmployee] A " + condition, parameters);
            }
            else
            {
                // Skip comes before take in GetDataRows's argument order, the reverse of this
                // method's own parameters, so swapping them here would page the wrong rows.
                dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HREmployee] A " + condition, skip, take, parameters);
            }
            // Mapping goes through MapperExtensionClass rather than MapRow because columns may
            // name only some of the view's fields. MapRow reads every known column by name and
            // would throw on any that is absent.
            return MapperExtensionClass.ToList<view_HREmployee>(dt);
        }

        /// <summary>
        /// Lấy dữ liệu từ DataBase  trả về một dòng dữ liệu
        /// </summary>
        /// <param name="schema">schema trên SQL</param>      
        /// <param name="condition">Điều kiện truy vấn : where... , Order by ...v.v</param>
        /// <param name="parameters">Các tham số</param>
        /// <returns></returns>
        public view_HREmployee GetObject(string schema, string condition, params object[] parameters)
        {
            // Only the first row is mapped and any others are discarded. Without an ORDER BY in
            // condition, which row comes first among several matches is up to the database.
            var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HREmployee] A " + condition, parameters);
            if (dt.Rows.Count > 0)
            {
                return MapRow(dt.Rows[0]);
            }
            // Null, not an empty object, signals that no row matched, so callers must check the
            // result before using it.
            return null;
        }

        /// <summary>
        /// Lấy dữ liệu từ DataBase
        /// </summary>
        /// <param name="schema">schema trên SQL</param>       
        /// <param name="columns">Các cột truy vấn</param>       
        /// <param name="condition">Điều kiện truy vấn : where... , Order by ...v.v</param>
        /// <param name="parameters">Các tham số</param>
        /// <returns></returns>
        public view_HREmployee GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            // The column list and condition are inserted as written, so the caller adds the A
            // prefix wherever columns or condition need it.
            var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HREmployee] A " + condition, parameters);
            if (dt.Rows.Count > 0)
            {
                // The whole table is passed to ToObject, and which row it maps is decided inside
                // MapperExtensionClass. The Rows.Count check above is what guarantees null for an
                // empty result.
                return MapperExtensionClass.ToObject<view_HREmployee>(dt);
            }
            return null;
        }

        /// <summary>
        /// Treats both a null reference and DBNull.Value as missing, so the matching property keeps
        /// its default. The string indexer throws ArgumentException when the column is not in the
        /// table, so this tests for nulls but not for absent columns.
        /// </summary>
        private static bool HasValue(DataRow row, string column)
        {
            return row[column] != null && row[column] != DBNull.Value;
        }

        /// <summary>
        /// Builds one object from a row that holds the full column set of the view, as returned by
        /// SELECT * or A.*. Null columns are skipped, leaving each property at whatever value
        /// view_HREmployee gives it on construction. A column missing from the table, or a stored
        /// value of the wrong type for its cast, raises an exception that stops the whole list.
        /// </summary>
        private static view_HREmployee MapRow(DataRow row)
        {
            var item = new view_HREmployee();
            // Guid columns use a direct cast, which needs the column already to hold a Guid. A
            // string or binary value here throws InvalidCastException instead of being converted.
            if (HasValue(row, "EmployeeID")) item.EmployeeID = (Guid)row["EmployeeID"];
            if (HasValue(row, "ShortCode")) item.ShortCode = Convert.ToString(row["ShortCode"]);
            if (HasValue(row, "FK_SubDepartmentID")) item.FK_SubDepartmentID = (Guid)row["FK_SubDepartmentID"];
            if (HasValue(row, "FK_PositionID")) item.FK_PositionID = (Guid)row["FK_PositionID"];
            if (HasValue(row, "FK_BankID")) item.FK_BankID = (Guid)row["FK_BankID"];
            if (HasValue(row, "FK_EmployeeTypeID")) item.FK_EmployeeTypeID = (Guid)row["FK_EmployeeTypeID"];
            if (HasValue(row, "FK_ManagerID")) item.FK_ManagerID = (Guid)row["FK_ManagerID"];
            // Convert.ToInt32 accepts other numeric types and numeric strings. A decimal value is
            // rounded to the nearest integer with ties going to the even one, so 2.5 becomes 2 and
            // 3.5 becomes 4.
            if (HasValue(row, "CCCode")) item.CCCode = Convert.ToInt32(row["CCCode"]);
            if (HasValue(row, "EmployeeCode")) item.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
            if (HasValue(row, "EmployeeName")) item.EmployeeName = Convert.ToString(row["EmployeeName"]);
            if (HasValue(row, "UnsignName")) item.UnsignName = Convert.ToString(row["UnsignName"]);
            if (HasValue(row, "NickName")) item.NickName = Convert.ToString(row["NickName"]);
            if (HasValue(row, "Sex")) item.Sex = Convert.ToInt32(row["Sex"]);
            // Convert.ToDateTime passes DateTime values through but parses strings with the
            // current culture, so a date stored as text can be read differently on machines with
            // different culture settings.
            if (HasValue(row, "DateOfBirth")) item.DateOfBirth = Convert.ToDateTime(row["DateOfBirth"]);
            if (HasValue(row, "HireDate")) item.HireDate = Convert.ToDateTime(row["HireDate"]);
            if (HasValue(row, "Email")) item.Email = Convert.ToString(row["Email"]);
            if (HasValue(row, "Phone")) item.Phone = Convert.ToString(row["Phone"]);
            if (HasValue(row, "BankAccountNumber")) item.BankAccountNumber = Convert.ToString(row["BankAccountNumber"]);
            if (HasValue(row, "CCCD")) item.CCCD = Convert.ToString(row["CCCD"]);
            if (HasValue(row, "CCCDDate")) item.CCCDDate = Convert.ToDateTime(row["CCCDDate"]);
            if (HasValue(row, "CCCDNote")) item.CCCDNote = Convert.ToString(row["CCCDNote"]);
            if (HasValue(row, "CCCDAddress")) item.CCCDAddress = Convert.ToString(row["CCCDAddress"]);
            if (HasValue(row, "Address")) item.Address = Convert.ToString(row["Address"]);
            if (HasValue(row, "HomeTown")) item.HomeTown = Convert.ToString(row["HomeTown"]);
            // Convert.ToBoolean maps a bit value directly and any non-zero number to true. A
            // string must read True or False, or it throws FormatException.
            if (HasValue(row, "UseLunchVoucher")) item.UseLunchVoucher = Convert.ToBoolean(row["UseLunchVoucher"]);
            if (HasValue(row, "BHXHCode")) item.BHXHCode = Convert.ToString(row["BHXHCode"]);
            if (HasValue(row, "TNCNCode")) item.TNCNCode = Convert.ToString(row["TNCNCode"]);
            if (HasValue(row, "UserName")) item.UserName = Convert.ToString(row["UserName"]);
            if (HasValue(row, "Password")) item.Password = Convert.ToString(row["Password"]);
            // Money and day-count fields go through Convert.ToDecimal, so integer or
            // floating-point columns convert without error. A floating-point source carries its
            // binary rounding into the decimal.
            if (HasValue(row, "LuongCoBan")) item.LuongCoBan = Convert.ToDecimal(row["LuongCoBan"]);
            if (HasValue(row, "PhuCap")) item.PhuCap = Convert.ToDecimal(row["PhuCap"]);
            if (HasValue(row, "TroCap")) item.TroCap = Convert.ToDecimal(row["TroCap"]);
            if (HasValue(row, "TrachNhiem")) item.TrachNhiem = Convert.ToDecimal(row["TrachNhiem"]);
            if (HasValue(row, "WorkingDays")) item.WorkingDays = Convert.ToDecimal(row["WorkingDays"]);
            if (HasValue(row, "OtherAllowances")) item.OtherAllowances = Convert.ToDecimal(row["OtherAllowances"]);
            if (HasValue(row, "IsUnionMember")) item.IsUnionMember = Convert.ToBoolean(row["IsUnionMember"]);
            if (HasValue(row, "UnionJoinDate")) item.UnionJoinDate = Convert.ToDateTime(row["UnionJoinDate"]);
            if (HasValue(row, "DependentCount")) item.DependentCount = Convert.ToInt32(row["DependentCount"]);
            if (HasValue(row, "ProfileImagePath")) item.ProfileImagePath = Convert.ToString(row["ProfileImagePath"]);
            if (HasValue(row, "CreatedDate")) item.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
            if (HasValue(row, "CreateUser")) item.CreateUser = Convert.ToString(row["CreateUser"]);
            if (HasValue(row, "LastModifyDate")) item.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
            if (HasValue(row, "LastModifyUser")) item.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
            if (HasValue(row, "Inactive")) item.Inactive = Convert.ToBoolean(row["Inactive"]);
            // The direct cast needs the column to hold a byte array; any other stored type throws
            // InvalidCastException.
            if (HasValue(row, "RowVersion")) item.RowVersion = (byte[])row["RowVersion"];
            if (HasValue(row, "CreateUserFullName")) item.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
            if (HasValue(row, "LastModifyUserFullName")) item.LastModifyUserFullName = Convert.ToString(row["LastModifyUserFullName"]);
            if (HasValue(row, "EmployeeTypeName")) item.EmployeeTypeName = Convert.ToString(row["EmployeeTypeName"]);
            if (HasValue(row, "EmployeeTypeColor")) item.EmployeeTypeColor = Convert.ToString(row["EmployeeTypeColor"]);
            if (HasValue(row, "PositionName")) item.PositionName = Convert.ToString(row["PositionName"]);
            if (HasValue(row, "SubDepartmentName")) item.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
            if (HasValue(row, "BankName")) item.BankName = Convert.ToString(row["BankName"]);
            if (HasValue(row, "BankCode")) item.BankCode = Convert.ToInt32(row["BankCode"]);
            if (HasValue(row, "LeadEmployeeName")) item.LeadEmployeeName = Convert.ToString(row["LeadEmployeeName"]);
            if (HasValue(row, "DepartmentID")) item.DepartmentID = (Guid)row["DepartmentID"];
            if (HasValue(row, "DepartmentName")) item.DepartmentName = Convert.ToString(row["DepartmentName"]);
            if (HasValue(row, "DepartmentShortCode")) item.DepartmentShortCode = Convert.ToString(row["DepartmentShortCode"]);
            if (HasValue(row, "OrganizationID")) item.OrganizationID = (Guid)row["OrganizationID"];
            if (HasValue(row, "OrganizationName")) item.OrganizationName = Convert.ToString(row["OrganizationName"]);
            if (HasValue(row, "CompanyShortName")) item.CompanyShortName = Convert.ToString(row["CompanyShortName"]);
            if (HasValue(row, "AccountUserName")) item.AccountUserName = Convert.ToString(row["AccountUserName"]);
            if (HasValue(row, "FK_PaymentType")) item.FK_PaymentType = Convert.ToInt32(row["FK_PaymentType"]);
            if (HasValue(row, "PaymentTypeName")) item.PaymentTypeName = Convert.ToString(row["PaymentTypeName"]);
            if (HasValue(row, "ManagerDepartment")) item.ManagerDepartment = Convert.ToString(row["ManagerDepartment"]);
            if (HasValue(row, "SexName")) item.SexName = Convert.ToString(row["SexName"]);
            if (HasValue(row, "WorkShift")) item.WorkShift = Convert.ToString(row["WorkShift"]);
            if (HasValue(row, "WorkShiftType")) item.WorkShiftType = Convert.ToInt32(row["WorkShiftType"]);
            if (HasValue(row, "FileNameWithExt")) item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
            if (HasValue(row, "FilePath")) item.FilePath = Convert.ToString(row["FilePath"]);
            if (HasValue(row, "UserId")) item.UserId = Convert.ToString(row["UserId"]);
            if (HasValue(row, "LeaveReminderDay")) item.LeaveReminderDay = Convert.ToDecimal(row["LeaveReminderDay"]);
            if (HasValue(row, "IsAnnualLeaveRenew")) item.IsAnnualLeaveRenew = Convert.ToBoolean(row["IsAnnualLeaveRenew"]);
            if (HasValue(row, "DuocPhepTangCa")) item.DuocPhepTangCa = Convert.ToInt32(row["DuocPhepTangCa"]);
            if (HasValue(row, "CompanyShortCode")) item.CompanyShortCode = Convert.ToString(row["CompanyShortCode"]);
            if (HasValue(row, "LeaveDays")) item.LeaveDays = Convert.ToDecimal(row["LeaveDays"]);
            if (HasValue(row, "BranchName")) item.BranchName = Convert.ToString(row["BranchName"]);
            if (HasValue(row, "BranchCode")) item.BranchCode = Convert.ToString(row["BranchCode"]);
            if (HasValue(row, "BRC_ShortName")) item.BRC_ShortName = Convert.ToString(row["BRC_ShortName"]);
            if (HasValue(row, "BRC_ShortCode")) item.BRC_ShortCode = Convert.ToString(row["BRC_ShortCode"]);
            if (HasValue(row, "DanToc")) item.DanToc = Convert.ToString(row["DanToc"]);
            if (HasValue(row, "HonNhan")) item.HonNhan = Convert.ToString(row["HonNhan"]);
            if (HasValue(row, "TrinhDo")) item.TrinhDo = Convert.ToString(row["TrinhDo"]);
            if (HasValue(row, "ISFace")) item.ISFace = Convert.ToString(row["ISFace"]);
            if (HasValue(row, "CCImage")) item.CCImage = Convert.ToString(row["CCImage"]);
            if (HasValue(row, "FK_CongTy")) item.FK_CongTy = (Guid)row["FK_CongTy"];
            // FK_KhuVuc is read as an int while most FK_ columns here are cast to Guid. If a
            // column's type changes in the view, the cast chosen for it here must change with it.
            if (HasValue(row, "FK_KhuVuc")) item.FK_KhuVuc = Convert.ToInt32(row["FK_KhuVuc"]);
            if (HasValue(row, "FK_PhongBan")) item.FK_PhongBan = (Guid)row["FK_PhongBan"];
            if (HasValue(row, "FK_BoPhan")) item.FK_BoPhan = (Guid)row["FK_BoPhan"];
            if (HasValue(row, "FK_To")) item.FK_To = (Guid)row["FK_To"];
            if (HasValue(row, "TeamId")) item.TeamId = (Guid)row["TeamId"];
            if (HasValue(row, "TeamName")) item.TeamName = Convert.ToString(row["TeamName"]);
            if (HasValue(row, "FK_CongViec")) item.FK_CongViec = Convert.ToInt32(row["FK_CongViec"]);
            if (HasValue(row, "TenCongViec")) item.TenCongViec = Convert.ToString(row["TenCongViec"]);
            if (HasValue(row, "MarketingGroupFilter")) item.MarketingGroupFilter = Convert.ToInt32(row["MarketingGroupFilter"]);
            if (HasValue(row, "EmpCodeType")) item.EmpCodeType = Convert.ToInt32(row["EmpCodeType"]);
            if (HasValue(row, "PrintBoPhan")) item.PrintBoPhan = Convert.ToString(row["PrintBoPhan"]);
            if (HasValue(row, "BrcMitaCode")) item.BrcMitaCode = Convert.ToString(row["BrcMitaCode"]);
            if (HasValue(row, "BrcMitaComCode")) item.BrcMitaComCode = Convert.ToString(row["BrcMitaComCode"]);
            if (HasValue(row, "DPMitaCode")) item.DPMitaCode = Convert.ToString(row["DPMitaCode"]);
            if (HasValue(row, "ErrorMessage")) item.ErrorMessage = Convert.ToString(row["ErrorMessage"]);
            if (HasValue(row, "StartLisensing")) item.StartLisensing = Convert.ToDateTime(row["StartLisensing"]);
            if (HasValue(row, "LisensingDate")) item.LisensingDate = Convert.ToDateTime(row["LisensingDate"]);
            if (HasValue(row, "WorkshiftMaster")) item.WorkshiftMaster = (Guid)row["WorkshiftMaster"];
            if (HasValue(row, "WorkShiftName")) item.WorkShiftName = Convert.ToString(row["WorkShiftName"]);
            // The object is returned even when every column was null; in that case each property
            // keeps its default, and null is not returned.
            return item;
        }
    }
}
