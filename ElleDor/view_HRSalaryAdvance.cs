/*
 * Serializable, logic-free holder for one record. It has a Guid key and an employee Guid, an int
 * Amount with a Reason, a nullable status id, and three sets of approver id, date, int amount and
 * note. It also holds audit fields and name and organization columns. The three approval sets are
 * separate properties; nothing here copies one amount into the next or compares them with Amount.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRSalaryAdvance
    /// </summary>
    [Serializable]
    public class view_HRSalaryAdvance
    {
        public Guid SalaryAdvanceId { get; set; }
        public Guid FK_Employee { get; set; }
        /// <summary>
        /// Amount and the three approval amounts are int, not decimal. Assigning a decimal needs an
        /// explicit cast, which truncates toward zero ((int)1500.75m is 1500) and throws
        /// OverflowException above int.MaxValue.
        /// </summary>
        public int Amount { get; set; }
        public string Reason { get; set; }
        public int? FK_SalaryAdvStatus { get; set; }
        public string FK_HeadEmployee { get; set; }
        public DateTime? HeadApproveDate { get; set; }
        public int? HeadApproveAmount { get; set; }
        public string HeadNote { get; set; }
        public string FK_HumanResource { get; set; }
        public DateTime? HumanResourceDate { get; set; }
        public int? HumanResourceAmount { get; set; }
        public string HumanResourceNote { get; set; }
        public string FK_Accountant { get; set; }
        public DateTime? AccountantDate { get; set; }
        public int? AccountantAmount { get; set; }
        public string AccountantNote { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// bool? here, unlike the plain bool Inactive in view_HRPayroll, so null is a third state
        /// that a test like Inactive == false does not match.
        /// </summary>
        public bool? Inactive { get; set; }
        public string CreateUserFullName { get; set; }
        public string StatusName { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        public string HeadEmployeeFullName { get; set; }
        public string HumanResourceFullName { get; set; }
        public string AccountantFullName { get; set; }
        public string ShortName { get; set; }
        public string DepartmentName { get; set; }
        public string SubDepartmentName { get; set; }
        public string BranchName { get; set; }
        public string TeamName { get; set; }
        public Guid? OrganizationID { get; set; }
        public Guid? DepartmentID { get; set; }
        public Guid? SubDepartmentID { get; set; }
    }
}
