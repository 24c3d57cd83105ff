/*
 * Serializable record of redeemed days for one employee; RedeemDays is nullable while CreateDate
 * always holds a value.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRLeaveRequestRedeem
    /// </summary>
    [Serializable]
    public class HRLeaveRequestRedeem
    {
        public Guid Id { get; set; }
        public Guid FK_EmployeeId { get; set; }
        public decimal? RedeemDays { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
