/*
 * Holds one overtime registration keyed by a Guid: the employee, the approver, the date and time
 * range, a description, the approval state and audit fields.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HROvertimeRegistration
    /// </summary>
    [Serializable]
    public class HROvertimeRegistration
    {
        public Guid OvertimeID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        /// <summary>
        /// The approver key is a string, while the employee key is a nullable Guid.
        /// </summary>
        public string FK_ApproverID { get; set; }
        public DateTime? OvertimeDate { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string Description { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// IsApproved is a nullable bool, so it holds three states: null, true or false.
        /// </summary>
        public bool? IsApproved { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
