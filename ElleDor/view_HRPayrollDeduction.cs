/*
 * Serializable, logic-free holder of one record: a Guid key, a string type key, a non-null decimal
 * Amount, audit fields, the IsAddition flag, and employee and department text columns. Callers set
 * and read every property directly.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPayrollDeduction
    /// </summary>
    [Serializable]
    public class view_HRPayrollDeduction
    {
        public Guid DeductionID { get; set; }
        public string FK_DeductionTypeID { get; set; }
        public decimal Amount { get; set; }
        public string Note { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// Typed string here, whereas view_HRPayrollAllowance.FK_EmployeeId is a Guid. A value
        /// moved between the two needs ToString or Guid.Parse, and Guid.Parse throws
        /// FormatException on text that is not a Guid.
        /// </summary>
        public string FK_EmployeeId { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string DeductionName { get; set; }
        /// <summary>
        /// A non-nullable bool, so an unset value reads as false.
        /// </summary>
        public bool IsAddition { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public int CCCode { get; set; }
        public string SubDepartmentName { get; set; }
        public string DepartmentName { get; set; }
        public string ShortName { get; set; }
    }
}
