/*
 * Wide serializable record that merges an employee's own fields (identity, contact details, pay
 * amounts, dates) with display text such as position, department, organization, branch, bank and
 * team names. Every member is a public auto-property, so outside code fills and reads each
 * instance, and nothing here computes or validates. Most value-type members are nullable, so an
 * absent value stays null. A few are not nullable and fall back to their type defaults when unset.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HREmployee
    /// </summary>
    [Serializable]
    public class view_HREmployee
    {
        /// <summary>
        /// EmployeeID is non-nullable, so a new instance holds Guid.Empty until it is assigned.
        /// </summary>
        public Guid EmployeeID { get; set; }
        public string ShortCode { get; set; }
        public Guid? FK_SubDepartmentID { get; set; }
        public Guid? FK_PositionID { get; set; }
        public Guid? FK_BankID { get; set; }
        public Guid? FK_EmployeeTypeID { get; set; }
        public Guid? FK_ManagerID { get; set; }
        /// <summary>
        /// CCCode is int? here, whereas view_HREmployeeDoWork declares it as a plain int, so
        /// copying from this class into that one needs a default whenever the value is null.
        /// </summary>
        public int? CCCode { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public string UnsignName { get; set; }
        public string NickName { get; set; }
        public int? Sex { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public DateTime? HireDate { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string BankAccountNumber { get; set; }
        public string CCCD { get; set; }
        public DateTime? CCCDDate { get; set; }
        public string CCCDNote { get; set; }
        public string CCCDAddress { get; set; }
        public string Address { get; set; }
        public string HomeTown { get; set; }
        public bool? UseLunchVoucher { get; set; }
        public string BHXHCode { get; set; }
        public string TNCNCode { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// The pay amounts from here through OtherAllowances are decimal?, so null (no value) stays
        /// distinct from 0.
        /// </summary>
        public decimal? LuongCoBan { get; set; }
        public decimal? PhuCap { get; set; }
        public decimal? TroCap { get; set; }
        public decimal? TrachNhiem { get; set; }
        public decimal? WorkingDays { get; set; }
        public decimal? OtherAllowances { get; set; }
        public bool? IsUnionMember { get; set; }
        public DateTime? UnionJoinDate { get; set; }
        public int? DependentCount { get; set; }
        public string ProfileImagePath { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        /// <summary>
        /// Inactive is a plain bool that defaults to false, unlike the bool? Inactive in
        /// view_HRDepartment.
        /// </summary>
        public bool Inactive { get; set; }
        /// <summary>
        /// RowVersion is a byte array held by reference and is null when not set.
        /// </summary>
        public byte[] RowVersion { get; set; }
        public string CreateUserFullName { get; set; }
        public string LastModifyUserFullName { get; set; }
        public string EmployeeTypeName { get; set; }
        public string EmployeeTypeColor { get; set; }
        public string PositionName { get; set; }
        public string SubDepartmentName { get; set; }
        public string BankName { get; set; }
        /// <summary>
        /// BankCode is a non-nullable int even though FK_BankID and BankName can be null, so an
        /// employee with no bank still reads BankCode as 0.
        /// </summary>
        public int BankCode { get; set; }
        public string LeadEmployeeName { get; set; }
        public Guid? DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public Guid? OrganizationID { get; set; }
        public string OrganizationName { get; set; }
        public string CompanyShortName { get; set; }
        public string AccountUserName { get; set; }
        public int? FK_PaymentType { get; set; }
        public string PaymentTypeName { get; set; }
        public string ManagerDepartment { get; set; }
        public string SexName { get; set; }
        public string WorkShift { get; set; }
        public int? WorkShiftType { get; set; }
        public string FileNameWithExt { get; set; }
        public string FilePath { get; set; }
        public string UserId { get; set; }
        public decimal? LeaveReminderDay { get; set; }
        public bool? IsAnnualLeaveRenew { get; set; }
        public int? DuocPhepTangCa { get; set; }
        public string CompanyShortCode { get; set; }
        public decimal? LeaveDays { get; set; }
        public string BranchName { get; set; }
        public string BranchCode { get; set; }
        public string BRC_ShortName { get; set; }
        public string BRC_ShortCode { get; set; }
        public string DanToc { get; set; }
        public string HonNhan { get; set; }
        public string TrinhDo { get; set; }
        public string ISFace { get; set; }
        public string CCImage { get; set; }
        /// <summary>
        /// FK_CongTy, FK_PhongBan, FK_BoPhan and FK_To are Guid? while FK_KhuVuc is int?, so these
        /// references do not share one key type.
        /// </summary>
        public Guid? FK_CongTy { get; set; }
        public int? FK_KhuVuc { get; set; }
        public Guid? FK_PhongBan { get; set; }
        public Guid? FK_BoPhan { get; set; }
        public Guid? FK_To { get; set; }
        /// <summary>
        /// TeamId is a non-nullable Guid here but Guid? in view_HREmployeeDoWork, so an unset team
        /// reads as Guid.Empty.
        /// </summary>
        public Guid TeamId { get; set; }
        public string TeamName { get; set; }
        public int? FK_CongViec { get; set; }
        public string TenCongViec { get; set; }
        public int? MarketingGroupFilter { get; set; }
        public int? EmpCodeType { get; set; }
        public string PrintBoPhan { get; set; }
        public string BrcMitaCode { get; set; }
        public string BrcMitaComCode { get; set; }
        public string DPMitaCode { get; set; }
        /// <summary>
        /// ErrorMessage sits alongside the data fields, so a message travels in the same instance
        /// as the employee values.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// StartLisensing and LisensingDate are both nullable, so either one can be absent
        /// independently of the other.
        /// </summary>
        public DateTime? StartLisensing { get; set; }
        public DateTime? LisensingDate { get; set; }
        public Guid? WorkshiftMaster { get; set; }
        public string WorkShiftName { get; set; }
    }
}
