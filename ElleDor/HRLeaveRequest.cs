/*
 * Serializable leave request with properties only; it enforces no rule between its dates, status
 * or approval fields.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRLeaveRequest
    /// </summary>
    [Serializable]
    public class HRLeaveRequest
    {
        public Guid LeaveRequestID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public Guid? FK_LeaveTypeID { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable and unchecked, so this class accepts an EndDate
        /// before StartDate.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool HaftDate { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Status is a plain int; values 1 and 3 have names in HRLeaveRequestStatusEnum, and any
        /// other int is also accepted.
        /// </summary>
        public int Status { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string ApproveNote { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        public int? FK_HRBusinessTripMasterType { get; set; }
        public int? FK_HRBusinessTripType { get; set; }
        public string Location { get; set; }
        public string Vehicle { get; set; }
        public string Bring { get; set; }
        /// <summary>
        /// ApproveOrDenyBy is separate from ApprovedBy; nothing here keeps them in step.
        /// </summary>
        public string ApproveOrDenyBy { get; set; }
        public DateTime? ApprovedOrDenyDate { get; set; }
    }
}
