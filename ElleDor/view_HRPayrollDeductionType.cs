/*
 * Serializable, logic-free holder for one record keyed by the string DeductionTypeId, with a name,
 * creation audit values, the Inactive and IsAddition flags, and FullName.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPayrollDeductionType
    /// </summary>
    [Serializable]
    public class view_HRPayrollDeductionType
    {
        public string DeductionTypeId { get; set; }
        public string DeductionName { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        public bool IsAddition { get; set; }
        public string FullName { get; set; }
    }
}
