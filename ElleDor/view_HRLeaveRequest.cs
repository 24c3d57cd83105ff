/*
 * Serializable record for a single leave request: the employee, the leave type with its date
 * range, reason and status, plus approval fields, back and text colors, business-trip type names
 * with Location, Vehicle and Bring, and a TT_ employee trio. All members are public
 * auto-properties with no logic, so a derived-looking value such as DIFFDATE arrives already set
 * by whoever fills the object.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRLeaveRequest
    /// </summary>
    [Serializable]
    public class view_HRLeaveRequest
    {
        public Guid LeaveRequestID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public Guid? FK_LeaveTypeID { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable, so both default to DateTime.MinValue, and
        /// nothing here checks that EndDate is not before StartDate.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Status is a plain int while LeaveRequestStatusId below is int?, so the two can disagree
        /// when only one of them is set.
        /// </summary>
        public int Status { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public string ApproveNote { get; set; }
        public Byte[] RowVersion { get; set; }
        /// <summary>
        /// HaftDate is a plain bool and is false unless it is set.
        /// </summary>
        public bool HaftDate { get; set; }
        public string CreateUserFullName { get; set; }
        public string ApprovedByFullName { get; set; }
        public int? LeaveRequestStatusId { get; set; }
        public string LeaveRequestStatusName { get; set; }
        public string LeaveTypeName { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public string SubDepartmentName { get; set; }
        public string DepartmentName { get; set; }
        public string ShortName { get; set; }
        public string OrganizationName { get; set; }
        public Guid? SubDepartmentID { get; set; }
        public Guid? DepartmentID { get; set; }
        public Guid? OrganizationID { get; set; }
        public string TT_EmployeeName { get; set; }
        public string TT_EmployeeCode { get; set; }
        public Guid? TT_EmployeeId { get; set; }
        /// <summary>
        /// DIFFDATE is a decimal?, so it can carry fractional values, and it is null when absent.
        /// </summary>
        public decimal? DIFFDATE { get; set; }
        public bool? IsPaid { get; set; }
        public int? ProcessType { get; set; }
        public decimal? LeaveReminderDay { get; set; }
        public string BackColor { get; set; }
        public string TextColor { get; set; }
        public int? FK_HRBusinessTripMasterType { get; set; }
        public int? FK_HRBusinessTripType { get; set; }
        public string BusinessMasterName { get; set; }
        public string BusineesTypeName { get; set; }
        public string Location { get; set; }
        public string Vehicle { get; set; }
        public string Bring { get; set; }
        public string NSFullName { get; set; }
        public string ApproveOrDenyBy { get; set; }
        public DateTime? ApprovedOrDenyDate { get; set; }
        public int? BranchId { get; set; }
        public string BranchName { get; set; }
    }
}
