/*
 * Serializable record of one redemption for an employee: RedeemDays, a creation date, the
 * employee's name and a LeaveReminderDay value, with both day amounts held as decimal?.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRLeaveRequestRedeem
    /// </summary>
    [Serializable]
    public class view_HRLeaveRequestRedeem
    {
        public Guid Id { get; set; }
        public Guid FK_EmployeeId { get; set; }
        public decimal? RedeemDays { get; set; }
        public DateTime CreateDate { get; set; }
        public string EmployeeName { get; set; }
        public decimal? LeaveReminderDay { get; set; }
    }
}
