/*
 * Serializable record for a leave type: code, name, a non-nullable IsPaid flag, audit fields,
 * RowVersion bytes, user full names and an int? ProcessType.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRLeaveType
    /// </summary>
    [Serializable]
    public class view_HRLeaveType
    {
        public Guid LeaveTypeID { get; set; }
        public string ShortCode { get; set; }
        public string LeaveTypeName { get; set; }
        /// <summary>
        /// IsPaid is a plain bool here but bool? in view_HRLeaveRequest.
        /// </summary>
        public bool IsPaid { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public Byte[] RowVersion { get; set; }
        public string CreateUserFullName { get; set; }
        public string LastModifyUserFullName { get; set; }
        public int? ProcessType { get; set; }
    }
}
