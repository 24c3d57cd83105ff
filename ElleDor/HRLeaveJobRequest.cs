/*
 * Serializable request header; FK_Status is a non-nullable int, so an unset status reads as zero,
 * while the approval fields stay null until filled.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRLeaveJobRequest
    /// </summary>
    [Serializable]
    public class HRLeaveJobRequest
    {
        public Guid LeaveJobRequestID { get; set; }
        public string LeaveRequestName { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// DayOff is nullable and is not checked against CreateDate or ApproveDate.
        /// </summary>
        public DateTime? DayOff { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public int FK_Status { get; set; }
        public string ApproveUser { get; set; }
        public DateTime? ApproveDate { get; set; }
        public string ApproveNote { get; set; }
    }
}
