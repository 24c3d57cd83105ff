/*
 * Serializable record that ties one employee to a leave-job request. It has separate approval
 * slots (approver id, date and note) for IT, KT, TP and NS, the employee's identity and
 * organization details, a status with name and color, and the counts MailCount, Simuser and
 * Asscetuser. Nothing here enforces an approval order, because each slot is just a set of
 * independent properties.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRLeaveJobObject
    /// </summary>
    [Serializable]
    public class view_HRLeaveJobObject
    {
        /// <summary>
        /// The record's own key, LeaveJobObjectID, is Guid? and can be null, whereas TeamId further
        /// down is non-nullable.
        /// </summary>
        public Guid? LeaveJobObjectID { get; set; }
        public string ShortCode { get; set; }
        public string Reason { get; set; }
        public Guid? FK_LeaveJobRequestID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public Guid? FK_EmailEmployeeID { get; set; }
        public Guid? FK_SystemMachineID { get; set; }
        /// <summary>
        /// The approver ids are strings, not Guids, unlike the Guid? employee and request keys
        /// above them.
        /// </summary>
        public string FK_ITApproveID { get; set; }
        public DateTime? ITApproveDate { get; set; }
        public string ITNote { get; set; }
        public string FK_KTApproveID { get; set; }
        public DateTime? KTApproveDate { get; set; }
        public string KTNote { get; set; }
        public string FK_TPApproveID { get; set; }
        public DateTime? TPApproveDate { get; set; }
        public string TPNote { get; set; }
        /// <summary>
        /// The NS slot has an id and a date but no note property, unlike the IT, KT and TP slots.
        /// </summary>
        public string FK_NSApproveID { get; set; }
        public DateTime? NSApproveDate { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public DateTime? DayOff { get; set; }
        public int? FK_ObjectStatusId { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string LeaveRequestName { get; set; }
        public string ITFullName { get; set; }
        public string KTFullName { get; set; }
        public string NSFullName { get; set; }
        public string TPFullName { get; set; }
        /// <summary>
        /// CCCode is a plain int and reads 0 when it is not set.
        /// </summary>
        public int CCCode { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public string CCCD { get; set; }
        public string CCCDNote { get; set; }
        public DateTime? CCCDDate { get; set; }
        public string Address { get; set; }
        public string PositionName { get; set; }
        public string EmployeeTypeName { get; set; }
        public string Phone { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public Guid? OrganizationID { get; set; }
        public string ShortName { get; set; }
        public int? BranchId { get; set; }
        public string BranchName { get; set; }
        public Guid? DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public Guid? SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        /// <summary>
        /// TeamId is a non-nullable Guid that defaults to Guid.Empty.
        /// </summary>
        public Guid TeamId { get; set; }
        public string TeamName { get; set; }
        public string StatusName { get; set; }
        public string Color { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// MailCount, Simuser and Asscetuser are int?, so null stays distinct from a count of 0.
        /// </summary>
        public int? MailCount { get; set; }
        public int? Simuser { get; set; }
        public int? Asscetuser { get; set; }
    }
}
