/*
 * Serializable leave type with properties only.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRLeaveType
    /// </summary>
    [Serializable]
    public class HRLeaveType
    {
        public Guid LeaveTypeID { get; set; }
        public string ShortCode { get; set; }
        public string LeaveTypeName { get; set; }
        public bool IsPaid { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// ProcessType is a nullable int; HRLeaveRequestProcessTypeEnum names 0 as Process and 1 as
        /// NotProcess, and a null or other value is left to callers.
        /// </summary>
        public int? ProcessType { get; set; }
    }
}
