/*
 * Flat serializable record for a department that combines its own keys and audit fields with
 * display text such as organization, branch and user full names; it does no lookups or checks
 * itself.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRDepartment
    /// </summary>
    [Serializable]
    public class view_HRDepartment
    {
        /// <summary>
        /// DepartmentID is a non-nullable Guid, so an instance created without setting it holds
        /// Guid.Empty rather than null.
        /// </summary>
        public Guid DepartmentID { get; set; }
        public string ShortCode { get; set; }
        public Guid? FK_OrganizationID { get; set; }
        public string DepartmentName { get; set; }
        public string FK_DepartmentType { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool? Inactive { get; set; }
        public Byte[] RowVersion { get; set; }
        public int? AttendanceBonus { get; set; }
        public string CreateUserFullName { get; set; }
        public string LastModifyUserFullName { get; set; }
        public string DepartmentTypeName { get; set; }
        public string OrganizationName { get; set; }
        public string CompanyShortCode { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// FK_Branch is an int? while FK_OrganizationID is a Guid?, so these two references use
        /// different key types.
        /// </summary>
        public int? FK_Branch { get; set; }
        public string BranchName { get; set; }
        public string BranchCode { get; set; }
        public string MitaCode { get; set; }
    }
}
