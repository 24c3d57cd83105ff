/*
 * Serializable, logic-free holder for one record keyed by the string AllowanceTypeID, with a name,
 * an int SortIndex, a description, creation audit values and the flags Inactive and IsPerDay.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPayrollAllowanceType
    /// </summary>
    [Serializable]
    public class view_HRPayrollAllowanceType
    {
        public string AllowanceTypeID { get; set; }
        public string AllowanceName { get; set; }
        /// <summary>
        /// An int that defaults to 0 when unset, so several unset records share the same SortIndex.
        /// </summary>
        public int SortIndex { get; set; }
        public string Description { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        public bool? IsPerDay { get; set; }
        public string CRFullName { get; set; }
    }
}
