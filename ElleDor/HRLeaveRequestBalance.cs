/*
 * Serializable balance entry per employee holding nullable LeaveDay, BeforeDay and AfterDay values
 * that are stored, not computed from one another.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRLeaveRequestBalance
    /// </summary>
    [Serializable]
    public class HRLeaveRequestBalance
    {
        public Guid Id { get; set; }
        public Guid? RefId { get; set; }
        public Guid FK_EmployeeId { get; set; }
        public decimal? LeaveDay { get; set; }
        public decimal? BeforeDay { get; set; }
        public decimal? AfterDay { get; set; }
        /// <summary>
        /// IsPay is a nullable bool, so null differs from false.
        /// </summary>
        public bool? IsPay { get; set; }
        public DateTime CreateDate { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
    }
}
