/*
 * Serializable record for one leave balance entry of an employee. It holds LeaveDay, BeforeDay and
 * AfterDay amounts, an IsPay flag, a note and a reason, plus employee, organization, branch and
 * leave-type details.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRLeaveRequestBalance
    /// </summary>
    [Serializable]
    public class view_HRLeaveRequestBalance
    {
        public Guid Id { get; set; }
        public Guid? RefId { get; set; }
        public Guid FK_EmployeeId { get; set; }
        /// <summary>
        /// The three day amounts are decimal? and are stored as given; nothing here computes
        /// AfterDay from BeforeDay and LeaveDay.
        /// </summary>
        public decimal? LeaveDay { get; set; }
        public decimal? BeforeDay { get; set; }
        public decimal? AfterDay { get; set; }
        public bool? IsPay { get; set; }
        public DateTime CreateDate { get; set; }
        public string Note { get; set; }
        public string EmployeeName { get; set; }
        public Guid? OrganizationID { get; set; }
        public Guid? DepartmentID { get; set; }
        public Guid? FK_SubDepartmentID { get; set; }
        public int? BranchId { get; set; }
        public string EmployeeCode { get; set; }
        public string SubDepartmentName { get; set; }
        public string DepartmentName { get; set; }
        public string CompanyShortName { get; set; }
        public string BranchName { get; set; }
        public string Reason { get; set; }
        public Guid? FK_LeaveTypeID { get; set; }
        public string LeaveTypeName { get; set; }
    }
}
