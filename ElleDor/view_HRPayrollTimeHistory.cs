/*
 * Serializable, logic-free holder pairing a Guid Id and a Guid FK_PayrollTime with the creating
 * user, a nullable creation time, and two string values, BeforeValue and AfterValue.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPayrollTimeHistory
    /// </summary>
    [Serializable]
    public class view_HRPayrollTimeHistory
    {
        public Guid Id { get; set; }
        public Guid FK_PayrollTime { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string BeforeValue { get; set; }
        public string AfterValue { get; set; }
    }
}
