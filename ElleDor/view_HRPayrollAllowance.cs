/*
 * Serializable holder of one record's values with no logic. It has a Guid key, a Guid
 * FK_EmployeeId, a string type key, a non-null decimal Amount and audit fields, plus the text
 * values AllowanceName, CRFullName and MDFullName.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPayrollAllowance
    /// </summary>
    [Serializable]
    public class view_HRPayrollAllowance
    {
        public Guid AllowanceID { get; set; }
        public Guid FK_EmployeeId { get; set; }
        public string FK_AllowanceTypeID { get; set; }
        /// <summary>
        /// Plain decimal, so an unset Amount is 0m, not null.
        /// </summary>
        public decimal Amount { get; set; }
        public string Note { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        public DateTime ValidDate { get; set; }
        public bool? IsPerDay { get; set; }
        public string AllowanceName { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
    }
}
