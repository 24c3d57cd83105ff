/*
 * Reads the view_HREmployeeDoWork view from a schema the caller names, through the injected
 * IDataContext, and returns the result in one of three forms: a raw DataTable, a list of
 * view_HREmployeeDoWork entities, or a single entity. Each method builds its SQL by concatenating
 * the schema, the bracketed view name and, where one is taken, a caller-written tail such as a
 * WHERE clause. It then passes that text and the params array to the data context. GetListObject
 * and GetObject copy every column into entity properties by hand and leave NULL columns unset. The
 * two Limit methods instead select caller-chosen columns and convert the table with the ToList and
 * ToObject extensions. The data context is the only state, so the methods can be called in any
 * order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Every method here issues only SELECT statements. Each public method wraps its body in a
    /// try/catch whose catch only rethrows, so any exception from the data context, a cast or a
    /// conversion reaches the caller as raised.
    /// </summary>
    public class MVIewhremployeedowork : IVIewhremployeedowork
    {
        /// <summary>
        /// The context every query runs through. It is assigned only in the constructor, so all
        /// calls on one instance go to the same context object.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the injected context without a null check. A null argument is accepted here and
        /// only shows up as a NullReferenceException on the first query method called.
        /// </summary>
        public MVIewhremployeedowork(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view in the given schema as the DataTable the data
        /// context produces, with no mapping or filtering.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is pasted in as text, so it must already be a valid SQL schema name.
                // For schema "dbo" the command is SELECT * FROM dbo.[view_HREmployeeDoWork]. Only
                // the view name is bracketed, so a schema name that needs quoting has to be passed
                // with its own brackets, such as "[hr data]".
                string cmd_text = "SELECT * FROM " + schema + ".[view_HREmployeeDoWork]";
                // No parameters are passed by this overload, so the command text has to be
                // complete on its own.
                return _dataContext.GetData(cmd_text);
            }
            catch
            {
                // A bare throw rethrows the same exception object and keeps its original stack
                // trace, so the frame where the data context failed stays visible to the caller.
                throw;
            }
        }
        /// <summary>
        /// Works like the one-argument overload, but appends a caller-supplied SQL tail and
        /// forwards the parameters to the data context together with the command.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is joined after a single space and the view has no alias, so the
                // condition must start with a clause keyword and name columns plainly. With "dbo"
                // and "WHERE Inactive = 0" the command is SELECT * FROM
                // dbo.[view_HREmployeeDoWork] WHERE Inactive = 0. A condition written for the
                // aliased methods below, such as "WHERE A.Inactive = 0", does not fit here because
                // no alias A exists. An empty condition only leaves a trailing space and returns
                // the same rows as the one-argument overload.
                string cmd_text = "SELECT * FROM " + schema + ".[view_HREmployeeDoWork] " + condition;
                // The params array is passed through untouched. How its values bind to
                // placeholders in the condition is decided by the data context.
                return _dataContext.GetData(cmd_text, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and turns each row into a view_HREmployeeDoWork by reading every
        /// mapped column by name.
        /// </summary>
        public List<view_HREmployeeDoWork> GetListObject(string schema)
        {
            try
            {
                // SELECT * matters for the mapping below. Each dr["Name"] lookup throws
                // ArgumentException when the table has no column of that name, so a result without
                // any one of the mapped columns makes the whole call fail rather than skip that
                // field.
                string cmd_text = "SELECT * FROM " + schema + ".[view_HREmployeeDoWork]";
                // All rows are loaded into memory in one call before any mapping starts.
                DataTable dt = _dataContext.GetData(cmd_text);
                // The list is created before the loop, so a view with zero rows gives an empty
                // list, not null.
                List<view_HREmployeeDoWork> lstResult = new List<view_HREmployeeDoWork>();

                // Rows are mapped in the order the DataTable holds them. This query has no ORDER
                // BY, so that order is whatever the database returns.
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh entity per row means values never carry over between rows. Any
                    // property whose column is NULL keeps the value the entity's constructor gives
                    // it.
                    view_HREmployeeDoWork entity = new view_HREmployeeDoWork();
                    // Each pair of lines follows one rule: a column is copied only when its value
                    // is neither null nor DBNull.Value, so SQL NULLs leave the property untouched
                    // instead of reaching a conversion. EmployeeID is unboxed directly, which
                    // works only when the value is a boxed Guid; a string holding a GUID throws
                    // InvalidCastException.
                    if (dr["EmployeeID"] != null && (dr["EmployeeID"] != DBNull.Value))
                        entity.EmployeeID = (System.Guid)dr["EmployeeID"];
                    // Convert.ToString turns whatever type the column holds into text, so a
                    // numeric ShortCode of 42 becomes "42".
                    if (dr["ShortCode"] != null && (dr["ShortCode"] != DBNull.Value))
                        entity.ShortCode = Convert.ToString(dr["ShortCode"]);
                    // Unboxing to Guid? accepts a boxed Guid and yields a nullable holding that
                    // value. The DBNull check above keeps a NULL foreign key away from this cast,
                    // because unboxing DBNull.Value to Guid? throws InvalidCastException.
                    if (dr["FK_SubDepartmentID"] != null && (dr["FK_SubDepartmentID"] != DBNull.Value))
                        entity.FK_SubDepartmentID = (System.Guid?)dr["FK_SubDepartmentID"];
                    if (dr["FK_PositionID"] != null && (dr["FK_PositionID"] != DBNull.Value))
                        entity.FK_PositionID = (System.Guid?)dr["FK_PositionID"];
                    // FK_BankID, FK_EmployeeTypeID and FK_ManagerID use the same nullable-Guid
                    // unbox, so each one ends up either holding the row's Guid or left unset.
                    if (dr["FK_BankID"] != null && (dr["FK_BankID"] != DBNull.Value))
                        entity.FK_BankID = (System.Guid?)dr["FK_BankID"];
                    if (dr["FK_EmployeeTypeID"] != null && (dr["FK_EmployeeTypeID"] != DBNull.Value))
                        entity.FK_EmployeeTypeID = (System.Guid?)dr["FK_EmployeeTypeID"];
                    if (dr["FK_ManagerID"] != null && (dr["FK_ManagerID"] != DBNull.Value))
                        entity.FK_ManagerID = (System.Guid?)dr["FK_ManagerID"];
                    // Convert.ToInt32 accepts any numeric or numeric-string value. A decimal 2.5
                    // becomes 2 and 3.5 becomes 4 (round half to even), and the string "17"
                    // becomes 17. The string "17.5" throws FormatException, and a value above
                    // 2147483647 throws OverflowException.
                    if (dr["CCCode"] != null && (dr["CCCode"] != DBNull.Value))
                        entity.CCCode = Convert.ToInt32(dr["CCCode"]);
                    // EmployeeCode is read as text whatever the column type. Leading zeros survive
                    // only if the column itself is text: a numeric 007 arrives as "7".
                    if (dr["EmployeeCode"] != null && (dr["EmployeeCode"] != DBNull.Value))
                        entity.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                    if (dr["EmployeeName"] != null && (dr["EmployeeName"] != DBNull.Value))
                        entity.EmployeeName = Convert.ToString(dr["EmployeeName"]);
                    if (dr["UnsignName"] != null && (dr["UnsignName"] != DBNull.Value))
                        entity.UnsignName = Convert.ToString(dr["UnsignName"]);
                    if (dr["NickName"] != null && (dr["NickName"] != DBNull.Value))
                        entity.NickName = Convert.ToString(dr["NickName"]);
                    // Sex is stored as an int. A bit column converts too, with true giving 1 and
                    // false giving 0.
                    if (dr["Sex"] != null && (dr["Sex"] != DBNull.Value))
                        entity.Sex = Convert.ToInt32(dr["Sex"]);
                    // Convert.ToDateTime returns a DateTime value unchanged. A string column is
                    // parsed with the current culture, so the same day-month text can give
                    // different dates on machines with different culture settings.
                    if (dr["DateOfBirth"] != null && (dr["DateOfBirth"] != DBNull.Value))
                        entity.DateOfBirth = Convert.ToDateTime(dr["DateOfBirth"]);
                    if (dr["HireDate"] != null && (dr["HireDate"] != DBNull.Value))
                        entity.HireDate = Convert.ToDateTime(dr["HireDate"]);
                    if (dr["Email"] != null && (dr["Email"] != DBNull.Value))
                        entity.Email = Convert.ToString(dr["Email"]);
                    if (dr["Phone"] != null && (dr["Phone"] != DBNull.Value))
                        entity.Phone = Convert.ToString(dr["Phone"]);
                    if (dr["BankAccountNumber"] != null && (dr["BankAccountNumber"] != DBNull.Value))
                        entity.BankAccountNumber = Convert.ToString(dr["BankAccountNumber"]);
                    if (dr["CCCD"] != null && (dr["CCCD"] != DBNull.Value))
                        entity.CCCD = Convert.ToString(dr["CCCD"]);
                    if (dr["CCCDDate"] != null && (dr["CCCDDate"] != DBNull.Value))
                        entity.CCCDDate = Convert.ToDateTime(dr["CCCDDate"]);
                    if (dr["CCCDNote"] != null && (dr["CCCDNote"] != DBNull.Value))
                        entity.CCCDNote = Convert.ToString(dr["CCCDNote"]);
                    if (dr["CCCDAddress"] != null && (dr["CCCDAddress"] != DBNull.Value))
                        entity.CCCDAddress = Convert.ToString(dr["CCCDAddress"]);
                    if (dr["Address"] != null && (dr["Address"] != DBNull.Value))
                        entity.Address = Convert.ToString(dr["Address"]);
                    if (dr["HomeTown"] != null && (dr["HomeTown"] != DBNull.Value))
                        entity.HomeTown = Convert.ToString(dr["HomeTown"]);
                    // Convert.ToBoolean passes a bit column straight through and maps numbers by
                    // zero versus non-zero, so 0 gives false and 1 or 5 give true. For strings it
                    // accepts only "True" and "False" in any case; the string "1" throws
                    // FormatException.
                    if (dr["UseLunchVoucher"] != null && (dr["UseLunchVoucher"] != DBNull.Value))
                        entity.UseLunchVoucher = Convert.ToBoolean(dr["UseLunchVoucher"]);
                    if (dr["BHXHCode"] != null && (dr["BHXHCode"] != DBNull.Value))
                        entity.BHXHCode = Convert.ToString(dr["BHXHCode"]);
                    if (dr["TNCNCode"] != null && (dr["TNCNCode"] != DBNull.Value))
                        entity.TNCNCode = Convert.ToString(dr["TNCNCode"]);
                    if (dr["UserName"] != null && (dr["UserName"] != DBNull.Value))
                        entity.UserName = Convert.ToString(dr["UserName"]);
                    if (dr["Password"] != null && (dr["Password"] != DBNull.Value))
                        entity.Password = Convert.ToString(dr["Password"]);
                    // Convert.ToDecimal keeps a decimal or money column exact. A float column goes
                    // through double, so a stored 0.1 arrives as decimal 0.1 after rounding to at
                    // most 15 significant digits.
                    if (dr["LuongCoBan"] != null && (dr["LuongCoBan"] != DBNull.Value))
                        entity.LuongCoBan = Convert.ToDecimal(dr["LuongCoBan"]);
                    if (dr["PhuCap"] != null && (dr["PhuCap"] != DBNull.Value))
                        entity.PhuCap = Convert.ToDecimal(dr["PhuCap"]);
                    if (dr["TroCap"] != null && (dr["TroCap"] != DBNull.Value))
                        entity.TroCap = Convert.ToDecimal(dr["TroCap"]);
                    if (dr["TrachNhiem"] != null && (dr["TrachNhiem"] != DBNull.Value))
                        entity.TrachNhiem = Convert.ToDecimal(dr["TrachNhiem"]);
                    // WorkingDays is read as a decimal, so a fractional count such as 21.5 keeps
                    // its half day.
                    if (dr["WorkingDays"] != null && (dr["WorkingDays"] != DBNull.Value))
                        entity.WorkingDays = Convert.ToDecimal(dr["WorkingDays"]);
                    if (dr["OtherAllowances"] != null && (dr["OtherAllowances"] != DBNull.Value))
                        entity.OtherAllowances = Convert.ToDecimal(dr["OtherAllowances"]);
                    if (dr["IsUnionMember"] != null && (dr["IsUnionMember"] != DBNull.Value))
                        entity.IsUnionMember = Convert.ToBoolean(dr["IsUnionMember"]);
                    if (dr["UnionJoinDate"] != null && (dr["UnionJoinDate"] != DBNull.Value))
                        entity.UnionJoinDate = Convert.ToDateTime(dr["UnionJoinDate"]);
                    // DependentCount also goes through Convert.ToInt32, so a bigint beyond int
                    // range throws OverflowException. That exception aborts the whole list, not
                    // just this row.
                    if (dr["DependentCount"] != null && (dr["DependentCount"] != DBNull.Value))
                        entity.DependentCount = Convert.ToInt32(dr["DependentCount"]);
                    if (dr["ProfileImagePath"] != null && (dr["ProfileImagePath"] != DBNull.Value))
                        entity.ProfileImagePath = Convert.ToString(dr["ProfileImagePath"]);
                    // The creation and modification columns are copied like any others. Nothing
                    // here sets them or checks them against each other.
                    if (dr["CreatedDate"] != null && (dr["CreatedDate"] != DBNull.Value))
                        entity.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    if (dr["CreateUser"] != null && (dr["CreateUser"] != DBNull.Value))
                        entity.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["LastModifyDate"] != null && (dr["LastModifyDate"] != DBNull.Value))
                        entity.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    if (dr["LastModifyUser"] != null && (dr["LastModifyUser"] != DBNull.Value))
                        entity.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    if (dr["Inactive"] != null && (dr["Inactive"] != DBNull.Value))
                        entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    // The cast copies no bytes: the entity's RowVersion refers to the same array
                    // the DataRow holds, so changing its contents changes the table's value too. A
                    // value that is not a byte array throws InvalidCastException.
                    if (dr["RowVersion"] != null && (dr["RowVersion"] != DBNull.Value))
                        entity.RowVersion = (byte[])dr["RowVersion"];
                    // CreateUserFullName and LastModifyUserFullName are read separately from
                    // CreateUser and LastModifyUser, so the entity carries both the stored user
                    // value and the name next to it.
                    if (dr["CreateUserFullName"] != null && (dr["CreateUserFullName"] != DBNull.Value))
                        entity.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    if (dr["LastModifyUserFullName"] != null && (dr["LastModifyUserFullName"] != DBNull.Value))
                        entity.LastModifyUserFullName = Convert.ToString(dr["LastModifyUserFullName"]);
                    if (dr["EmployeeTypeName"] != null && (dr["EmployeeTypeName"] != DBNull.Value))
                        entity.EmployeeTypeName = Convert.ToString(dr["EmployeeTypeName"]);
                    if (dr["PositionName"] != null && (dr["PositionName"] != DBNull.Value))
                        entity.PositionName = Convert.ToString(dr["PositionName"]);
                    if (dr["SubDepartmentName"] != null && (dr["SubDepartmentName"] != DBNull.Value))
                        entity.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    if (dr["BankName"] != null && (dr["BankName"] != DBNull.Value))
                        entity.BankName = Convert.ToString(dr["BankName"]);
                    // BankCode is converted to an int, while BranchCode below is read as text. If
                    // a column's type changes in the view, the matching Convert call has to change
                    // in all three mapping blocks.
                    if (dr["BankCode"] != null && (dr["BankCode"] != DBNull.Value))
                        entity.BankCode = Convert.ToInt32(dr["BankCode"]);
                    if (dr["LeadEmployeeName"] != null && (dr["LeadEmployeeName"] != DBNull.Value))
                        entity.LeadEmployeeName = Convert.ToString(dr["LeadEmployeeName"]);
                    // DepartmentID and OrganizationID use the nullable Guid unbox, like the FK_
                    // columns. If the view returns either as a string, this line throws instead of
                    // parsing it.
                    if (dr["DepartmentID"] != null && (dr["DepartmentID"] != DBNull.Value))
                        entity.DepartmentID = (System.Guid?)dr["DepartmentID"];
                    if (dr["DepartmentName"] != null && (dr["DepartmentName"] != DBNull.Value))
                        entity.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    if (dr["DepartmentShortCode"] != null && (dr["DepartmentShortCode"] != DBNull.Value))
                        entity.DepartmentShortCode = Convert.ToString(dr["DepartmentShortCode"]);
                    if (dr["OrganizationID"] != null && (dr["OrganizationID"] != DBNull.Value))
                        entity.OrganizationID = (System.Guid?)dr["OrganizationID"];
                    if (dr["OrganizationName"] != null && (dr["OrganizationName"] != DBNull.Value))
                        entity.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    if (dr["CompanyShortName"] != null && (dr["CompanyShortName"] != DBNull.Value))
                        entity.CompanyShortName = Convert.ToString(dr["CompanyShortName"]);
                    if (dr["AccountUserName"] != null && (dr["AccountUserName"] != DBNull.Value))
                        entity.AccountUserName = Convert.ToString(dr["AccountUserName"]);
                    // FK_PaymentType is converted as an int, unlike the FK_ columns above that are
                    // unboxed as Guids.
                    if (dr["FK_PaymentType"] != null && (dr["FK_PaymentType"] != DBNull.Value))
                        entity.FK_PaymentType = Convert.ToInt32(dr["FK_PaymentType"]);
                    if (dr["PaymentTypeName"] != null && (dr["PaymentTypeName"] != DBNull.Value))
                        entity.PaymentTypeName = Convert.ToString(dr["PaymentTypeName"]);
                    if (dr["ManagerDepartment"] != null && (dr["ManagerDepartment"] != DBNull.Value))
                        entity.ManagerDepartment = Convert.ToString(dr["ManagerDepartment"]);
                    if (dr["SexName"] != null && (dr["SexName"] != DBNull.Value))
                        entity.SexName = Convert.ToString(dr["SexName"]);
                    if (dr["WorkShift"] != null && (dr["WorkShift"] != DBNull.Value))
                        entity.WorkShift = Convert.ToString(dr["WorkShift"]);
                    // WorkShift is read as text and WorkShiftType as an int, so the two are stored
                    // separately on the entity.
                    if (dr["WorkShiftType"] != null && (dr["WorkShiftType"] != DBNull.Value))
                        entity.WorkShiftType = Convert.ToInt32(dr["WorkShiftType"]);
                    if (dr["FileNameWithExt"] != null && (dr["FileNameWithExt"] != DBNull.Value))
                        entity.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    if (dr["FilePath"] != null && (dr["FilePath"] != DBNull.Value))
                        entity.FilePath = Convert.ToString(dr["FilePath"]);
                    // UserId is mapped to text even when the view holds a uniqueidentifier.
                    // Convert.ToString of a Guid gives the 36-character hyphenated lowercase form.
                    if (dr["UserId"] != null && (dr["UserId"] != DBNull.Value))
                        entity.UserId = Convert.ToString(dr["UserId"]);
                    // LeaveReminderDay and LeaveDays below are decimals, so half-day values such
                    // as 0.5 are kept as they are.
                    if (dr["LeaveReminderDay"] != null && (dr["LeaveReminderDay"] != DBNull.Value))
                        entity.LeaveReminderDay = Convert.ToDecimal(dr["LeaveReminderDay"]);
                    if (dr["IsAnnualLeaveRenew"] != null && (dr["IsAnnualLeaveRenew"] != DBNull.Value))
                        entity.IsAnnualLeaveRenew = Convert.ToBoolean(dr["IsAnnualLeaveRenew"]);
                    // DuocPhepTangCa is converted with Convert.ToInt32, so a bit column becomes 1
                    // or 0 and a decimal is rounded half to even.
                    if (dr["DuocPhepTangCa"] != null && (dr["DuocPhepTangCa"] != DBNull.Value))
                        entity.DuocPhepTangCa = Convert.ToInt32(dr["DuocPhepTangCa"]);
                    if (dr["CompanyShortCode"] != null && (dr["CompanyShortCode"] != DBNull.Value))
                        entity.CompanyShortCode = Convert.ToString(dr["CompanyShortCode"]);
                    if (dr["LeaveDays"] != null && (dr["LeaveDays"] != DBNull.Value))
                        entity.LeaveDays = Convert.ToDecimal(dr["LeaveDays"]);
                    if (dr["BranchName"] != null && (dr["BranchName"] != DBNull.Value))
                        entity.BranchName = Convert.ToString(dr["BranchName"]);
                    if (dr["BranchCode"] != null && (dr["BranchCode"] != DBNull.Value))
                        entity.BranchCode = Convert.ToString(dr["BranchCode"]);
                    if (dr["BRC_ShortName"] != null && (dr["BRC_ShortName"] != DBNull.Value))
                        entity.BRC_ShortName = Convert.ToString(dr["BRC_ShortName"]);
                    if (dr["BRC_ShortCode"] != null && (dr["BRC_ShortCode"] != DBNull.Value))
                        entity.BRC_ShortCode = Convert.ToString(dr["BRC_ShortCode"]);
                    if (dr["DanToc"] != null && (dr["DanToc"] != DBNull.Value))
                        entity.DanToc = Convert.ToString(dr["DanToc"]);
                    if (dr["HonNhan"] != null && (dr["HonNhan"] != DBNull.Value))
                        entity.HonNhan = Convert.ToString(dr["HonNhan"]);
                    if (dr["TrinhDo"] != null && (dr["TrinhDo"] != DBNull.Value))
                        entity.TrinhDo = Convert.ToString(dr["TrinhDo"]);
                    if (dr["ISFace"] != null && (dr["ISFace"] != DBNull.Value))
                        entity.ISFace = Convert.ToString(dr["ISFace"]);
                    if (dr["CCImage"] != null && (dr["CCImage"] != DBNull.Value))
                        entity.CCImage = Convert.ToString(dr["CCImage"]);
                    // The FK_ columns in this group mix types. FK_CongTy, FK_PhongBan, FK_BoPhan
                    // and FK_To are unboxed as Guid?, while FK_KhuVuc and FK_CongViec are
                    // converted to int. Each line must keep the conversion its own property needs.
                    if (dr["FK_CongTy"] != null && (dr["FK_CongTy"] != DBNull.Value))
                        entity.FK_CongTy = (System.Guid?)dr["FK_CongTy"];
                    if (dr["FK_KhuVuc"] != null && (dr["FK_KhuVuc"] != DBNull.Value))
                        entity.FK_KhuVuc = Convert.ToInt32(dr["FK_KhuVuc"]);
                    if (dr["FK_PhongBan"] != null && (dr["FK_PhongBan"] != DBNull.Value))
                        entity.FK_PhongBan = (System.Guid?)dr["FK_PhongBan"];
                    if (dr["FK_BoPhan"] != null && (dr["FK_BoPhan"] != DBNull.Value))
                        entity.FK_BoPhan = (System.Guid?)dr["FK_BoPhan"];
                    if (dr["FK_To"] != null && (dr["FK_To"] != DBNull.Value))
                        entity.FK_To = (System.Guid?)dr["FK_To"];
                    if (dr["TeamId"] != null && (dr["TeamId"] != DBNull.Value))
                        entity.TeamId = (System.Guid?)dr["TeamId"];
                    if (dr["TeamName"] != null && (dr["TeamName"] != DBNull.Value))
                        entity.TeamName = Convert.ToString(dr["TeamName"]);
                    if (dr["FK_CongViec"] != null && (dr["FK_CongViec"] != DBNull.Value))
                        entity.FK_CongViec = Convert.ToInt32(dr["FK_CongViec"]);
                    if (dr["TenCongViec"] != null && (dr["TenCongViec"] != DBNull.Value))
                        entity.TenCongViec = Convert.ToString(dr["TenCongViec"]);
                    // MarketingGroupFilter and EmpCodeType are both converted to int, so a text
                    // column holding digits, such as "3", still maps to 3.
                    if (dr["MarketingGroupFilter"] != null && (dr["MarketingGroupFilter"] != DBNull.Value))
                        entity.MarketingGroupFilter = Convert.ToInt32(dr["MarketingGroupFilter"]);
                    if (dr["EmpCodeType"] != null && (dr["EmpCodeType"] != DBNull.Value))
                        entity.EmpCodeType = Convert.ToInt32(dr["EmpCodeType"]);
                    if (dr["PrintBoPhan"] != null && (dr["PrintBoPhan"] != DBNull.Value))
                        entity.PrintBoPhan = Convert.ToString(dr["PrintBoPhan"]);
                    if (dr["BrcMitaCode"] != null && (dr["BrcMitaCode"] != DBNull.Value))
                        entity.BrcMitaCode = Convert.ToString(dr["BrcMitaCode"]);
                    if (dr["BrcMitaComCode"] != null && (dr["BrcMitaComCode"] != DBNull.Value))
                        entity.BrcMitaComCode = Convert.ToString(dr["BrcMitaComCode"]);
                    if (dr["DPMitaCode"] != null && (dr["DPMitaCode"] != DBNull.Value))
                        entity.DPMitaCode = Convert.ToString(dr["DPMitaCode"]);
                    // ErrorMessage, MachineName, CheckDateTime and IsComming are mapped with the
                    // same NULL rule as every other field. A row with none of them set still
                    // produces an entity.
                    if (dr["ErrorMessage"] != null && (dr["ErrorMessage"] != DBNull.Value))
                        entity.ErrorMessage = Convert.ToString(dr["ErrorMessage"]);
                    if (dr["MachineName"] != null && (dr["MachineName"] != DBNull.Value))
                        entity.MachineName = Convert.ToString(dr["MachineName"]);
                    // CheckDateTime keeps its time of day, because Convert.ToDateTime returns a
                    // DateTime value as is.
                    if (dr["CheckDateTime"] != null && (dr["CheckDateTime"] != DBNull.Value))
                        entity.CheckDateTime = Convert.ToDateTime(dr["CheckDateTime"]);
                    if (dr["IsComming"] != null && (dr["IsComming"] != DBNull.Value))
                        entity.IsComming = Convert.ToBoolean(dr["IsComming"]);
                    // MachineID, like EmployeeID, is unboxed as a non-nullable Guid, so its column
                    // must hold a Guid value whenever it is not NULL.
                    if (dr["MachineID"] != null && (dr["MachineID"] != DBNull.Value))
                        entity.MachineID = (System.Guid)dr["MachineID"];
                    // If OutTime or InTime come back as SQL time values, the row holds a TimeSpan,
                    // and Convert.ToString renders eight hours thirty minutes as "08:30:00". A
                    // string column passes through unchanged.
                    if (dr["OutTime"] != null && (dr["OutTime"] != DBNull.Value))
                        entity.OutTime = Convert.ToString(dr["OutTime"]);
                    if (dr["InTime"] != null && (dr["InTime"] != DBNull.Value))
                        entity.InTime = Convert.ToString(dr["InTime"]);
                    // The entity is added only after every column has been read. A conversion
                    // failure on any field throws before the add, and the exception discards the
                    // whole list.
                    lstResult.Add(entity);
                }
                // Nothing here keeps a reference to the list or the entities once they are
                // returned.
                return lstResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Filtered version of GetListObject. The field mapping is the same line for line, but the
        /// query aliases the view as A and takes a condition and parameters.
        /// </summary>
        public List<view_HREmployeeDoWork> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias lets the condition refer to the view as A, for example "WHERE
                // A.Inactive = 0 ORDER BY A.EmployeeName". A.* still returns every view column,
                // which the name-based mapping needs. If the condition adds a JOIN, the joined
                // columns are not selected, since only A's columns are.
                string cmd_text = "SELECT A.* FROM " + schema + ".[view_HREmployeeDoWork] A " + condition;
                DataTable dt = _dataContext.GetData(cmd_text, parameters);
                // Gives an empty list, not null, when the condition matches no rows.
                List<view_HREmployeeDoWork> lstResult = new List<view_HREmployeeDoWork>();

                // This block repeats the mapping in the first GetListObject and in GetObject. A
                // column added to or retyped in the view needs the same edit in all three places,
                // or the entities will differ depending on the method that built them.
                foreach (DataRow dr in dt.Rows)
                {
                    view_HREmployeeDoWork entity = new view_HREmployeeDoWork();
                    if (dr["EmployeeID"] != null && (dr["EmployeeID"] != DBNull.Value))
                        entity.EmployeeID = (System.Guid)dr["EmployeeID"];
                    if (dr["ShortCode"] != null && (dr["ShortCode"] != DBNull.Value))
                        entity.ShortCode = Convert.ToString(dr["ShortCode"]);
                    // A NULL FK_SubDepartmentID leaves the property at the constructor's value
                    // rather than setting it explicitly to null.
                    if (dr["FK_SubDepartmentID"] != null && (dr["FK_SubDepartmentID"] != DBNull.Value))
                        entity.FK_SubDepartmentID = (System.Guid?)dr["FK_SubDepartmentID"];
                    if (dr["FK_PositionID"] != null && (dr["FK_PositionID"] != DBNull.Value))
                        entity.FK_PositionID = (System.Guid?)dr["FK_PositionID"];
                    if (dr["FK_BankID"] != null && (dr["FK_BankID"] != DBNull.Value))
                        entity.FK_BankID = (System.Guid?)dr["FK_BankID"];
                    if (dr["FK_EmployeeTypeID"] != null && (dr["FK_EmployeeTypeID"] != DBNull.Value))
                        entity.FK_EmployeeTypeID = (System.Guid?)dr["FK_EmployeeTypeID"];
                    if (dr["FK_ManagerID"] != null && (dr["FK_ManagerID"] != DBNull.Value))
                        entity.FK_ManagerID = (System.Guid?)dr["FK_ManagerID"];
                    if (dr["CCCode"] != null && (dr["CCCode"] != DBNull.Value))
                        entity.CCCode = Convert.ToInt32(dr["CCCode"]);
                    if (dr["EmployeeCode"] != null && (dr["EmployeeCode"] != DBNull.Value))
                        entity.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                    if (dr["EmployeeName"] != null && (dr["EmployeeName"] != DBNull.Value))
                        entity.EmployeeName = Convert.ToString(dr["EmployeeName"]);
                    // UnsignName and NickName are read independently of EmployeeName, so any of
                    // the three can be set while the others stay unset.
                    if (dr["UnsignName"] != null && (dr["UnsignName"] != DBNull.Value))
                        entity.UnsignName = Convert.ToString(dr["UnsignName"]);
                    if (dr["NickName"] != null && (dr["NickName"] != DBNull.Value))
                        entity.NickName = Convert.ToString(dr["NickName"]);
                    if (dr["Sex"] != null && (dr["Sex"] != DBNull.Value))
                        entity.Sex = Convert.ToInt32(dr["Sex"]);
                    // DateOfBirth, HireDate and CCCDDate all go through Convert.ToDateTime, so a
                    // SQL date column arrives as a DateTime at midnight of that day.
                    if (dr["DateOfBirth"] != null && (dr["DateOfBirth"] != DBNull.Value))
                        entity.DateOfBirth = Convert.ToDateTime(dr["DateOfBirth"]);
                    if (dr["HireDate"] != null && (dr["HireDate"] != DBNull.Value))
                        entity.HireDate = Convert.ToDateTime(dr["HireDate"]);
                    if (dr["Email"] != null && (dr["Email"] != DBNull.Value))
                        entity.Email = Convert.ToString(dr["Email"]);
                    if (dr["Phone"] != null && (dr["Phone"] != DBNull.Value))
                        entity.Phone = Convert.ToString(dr["Phone"]);
                    if (dr["BankAccountNumber"] != null && (dr["BankAccountNumber"] != DBNull.Value))
                        entity.BankAccountNumber = Convert.ToString(dr["BankAccountNumber"]);
                    if (dr["CCCD"] != null && (dr["CCCD"] != DBNull.Value))
                        entity.CCCD = Convert.ToString(dr["CCCD"]);
                    if (dr["CCCDDate"] != null && (dr["CCCDDate"] != DBNull.Value))
                        entity.CCCDDate = Convert.ToDateTime(dr["CCCDDate"]);
                    if (dr["CCCDNote"] != null && (dr["CCCDNote"] != DBNull.Value))
                        entity.CCCDNote = Convert.ToString(dr["CCCDNote"]);
                    if (dr["CCCDAddress"] != null && (dr["CCCDAddress"] != DBNull.Value))
                        entity.CCCDAddress = Convert.ToString(dr["CCCDAddress"]);
                    if (dr["Address"] != null && (dr["Address"] != DBNull.Value))
                        entity.Address = Convert.ToString(dr["Address"]);
                    if (dr["HomeTown"] != null && (dr["HomeTown"] != DBNull.Value))
                        entity.HomeTown = Convert.ToString(dr["HomeTown"]);
                    // UseLunchVoucher comes from a bit column as a plain bool. A NULL leaves it
                    // unset instead of turning it into false.
                    if (dr["UseLunchVoucher"] != null && (dr["UseLunchVoucher"] != DBNull.Value))
                        entity.UseLunchVoucher = Convert.ToBoolean(dr["UseLunchVoucher"]);
                    if (dr["BHXHCode"] != null && (dr["BHXHCode"] != DBNull.Value))
                        entity.BHXHCode = Convert.ToString(dr["BHXHCode"]);
                    if (dr["TNCNCode"] != null && (dr["TNCNCode"] != DBNull.Value))
                        entity.TNCNCode = Convert.ToString(dr["TNCNCode"]);
                    if (dr["UserName"] != null && (dr["UserName"] != DBNull.Value))
                        entity.UserName = Convert.ToString(dr["UserName"]);
                    if (dr["Password"] != null && (dr["Password"] != DBNull.Value))
                        entity.Password = Convert.ToString(dr["Password"]);
                    // The amount columns from here to OtherAllowances are each converted on their
                    // own. A NULL in one leaves only that property unset and does not affect the
                    // others.
                    if (dr["LuongCoBan"] != null && (dr["LuongCoBan"] != DBNull.Value))
                        entity.LuongCoBan = Convert.ToDecimal(dr["LuongCoBan"]);
                    if (dr["PhuCap"] != null && (dr["PhuCap"] != DBNull.Value))
                        entity.PhuCap = Convert.ToDecimal(dr["PhuCap"]);
                    if (dr["TroCap"] != null && (dr["TroCap"] != DBNull.Value))
                        entity.TroCap = Convert.ToDecimal(dr["TroCap"]);
                    if (dr["TrachNhiem"] != null && (dr["TrachNhiem"] != DBNull.Value))
                        entity.TrachNhiem = Convert.ToDecimal(dr["TrachNhiem"]);
                    if (dr["WorkingDays"] != null && (dr["WorkingDays"] != DBNull.Value))
                        entity.WorkingDays = Convert.ToDecimal(dr["WorkingDays"]);
                    if (dr["OtherAllowances"] != null && (dr["OtherAllowances"] != DBNull.Value))
                        entity.OtherAllowances = Convert.ToDecimal(dr["OtherAllowances"]);
                    if (dr["IsUnionMember"] != null && (dr["IsUnionMember"] != DBNull.Value))
                        entity.IsUnionMember = Convert.ToBoolean(dr["IsUnionMember"]);
                    if (dr["UnionJoinDate"] != null && (dr["UnionJoinDate"] != DBNull.Value))
                        entity.UnionJoinDate = Convert.ToDateTime(dr["UnionJoinDate"]);
                    if (dr["DependentCount"] != null && (dr["DependentCount"] != DBNull.Value))
                        entity.DependentCount = Convert.ToInt32(dr["DependentCount"]);
                    if (dr["ProfileImagePath"] != null && (dr["ProfileImagePath"] != DBNull.Value))
                        entity.ProfileImagePath = Convert.ToString(dr["ProfileImagePath"]);
                    if (dr["CreatedDate"] != null && (dr["CreatedDate"] != DBNull.Value))
                        entity.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    if (dr["CreateUser"] != null && (dr["CreateUser"] != DBNull.Value))
                        entity.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["LastModifyDate"] != null && (dr["LastModifyDate"] != DBNull.Value))
                        entity.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    if (dr["LastModifyUser"] != null && (dr["LastModifyUser"] != DBNull.Value))
                        entity.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    if (dr["Inactive"] != null && (dr["Inactive"] != DBNull.Value))
                        entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    // RowVersion is binary, so it keeps the direct byte[] cast rather than a
                    // Convert call. Convert has no general conversion to a byte array.
                    if (dr["RowVersion"] != null && (dr["RowVersion"] != DBNull.Value))
                        entity.RowVersion = (byte[])dr["RowVersion"];
                    if (dr["CreateUserFullName"] != null && (dr["CreateUserFullName"] != DBNull.Value))
                        entity.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    if (dr["LastModifyUserFullName"] != null && (dr["LastModifyUserFullName"] != DBNull.Value))
                        entity.LastModifyUserFullName = Convert.ToString(dr["LastModifyUserFullName"]);
                    if (dr["EmployeeTypeName"] != null && (dr["EmployeeTypeName"] != DBNull.Value))
                        entity.EmployeeTypeName = Convert.ToString(dr["EmployeeTypeName"]);
                    if (dr["PositionName"] != null && (dr["PositionName"] != DBNull.Value))
                        entity.PositionName = Convert.ToString(dr["PositionName"]);
                    if (dr["SubDepartmentName"] != null && (dr["SubDepartmentName"] != DBNull.Value))
                        entity.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    if (dr["BankName"] != null && (dr["BankName"] != DBNull.Value))
                        entity.BankName = Convert.ToString(dr["BankName"]);
                    // BankCode must hold a value that fits in an int, because Convert.ToInt32
                    // throws OverflowException for anything larger than 2147483647.
                    if (dr["BankCode"] != null && (dr["BankCode"] != DBNull.Value))
                        entity.BankCode = Convert.ToInt32(dr["BankCode"]);
                    if (dr["LeadEmployeeName"] != null && (dr["LeadEmployeeName"] != DBNull.Value))
                        entity.LeadEmployeeName = Convert.ToString(dr["LeadEmployeeName"]);
                    if (dr["DepartmentID"] != null && (dr["DepartmentID"] != DBNull.Value))
                        entity.DepartmentID = (System.Guid?)dr["DepartmentID"];
                    if (dr["DepartmentName"] != null && (dr["DepartmentName"] != DBNull.Value))
                        entity.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    if (dr["DepartmentShortCode"] != null && (dr["DepartmentShortCode"] != DBNull.Value))
                        entity.DepartmentShortCode = Convert.ToString(dr["DepartmentShortCode"]);
                    if (dr["OrganizationID"] != null && (dr["OrganizationID"] != DBNull.Value))
                        entity.OrganizationID = (System.Guid?)dr["OrganizationID"];
                    if (dr["OrganizationName"] != null && (dr["OrganizationName"] != DBNull.Value))
                        entity.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    if (dr["CompanyShortName"] != null && (dr["CompanyShortName"] != DBNull.Value))
                        entity.CompanyShortName = Convert.ToString(dr["CompanyShortName"]);
                    if (dr["AccountUserName"] != null && (dr["AccountUserName"] != DBNull.Value))
                        entity.AccountUserName = Convert.ToString(dr["AccountUserName"]);
                    // The int FK_PaymentType and its text PaymentTypeName are read independently,
                    // so either can be present without the other.
                    if (dr["FK_PaymentType"] != null && (dr["FK_PaymentType"] != DBNull.Value))
                        entity.FK_PaymentType = Convert.ToInt32(dr["FK_PaymentType"]);
                    if (dr["PaymentTypeName"] != null && (dr["PaymentTypeName"] != DBNull.Value))
                        entity.PaymentTypeName = Convert.ToString(dr["PaymentTypeName"]);
                    if (dr["ManagerDepartment"] != null && (dr["ManagerDepartment"] != DBNull.Value))
                        entity.ManagerDepartment = Convert.ToString(dr["ManagerDepartment"]);
                    if (dr["SexName"] != null && (dr["SexName"] != DBNull.Value))
                        entity.SexName = Convert.ToString(dr["SexName"]);
                    if (dr["WorkShift"] != null && (dr["WorkShift"] != DBNull.Value))
                        entity.WorkShift = Convert.ToString(dr["WorkShift"]);
                    if (dr["WorkShiftType"] != null && (dr["WorkShiftType"] != DBNull.Value))
                        entity.WorkShiftType = Convert.ToInt32(dr["WorkShiftType"]);
                    if (dr["FileNameWithExt"] != null && (dr["FileNameWithExt"] != DBNull.Value))
                        entity.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    if (dr["FilePath"] != null && (dr["FilePath"] != DBNull.Value))
                        entity.FilePath = Convert.ToString(dr["FilePath"]);
                    if (dr["UserId"] != null && (dr["UserId"] != DBNull.Value))
                        entity.UserId = Convert.ToString(dr["UserId"]);
                    // A leave day count such as 1.5 survives exactly, because the conversion is to
                    // decimal rather than int.
                    if (dr["LeaveReminderDay"] != null && (dr["LeaveReminderDay"] != DBNull.Value))
                        entity.LeaveReminderDay = Convert.ToDecimal(dr["LeaveReminderDay"]);
                    if (dr["IsAnnualLeaveRenew"] != null && (dr["IsAnnualLeaveRenew"] != DBNull.Value))
                        entity.IsAnnualLeaveRenew = Convert.ToBoolean(dr["IsAnnualLeaveRenew"]);
                    if (dr["DuocPhepTangCa"] != null && (dr["DuocPhepTangCa"] != DBNull.Value))
                        entity.DuocPhepTangCa = Convert.ToInt32(dr["DuocPhepTangCa"]);
                    if (dr["CompanyShortCode"] != null && (dr["CompanyShortCode"] != DBNull.Value))
                        entity.CompanyShortCode = Convert.ToString(dr["CompanyShortCode"]);
                    if (dr["LeaveDays"] != null && (dr["LeaveDays"] != DBNull.Value))
                        entity.LeaveDays = Convert.ToDecimal(dr["LeaveDays"]);
                    if (dr["BranchName"] != null && (dr["BranchName"] != DBNull.Value))
                        entity.BranchName = Convert.ToString(dr["BranchName"]);
                    if (dr["BranchCode"] != null && (dr["BranchCode"] != DBNull.Value))
                        entity.BranchCode = Convert.ToString(dr["BranchCode"]);
                    if (dr["BRC_ShortName"] != null && (dr["BRC_ShortName"] != DBNull.Value))
                        entity.BRC_ShortName = Convert.ToString(dr["BRC_ShortName"]);
                    if (dr["BRC_ShortCode"] != null && (dr["BRC_ShortCode"] != DBNull.Value))
                        entity.BRC_ShortCode = Convert.ToString(dr["BRC_ShortCode"]);
                    if (dr["DanToc"] != null && (dr["DanToc"] != DBNull.Value))
                        entity.DanToc = Convert.ToString(dr["DanToc"]);
                    if (dr["HonNhan"] != null && (dr["HonNhan"] != DBNull.Value))
                        entity.HonNhan = Convert.ToString(dr["HonNhan"]);
                    if (dr["TrinhDo"] != null && (dr["TrinhDo"] != DBNull.Value))
                        entity.TrinhDo = Convert.ToString(dr["TrinhDo"]);
                    if (dr["ISFace"] != null && (dr["ISFace"] != DBNull.Value))
                        entity.ISFace = Convert.ToString(dr["ISFace"]);
                    if (dr["CCImage"] != null && (dr["CCImage"] != DBNull.Value))
                        entity.CCImage = Convert.ToString(dr["CCImage"]);
                    // FK_CongTy must be a Guid when it is not NULL. An int value in that column
                    // throws InvalidCastException here, even though FK_KhuVuc below accepts ints.
                    if (dr["FK_CongTy"] != null && (dr["FK_CongTy"] != DBNull.Value))
                        entity.FK_CongTy = (System.Guid?)dr["FK_CongTy"];
                    if (dr["FK_KhuVuc"] != null && (dr["FK_KhuVuc"] != DBNull.Value))
                        entity.FK_KhuVuc = Convert.ToInt32(dr["FK_KhuVuc"]);
                    if (dr["FK_PhongBan"] != null && (dr["FK_PhongBan"] != DBNull.Value))
                        entity.FK_PhongBan = (System.Guid?)dr["FK_PhongBan"];
                    if (dr["FK_BoPhan"] != null && (dr["FK_BoPhan"] != DBNull.Value))
                        entity.FK_BoPhan = (System.Guid?)dr["FK_BoPhan"];
                    // FK_To and TeamId are both nullable Guids. A NULL in either column leaves
                    // only that property unset.
                    if (dr["FK_To"] != null && (dr["FK_To"] != DBNull.Value))
                        entity.FK_To = (System.Guid?)dr["FK_To"];
                    if (dr["TeamId"] != null && (dr["TeamId"] != DBNull.Value))
                        entity.TeamId = (System.Guid?)dr["TeamId"];
                    if (dr["TeamName"] != null && (dr["TeamName"] != DBNull.Value))
                        entity.TeamName = Convert.ToString(dr["TeamName"]);
                    if (dr["FK_CongViec"] != null && (dr["FK_CongViec"] != DBNull.Value))
                        entity.FK_CongViec = Convert.ToInt32(dr["FK_CongViec"]);
                    if (dr["TenCongViec"] != null && (dr["TenCongViec"] != DBNull.Value))
                        entity.TenCongViec = Convert.ToString(dr["TenCongViec"]);
                    // A bit column converts to 1 or 0 through Convert.ToInt32, and NULL leaves the
                    // property unset.
                    if (dr["MarketingGroupFilter"] != null && (dr["MarketingGroupFilter"] != DBNull.Value))
                        entity.MarketingGroupFilter = Convert.ToInt32(dr["MarketingGroupFilter"]);
                    if (dr["EmpCodeType"] != null && (dr["EmpCodeType"] != DBNull.Value))
                        entity.EmpCodeType = Convert.ToInt32(dr["EmpCodeType"]);
                    if (dr["PrintBoPhan"] != null && (dr["PrintBoPhan"] != DBNull.Value))
                        entity.PrintBoPhan = Convert.ToString(dr["PrintBoPhan"]);
                    if (dr["BrcMitaCode"] != null && (dr["BrcMitaCode"] != DBNull.Value))
                        entity.BrcMitaCode = Convert.ToString(dr["BrcMitaCode"]);
                    if (dr["BrcMitaComCode"] != null && (dr["BrcMitaComCode"] != DBNull.Value))
                        entity.BrcMitaComCode = Convert.ToString(dr["BrcMitaComCode"]);
                    // The Mita-named code columns are copied as text, so numeric values lose any
                    // leading zeros, as with EmployeeCode.
                    if (dr["DPMitaCode"] != null && (dr["DPMitaCode"] != DBNull.Value))
                        entity.DPMitaCode = Convert.ToString(dr["DPMitaCode"]);
                    if (dr["ErrorMessage"] != null && (dr["ErrorMessage"] != DBNull.Value))
                        entity.ErrorMessage = Convert.ToString(dr["ErrorMessage"]);
                    if (dr["MachineName"] != null && (dr["MachineName"] != DBNull.Value))
                        entity.MachineName = Convert.ToString(dr["MachineName"]);
                    if (dr["CheckDateTime"] != null && (dr["CheckDateTime"] != DBNull.Value))
                        entity.CheckDateTime = Convert.ToDateTime(dr["CheckDateTime"]);
                    if (dr["IsComming"] != null && (dr["IsComming"] != DBNull.Value))
                        entity.IsComming = Convert.ToBoolean(dr["IsComming"]);
                    // MachineID throws InvalidCastException on any non-Guid, non-NULL value, and
                    // the exception ends the whole call.
                    if (dr["MachineID"] != null && (dr["MachineID"] != DBNull.Value))
                        entity.MachineID = (System.Guid)dr["MachineID"];
                    if (dr["OutTime"] != null && (dr["OutTime"] != DBNull.Value))
                        entity.OutTime = Convert.ToString(dr["OutTime"]);
                    if (dr["InTime"] != null && (dr["InTime"] != DBNull.Value))
                        entity.InTime = Convert.ToString(dr["InTime"]);
                    // Rows are appended in table order, so an ORDER BY in the condition decides
                    // the order of the list.
                    lstResult.Add(entity);
                }
                return lstResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Paged query over caller-chosen columns. The caller gives the select list, the condition
        /// and a take/skip window, and the result is converted by the ToList extension rather than
        /// by the hand-written mapping above.
        /// </summary>
        public List<view_HREmployeeDoWork> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less takes the unpaged path, and skip is then ignored: take
                // 0 with skip 20 still returns every matching row. Only a positive take pages the
                // result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is pasted verbatim between SELECT and FROM, so it is SQL text such
                    // as "A.EmployeeID, A.EmployeeName" or "A.*", and it may use the alias A. An
                    // empty string produces SELECT  FROM, which the database rejects as a syntax
                    // error.
                    string cmd_text = "SELECT " + columns + " FROM " + schema + ".[view_HREmployeeDoWork] A " + condition;
                    // Without paging, every row that matches the condition is loaded before the
                    // list is built.
                    dt = _dataContext.GetData(cmd_text, parameters);
                }
                else
                {
                    // The command text is the same as in the unpaged branch; only the data-context
                    // method called differs.
                    string cmd_text = "SELECT " + columns + " FROM " + schema + ".[view_HREmployeeDoWork] A " + condition;
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order. So take 10 with skip 20 becomes GetDataRows(cmd_text, 20,
                    // 10, parameters). How that window is applied is decided by the data context.
                    dt = _dataContext.GetDataRows(cmd_text, skip, take, parameters);
                }
                // The ToList extension maps the returned columns to view_HREmployeeDoWork. How it
                // treats properties whose columns were left out of the select list is decided by
                // that extension, not by this method.
                return dt.ToList<view_HREmployeeDoWork>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matching the condition as an entity, or null when no row matches.
        /// </summary>
        public view_HREmployeeDoWork GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same A-aliased SELECT A.* as the filtered GetListObject, so the same
                // condition text works for both methods.
                string cmd_text = "SELECT A.* FROM " + schema + ".[view_HREmployeeDoWork] A " + condition;
                DataTable dt = _dataContext.GetData(cmd_text, parameters);
                // With zero rows, all mapping is skipped and the method falls through to return
                // null, so callers must check the result for null.
                if (dt.Rows.Count > 0)
                {
                    // The entity is created once, outside the loop, and the break below means it
                    // is filled from exactly one row.
                    view_HREmployeeDoWork entity = new view_HREmployeeDoWork();
                    // The loop runs at most once because of the break after the last field. With
                    // several matches, only the first row in table order is used, and an ORDER BY
                    // in the condition decides which row that is.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Follows the same rules as the list methods: a NULL leaves the property
                        // unset, and a direct Guid unbox throws on any value that is not a Guid.
                        if (dr["EmployeeID"] != null && (dr["EmployeeID"] != DBNull.Value))
                            entity.EmployeeID = (System.Guid)dr["EmployeeID"];
                        if (dr["ShortCode"] != null && (dr["ShortCode"] != DBNull.Value))
                            entity.ShortCode = Convert.ToString(dr["ShortCode"]);
                        if (dr["FK_SubDepartmentID"] != null && (dr["FK_SubDepartmentID"] != DBNull.Value))
                            entity.FK_SubDepartmentID = (System.Guid?)dr["FK_SubDepartmentID"];
                        if (dr["FK_PositionID"] != null && (dr["FK_PositionID"] != DBNull.Value))
                            entity.FK_PositionID = (System.Guid?)dr["FK_PositionID"];
                        if (dr["FK_BankID"] != null && (dr["FK_BankID"] != DBNull.Value))
                            entity.FK_BankID = (System.Guid?)dr["FK_BankID"];
                        if (dr["FK_EmployeeTypeID"] != null && (dr["FK_EmployeeTypeID"] != DBNull.Value))
                            entity.FK_EmployeeTypeID = (System.Guid?)dr["FK_EmployeeTypeID"];
                        if (dr["FK_ManagerID"] != null && (dr["FK_ManagerID"] != DBNull.Value))
                            entity.FK_ManagerID = (System.Guid?)dr["FK_ManagerID"];
                        // A CCCode of 12.5 from a decimal column becomes 12 and 13.5 becomes 14,
                        // because Convert.ToInt32 rounds half to even.
                        if (dr["CCCode"] != null && (dr["CCCode"] != DBNull.Value))
                            entity.CCCode = Convert.ToInt32(dr["CCCode"]);
                        if (dr["EmployeeCode"] != null && (dr["EmployeeCode"] != DBNull.Value))
                            entity.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                        if (dr["EmployeeName"] != null && (dr["EmployeeName"] != DBNull.Value))
                            entity.EmployeeName = Convert.ToString(dr["EmployeeName"]);
                        if (dr["UnsignName"] != null && (dr["UnsignName"] != DBNull.Value))
                            entity.UnsignName = Convert.ToString(dr["UnsignName"]);
                        if (dr["NickName"] != null && (dr["NickName"] != DBNull.Value))
                            entity.NickName = Convert.ToString(dr["NickName"]);
                        if (dr["Sex"] != null && (dr["Sex"] != DBNull.Value))
                            entity.Sex = Convert.ToInt32(dr["Sex"]);
                        if (dr["DateOfBirth"] != null && (dr["DateOfBirth"] != DBNull.Value))
                            entity.DateOfBirth = Convert.ToDateTime(dr["DateOfBirth"]);
                        if (dr["HireDate"] != null && (dr["HireDate"] != DBNull.Value))
                            entity.HireDate = Convert.ToDateTime(dr["HireDate"]);
                        // Email and Phone are copied as text exactly as stored. Nothing here trims
                        // or validates them.
                        if (dr["Email"] != null && (dr["Email"] != DBNull.Value))
                            entity.Email = Convert.ToString(dr["Email"]);
                        if (dr["Phone"] != null && (dr["Phone"] != DBNull.Value))
                            entity.Phone = Convert.ToString(dr["Phone"]);
                        if (dr["BankAccountNumber"] != null && (dr["BankAccountNumber"] != DBNull.Value))
                            entity.BankAccountNumber = Convert.ToString(dr["BankAccountNumber"]);
                        if (dr["CCCD"] != null && (dr["CCCD"] != DBNull.Value))
                            entity.CCCD = Convert.ToString(dr["CCCD"]);
                        if (dr["CCCDDate"] != null && (dr["CCCDDate"] != DBNull.Value))
                            entity.CCCDDate = Convert.ToDateTime(dr["CCCDDate"]);
                        if (dr["CCCDNote"] != null && (dr["CCCDNote"] != DBNull.Value))
                            entity.CCCDNote = Convert.ToString(dr["CCCDNote"]);
                        if (dr["CCCDAddress"] != null && (dr["CCCDAddress"] != DBNull.Value))
                            entity.CCCDAddress = Convert.ToString(dr["CCCDAddress"]);
                        if (dr["Address"] != null && (dr["Address"] != DBNull.Value))
                            entity.Address = Convert.ToString(dr["Address"]);
                        if (dr["HomeTown"] != null && (dr["HomeTown"] != DBNull.Value))
                            entity.HomeTown = Convert.ToString(dr["HomeTown"]);
                        if (dr["UseLunchVoucher"] != null && (dr["UseLunchVoucher"] != DBNull.Value))
                            entity.UseLunchVoucher = Convert.ToBoolean(dr["UseLunchVoucher"]);
                        if (dr["BHXHCode"] != null && (dr["BHXHCode"] != DBNull.Value))
                            entity.BHXHCode = Convert.ToString(dr["BHXHCode"]);
                        if (dr["TNCNCode"] != null && (dr["TNCNCode"] != DBNull.Value))
                            entity.TNCNCode = Convert.ToString(dr["TNCNCode"]);
                        if (dr["UserName"] != null && (dr["UserName"] != DBNull.Value))
                            entity.UserName = Convert.ToString(dr["UserName"]);
                        if (dr["Password"] != null && (dr["Password"] != DBNull.Value))
                            entity.Password = Convert.ToString(dr["Password"]);
                        // The entity is filled from one row only, so a NULL amount in that row
                        // simply stays unset. Nothing is taken from any later matching row.
                        if (dr["LuongCoBan"] != null && (dr["LuongCoBan"] != DBNull.Value))
                            entity.LuongCoBan = Convert.ToDecimal(dr["LuongCoBan"]);
                        if (dr["PhuCap"] != null && (dr["PhuCap"] != DBNull.Value))
                            entity.PhuCap = Convert.ToDecimal(dr["PhuCap"]);
                        if (dr["TroCap"] != null && (dr["TroCap"] != DBNull.Value))
                            entity.TroCap = Convert.ToDecimal(dr["TroCap"]);
                        if (dr["TrachNhiem"] != null && (dr["TrachNhiem"] != DBNull.Value))
                            entity.TrachNhiem = Convert.ToDecimal(dr["TrachNhiem"]);
                        if (dr["WorkingDays"] != null && (dr["WorkingDays"] != DBNull.Value))
                            entity.WorkingDays = Convert.ToDecimal(dr["WorkingDays"]);
                        if (dr["OtherAllowances"] != null && (dr["OtherAllowances"] != DBNull.Value))
                            entity.OtherAllowances = Convert.ToDecimal(dr["OtherAllowances"]);
                        if (dr["IsUnionMember"] != null && (dr["IsUnionMember"] != DBNull.Value))
                            entity.IsUnionMember = Convert.ToBoolean(dr["IsUnionMember"]);
                        if (dr["UnionJoinDate"] != null && (dr["UnionJoinDate"] != DBNull.Value))
                            entity.UnionJoinDate = Convert.ToDateTime(dr["UnionJoinDate"]);
                        if (dr["DependentCount"] != null && (dr["DependentCount"] != DBNull.Value))
                            entity.DependentCount = Convert.ToInt32(dr["DependentCount"]);
                        if (dr["ProfileImagePath"] != null && (dr["ProfileImagePath"] != DBNull.Value))
                            entity.ProfileImagePath = Convert.ToString(dr["ProfileImagePath"]);
                        if (dr["CreatedDate"] != null && (dr["CreatedDate"] != DBNull.Value))
                            entity.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        if (dr["CreateUser"] != null && (dr["CreateUser"] != DBNull.Value))
                            entity.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["LastModifyDate"] != null && (dr["LastModifyDate"] != DBNull.Value))
                            entity.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        if (dr["LastModifyUser"] != null && (dr["LastModifyUser"] != DBNull.Value))
                            entity.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        if (dr["Inactive"] != null && (dr["Inactive"] != DBNull.Value))
                            entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        // The entity holds a reference to the DataRow's RowVersion array. The
                        // array stays reachable through the returned entity after this method
                        // ends.
                        if (dr["RowVersion"] != null && (dr["RowVersion"] != DBNull.Value))
                            entity.RowVersion = (byte[])dr["RowVersion"];
                        if (dr["CreateUserFullName"] != null && (dr["CreateUserFullName"] != DBNull.Value))
                            entity.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                        if (dr["LastModifyUserFullName"] != null && (dr["LastModifyUserFullName"] != DBNull.Value))
                            entity.LastModifyUserFullName = Convert.ToString(dr["LastModifyUserFullName"]);
                        if (dr["EmployeeTypeName"] != null && (dr["EmployeeTypeName"] != DBNull.Value))
                            entity.EmployeeTypeName = Convert.ToString(dr["EmployeeTypeName"]);
                        if (dr["PositionName"] != null && (dr["PositionName"] != DBNull.Value))
                            entity.PositionName = Convert.ToString(dr["PositionName"]);
                        if (dr["SubDepartmentName"] != null && (dr["SubDepartmentName"] != DBNull.Value))
                            entity.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                        if (dr["BankName"] != null && (dr["BankName"] != DBNull.Value))
                            entity.BankName = Convert.ToString(dr["BankName"]);
                        if (dr["BankCode"] != null && (dr["BankCode"] != DBNull.Value))
                            entity.BankCode = Convert.ToInt32(dr["BankCode"]);
                        if (dr["LeadEmployeeName"] != null && (dr["LeadEmployeeName"] != DBNull.Value))
                            entity.LeadEmployeeName = Convert.ToString(dr["LeadEmployeeName"]);
                        // DepartmentID arrives as a nullable Guid. A NULL leaves it at the
                        // constructor's value, which may differ from null if the entity sets one.
                        if (dr["DepartmentID"] != null && (dr["DepartmentID"] != DBNull.Value))
                            entity.DepartmentID = (System.Guid?)dr["DepartmentID"];
                        if (dr["DepartmentName"] != null && (dr["DepartmentName"] != DBNull.Value))
                            entity.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                        if (dr["DepartmentShortCode"] != null && (dr["DepartmentShortCode"] != DBNull.Value))
                            entity.DepartmentShortCode = Convert.ToString(dr["DepartmentShortCode"]);
                        if (dr["OrganizationID"] != null && (dr["OrganizationID"] != DBNull.Value))
                            entity.OrganizationID = (System.Guid?)dr["OrganizationID"];
                        if (dr["OrganizationName"] != null && (dr["OrganizationName"] != DBNull.Value))
                            entity.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                        if (dr["CompanyShortName"] != null && (dr["CompanyShortName"] != DBNull.Value))
                            entity.CompanyShortName = Convert.ToString(dr["CompanyShortName"]);
                        if (dr["AccountUserName"] != null && (dr["AccountUserName"] != DBNull.Value))
                            entity.AccountUserName = Convert.ToString(dr["AccountUserName"]);
                        // FK_PaymentType goes through Convert.ToInt32, so a tinyint or smallint
                        // column converts without loss.
                        if (dr["FK_PaymentType"] != null && (dr["FK_PaymentType"] != DBNull.Value))
                            entity.FK_PaymentType = Convert.ToInt32(dr["FK_PaymentType"]);
                        if (dr["PaymentTypeName"] != null && (dr["PaymentTypeName"] != DBNull.Value))
                            entity.PaymentTypeName = Convert.ToString(dr["PaymentTypeName"]);
                        if (dr["ManagerDepartment"] != null && (dr["ManagerDepartment"] != DBNull.Value))
                            entity.ManagerDepartment = Convert.ToString(dr["ManagerDepartment"]);
                        if (dr["SexName"] != null && (dr["SexName"] != DBNull.Value))
                            entity.SexName = Convert.ToString(dr["SexName"]);
                        if (dr["WorkShift"] != null && (dr["WorkShift"] != DBNull.Value))
                            entity.WorkShift = Convert.ToString(dr["WorkShift"]);
                        if (dr["WorkShiftType"] != null && (dr["WorkShiftType"] != DBNull.Value))
                            entity.WorkShiftType = Convert.ToInt32(dr["WorkShiftType"]);
                        if (dr["FileNameWithExt"] != null && (dr["FileNameWithExt"] != DBNull.Value))
                            entity.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                        if (dr["FilePath"] != null && (dr["FilePath"] != DBNull.Value))
                            entity.FilePath = Convert.ToString(dr["FilePath"]);
                        if (dr["UserId"] != null && (dr["UserId"] != DBNull.Value))
                            entity.UserId = Convert.ToString(dr["UserId"]);
                        if (dr["LeaveReminderDay"] != null && (dr["LeaveReminderDay"] != DBNull.Value))
                            entity.LeaveReminderDay = Convert.ToDecimal(dr["LeaveReminderDay"]);
                        // IsAnnualLeaveRenew follows the Convert.ToBoolean rules: 0 gives false,
                        // any other number gives true, and only "True" or "False" text is
                        // accepted.
                        if (dr["IsAnnualLeaveRenew"] != null && (dr["IsAnnualLeaveRenew"] != DBNull.Value))
                            entity.IsAnnualLeaveRenew = Convert.ToBoolean(dr["IsAnnualLeaveRenew"]);
                        if (dr["DuocPhepTangCa"] != null && (dr["DuocPhepTangCa"] != DBNull.Value))
                            entity.DuocPhepTangCa = Convert.ToInt32(dr["DuocPhepTangCa"]);
                        if (dr["CompanyShortCode"] != null && (dr["CompanyShortCode"] != DBNull.Value))
                            entity.CompanyShortCode = Convert.ToString(dr["CompanyShortCode"]);
                        if (dr["LeaveDays"] != null && (dr["LeaveDays"] != DBNull.Value))
                            entity.LeaveDays = Convert.ToDecimal(dr["LeaveDays"]);
                        if (dr["BranchName"] != null && (dr["BranchName"] != DBNull.Value))
                            entity.BranchName = Convert.ToString(dr["BranchName"]);
                        if (dr["BranchCode"] != null && (dr["BranchCode"] != DBNull.Value))
                            entity.BranchCode = Convert.ToString(dr["BranchCode"]);
                        if (dr["BRC_ShortName"] != null && (dr["BRC_ShortName"] != DBNull.Value))
                            entity.BRC_ShortName = Convert.ToString(dr["BRC_ShortName"]);
                        if (dr["BRC_ShortCode"] != null && (dr["BRC_ShortCode"] != DBNull.Value))
                            entity.BRC_ShortCode = Convert.ToString(dr["BRC_ShortCode"]);
                        if (dr["DanToc"] != null && (dr["DanToc"] != DBNull.Value))
                            entity.DanToc = Convert.ToString(dr["DanToc"]);
                        if (dr["HonNhan"] != null && (dr["HonNhan"] != DBNull.Value))
                            entity.HonNhan = Convert.ToString(dr["HonNhan"]);
                        if (dr["TrinhDo"] != null && (dr["TrinhDo"] != DBNull.Value))
                            entity.TrinhDo = Convert.ToString(dr["TrinhDo"]);
                        if (dr["ISFace"] != null && (dr["ISFace"] != DBNull.Value))
                            entity.ISFace = Convert.ToString(dr["ISFace"]);
                        if (dr["CCImage"] != null && (dr["CCImage"] != DBNull.Value))
                            entity.CCImage = Convert.ToString(dr["CCImage"]);
                        if (dr["FK_CongTy"] != null && (dr["FK_CongTy"] != DBNull.Value))
                            entity.FK_CongTy = (System.Guid?)dr["FK_CongTy"];
                        // FK_KhuVuc is converted with Convert.ToInt32, so a decimal value is
                        // rounded rather than truncated: 1.5 becomes 2 and 2.5 becomes 2.
                        if (dr["FK_KhuVuc"] != null && (dr["FK_KhuVuc"] != DBNull.Value))
                            entity.FK_KhuVuc = Convert.ToInt32(dr["FK_KhuVuc"]);
                        if (dr["FK_PhongBan"] != null && (dr["FK_PhongBan"] != DBNull.Value))
                            entity.FK_PhongBan = (System.Guid?)dr["FK_PhongBan"];
                        if (dr["FK_BoPhan"] != null && (dr["FK_BoPhan"] != DBNull.Value))
                            entity.FK_BoPhan = (System.Guid?)dr["FK_BoPhan"];
                        if (dr["FK_To"] != null && (dr["FK_To"] != DBNull.Value))
                            entity.FK_To = (System.Guid?)dr["FK_To"];
                        // TeamId and TeamName are read independently, so the entity can carry a
                        // team id without a team name or the other way round.
                        if (dr["TeamId"] != null && (dr["TeamId"] != DBNull.Value))
                            entity.TeamId = (System.Guid?)dr["TeamId"];
                        if (dr["TeamName"] != null && (dr["TeamName"] != DBNull.Value))
                            entity.TeamName = Convert.ToString(dr["TeamName"]);
                        if (dr["FK_CongViec"] != null && (dr["FK_CongViec"] != DBNull.Value))
                            entity.FK_CongViec = Convert.ToInt32(dr["FK_CongViec"]);
                        if (dr["TenCongViec"] != null && (dr["TenCongViec"] != DBNull.Value))
                            entity.TenCongViec = Convert.ToString(dr["TenCongViec"]);
                        // MarketingGroupFilter and EmpCodeType fail the whole call with
                        // FormatException if the view returns non-numeric text for them.
                        if (dr["MarketingGroupFilter"] != null && (dr["MarketingGroupFilter"] != DBNull.Value))
                            entity.MarketingGroupFilter = Convert.ToInt32(dr["MarketingGroupFilter"]);
                        if (dr["EmpCodeType"] != null && (dr["EmpCodeType"] != DBNull.Value))
                            entity.EmpCodeType = Convert.ToInt32(dr["EmpCodeType"]);
                        if (dr["PrintBoPhan"] != null && (dr["PrintBoPhan"] != DBNull.Value))
                            entity.PrintBoPhan = Convert.ToString(dr["PrintBoPhan"]);
                        if (dr["BrcMitaCode"] != null && (dr["BrcMitaCode"] != DBNull.Value))
                            entity.BrcMitaCode = Convert.ToString(dr["BrcMitaCode"]);
                        if (dr["BrcMitaComCode"] != null && (dr["BrcMitaComCode"] != DBNull.Value))
                            entity.BrcMitaComCode = Convert.ToString(dr["BrcMitaComCode"]);
                        if (dr["DPMitaCode"] != null && (dr["DPMitaCode"] != DBNull.Value))
                            entity.DPMitaCode = Convert.ToString(dr["DPMitaCode"]);
                        if (dr["ErrorMessage"] != null && (dr["ErrorMessage"] != DBNull.Value))
                            entity.ErrorMessage = Convert.ToString(dr["ErrorMessage"]);
                        if (dr["MachineName"] != null && (dr["MachineName"] != DBNull.Value))
                            entity.MachineName = Convert.ToString(dr["MachineName"]);
                        if (dr["CheckDateTime"] != null && (dr["CheckDateTime"] != DBNull.Value))
                            entity.CheckDateTime = Convert.ToDateTime(dr["CheckDateTime"]);
                        if (dr["IsComming"] != null && (dr["IsComming"] != DBNull.Value))
                            entity.IsComming = Convert.ToBoolean(dr["IsComming"]);
                        if (dr["MachineID"] != null && (dr["MachineID"] != DBNull.Value))
                            entity.MachineID = (System.Guid)dr["MachineID"];
                        if (dr["OutTime"] != null && (dr["OutTime"] != DBNull.Value))
                            entity.OutTime = Convert.ToString(dr["OutTime"]);
                        if (dr["InTime"] != null && (dr["InTime"] != DBNull.Value))
                            entity.InTime = Convert.ToString(dr["InTime"]);
                        // The break comes after the last field, so the first row is fully mapped
                        // before the loop is left.
                        break;
                    }
                    return entity;
                }
                // Reached only when the table had no rows. An entity created earlier is never
                // returned empty.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-row counterpart of GetListObjectLimit. It selects caller-chosen columns and
        /// converts them with the ToObject extension instead of the hand-written mapping.
        /// </summary>
        public view_HREmployeeDoWork GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Built the same way as in GetListObjectLimit, with columns and condition inserted
                // verbatim. For example, columns "A.EmployeeID, A.EmployeeCode" with condition
                // "WHERE A.Inactive = 0" selects just those two columns.
                string cmd_text = "SELECT " + columns + " FROM " + schema + ".[view_HREmployeeDoWork] A " + condition;
                // There is no paging here, so every matching row is loaded even though only one
                // entity is returned. A narrow condition keeps the load small.
                DataTable dt = _dataContext.GetData(cmd_text, parameters);
                // An empty result returns null without calling ToObject.
                if (dt.Rows.Count > 0)
                {
                    // Which row becomes the entity, and how the columns map to properties, are
                    // decided by the ToObject extension.
                    return dt.ToObject<view_HREmployeeDoWork>();
                }
                return null;
            }
            catch
            {
                // The rethrow passes a failure from GetData or ToObject to the caller with its
                // original stack trace.
                throw;
            }
        }
    }
}
