/*
 * Serializable record for a leave-job request as a whole. It holds the request's name, reason and
 * day off, the requesting employee with organization, branch, department, sub-department and team,
 * a status with name and color, and one approval (user, full name, date and note).
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRLeaveJobRequest
    /// </summary>
    [Serializable]
    public class view_HRLeaveJobRequest
    {
        public Guid LeaveJobRequestID { get; set; }
        public string LeaveRequestName { get; set; }
        public string Reason { get; set; }
        public DateTime? DayOff { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// CreateDate is non-nullable and defaults to DateTime.MinValue, while ModifyDate is
        /// nullable.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public Guid? EmployeeID { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public string PositionName { get; set; }
        public Guid? OrganizationID { get; set; }
        public string ShortName { get; set; }
        public int? BranchId { get; set; }
        public string BranchName { get; set; }
        public Guid? DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public Guid? SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public Guid? TeamId { get; set; }
        public string TeamName { get; set; }
        /// <summary>
        /// FK_Status is a plain int, so an unset status reads as 0; TeamId here is Guid?, unlike
        /// the non-nullable TeamId in view_HRLeaveJobObject.
        /// </summary>
        public int FK_Status { get; set; }
        public string StatusName { get; set; }
        public string Color { get; set; }
        public string ApproveUser { get; set; }
        public string ApproveFullName { get; set; }
        public DateTime? ApproveDate { get; set; }
        public string ApproveNote { get; set; }
    }
}
