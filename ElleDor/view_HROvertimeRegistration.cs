/*
 * Serializable record for one overtime registration: the employee, an approver id kept as a
 * string, the date with optional start and end times, a description, an approval flag and display
 * names.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HROvertimeRegistration
    /// </summary>
    [Serializable]
    public class view_HROvertimeRegistration
    {
        public Guid OvertimeID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public string FK_ApproverID { get; set; }
        public DateTime? OvertimeDate { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string Description { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// IsApproved is bool?, so null is a third state separate from true and false.
        /// </summary>
        public bool? IsApproved { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        public string ApproverName { get; set; }
        public Guid? FK_SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
