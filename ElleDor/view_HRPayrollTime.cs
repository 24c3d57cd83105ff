/*
 * Serializable, logic-free holder of one record. It has a Guid key and nullable Guid links, a
 * non-null WorkDate and WorkingDays, three nullable DateTime pairs from InW1/OutW1 to InW3/OutW3,
 * nullable hour values, audit fields, and employee, position and department columns. Callers set
 * and read every value directly; none is computed from another here.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPayrollTime
    /// </summary>
    [Serializable]
    public class view_HRPayrollTime
    {
        public Guid PayrollTimeID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public Guid? FK_PayrollPeriodID { get; set; }
        /// <summary>
        /// WorkDate is a non-nullable DateTime and WorkingDays a non-nullable decimal, so an unset
        /// instance reads DateTime.MinValue and 0m.
        /// </summary>
        public DateTime WorkDate { get; set; }
        public decimal WorkingDays { get; set; }
        public decimal? OvertimeHours { get; set; }
        public decimal? AdditionalDays { get; set; }
        public string Note { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public Byte[] RowVersion { get; set; }
        /// <summary>
        /// Each In/Out pair is DateTime?, and subtracting two of them gives a TimeSpan? that is
        /// null if either side is null; e.g. OutW1 - InW1 with OutW1 unset yields null, not zero.
        /// </summary>
        public DateTime? InW1 { get; set; }
        public DateTime? OutW1 { get; set; }
        public DateTime? InW2 { get; set; }
        public DateTime? OutW2 { get; set; }
        public DateTime? InW3 { get; set; }
        public DateTime? OutW3 { get; set; }
        public decimal? TangCa150Hour { get; set; }
        public decimal? CN200Hour { get; set; }
        public decimal? Holiday300Hour { get; set; }
        public bool? DuocPhepTangCa { get; set; }
        public decimal? Night30Hour { get; set; }
        public decimal? Night50Hour { get; set; }
        public decimal? BoSung { get; set; }
        /// <summary>
        /// int? rather than an enum, so any integer or null can be stored here.
        /// </summary>
        public int? RowStatus { get; set; }
        public string AOFullName { get; set; }
        public string UOFullName { get; set; }
        public string ShortCode { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public int CCCode { get; set; }
        public string PositionName { get; set; }
        public Guid? SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public Guid? FK_OrganizationID { get; set; }
        public string ShortName { get; set; }
        public int? BranchId { get; set; }
        public string BranchName { get; set; }
        public Guid? DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public int? Som { get; set; }
        public int? Tre { get; set; }
        public decimal? TongGio { get; set; }
        public string Ca { get; set; }
        public DateTime? HireDate { get; set; }
        /// <summary>
        /// Non-nullable int, unlike BranchId and the other nullable ints here, so it reads 0 when
        /// unset.
        /// </summary>
        public int Level { get; set; }
        public string Thu { get; set; }
        /// <summary>
        /// Nullable bool where null, false and true are distinct, so ManualEdit == true is the test
        /// that excludes null.
        /// </summary>
        public bool? ManualEdit { get; set; }
    }
}
