/*
 * Serializable per-year leave record for an optional employee Guid. The day counts are decimals,
 * so fractional values such as 0.5 fit.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRAnnualLeaveBalance
    {
        public Guid LeaveBalanceID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public int Year { get; set; }
        public decimal TotalDays { get; set; }
        public decimal? UsedDays { get; set; }
        /// <summary>
        /// RemainingDays is stored, not computed. With TotalDays 12 and UsedDays 3.5, it keeps
        /// whatever value was assigned rather than becoming 8.5.
        /// </summary>
        public decimal RemainingDays { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool? Inactive { get; set; }
        public byte[] RowVersion { get; set; }
    }
}
