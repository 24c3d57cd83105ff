/*
 * Serializable record of one salary adjustment for an employee on a date, typed by a string key.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class HRSalaryAdjustment
    {
        public Guid Id { get; set; }
        public Guid? FK_EmployeeId { get; set; }
        public DateTime AdjustmentDate { get; set; }
        public string FK_AdjustmentType { get; set; }
        /// <summary>
        /// Amount is an int, so fractional amounts cannot be stored.
        /// </summary>
        public int Amount { get; set; }
        public string Note { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string AdjustNote { get; set; }
    }
}
