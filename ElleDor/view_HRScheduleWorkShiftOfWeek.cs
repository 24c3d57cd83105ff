/*
 * Serializable, logic-free holder of one row keyed by a non-null EmployeeID, with EmployeeCode,
 * EmployeeName and seven nullable Guid properties that stay null until set.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRScheduleWorkShiftOfWeek
    /// </summary>
    [Serializable]
    public class view_HRScheduleWorkShiftOfWeek
    {
        public Guid EmployeeID { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public Guid? T2 { get; set; }
        public Guid? T3 { get; set; }
        public Guid? T4 { get; set; }
        public Guid? T5 { get; set; }
        public Guid? T6 { get; set; }
        public Guid? T7 { get; set; }
        public Guid? CN { get; set; }
    }
}
