/*
 * Serializable, logic-free holder for one record. It has a Guid key, a nullable employee Guid, a
 * non-null WorkDate, three shift Guids with the text values TENCA1 to TENCA3, audit fields, and
 * employee and department columns.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRScheduleWorkShift
    /// </summary>
    [Serializable]
    public class view_HRScheduleWorkShift
    {
        public Guid Id { get; set; }
        public Guid? FK_EmployeeId { get; set; }
        public DateTime WorkDate { get; set; }
        /// <summary>
        /// Shift1 is a plain Guid while Shift2 and Shift3 are Guid?, so an unset Shift1 reads
        /// Guid.Empty, not null, and a null check on it is always false.
        /// </summary>
        public Guid Shift1 { get; set; }
        public Guid? Shift2 { get; set; }
        public Guid? Shift3 { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateUser { get; set; }
        public string TENCA1 { get; set; }
        public string TENCA2 { get; set; }
        public string TENCA3 { get; set; }
        public Guid? FK_SubDepartmentID { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        public int CCCode { get; set; }
        public Guid? FK_DepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public Guid? FK_OrganizationID { get; set; }
        public string DepartmentName { get; set; }
        public string ShortName { get; set; }
    }
}
