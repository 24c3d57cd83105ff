/*
 * Serializable record of one employee's scheduled shifts on a work date.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class HRScheduleWorkShift
    {
        public Guid Id { get; set; }
        public Guid? FK_EmployeeId { get; set; }
        public DateTime WorkDate { get; set; }
        /// <summary>
        /// Shift1 is a non-nullable Guid while Shift2 and Shift3 are nullable, so every row carries
        /// a first shift value.
        /// </summary>
        public Guid Shift1 { get; set; }
        public Guid? Shift2 { get; set; }
        public Guid? Shift3 { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateUser { get; set; }
    }
}
