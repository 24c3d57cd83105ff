/*
 * Serializable, logic-free holder for one record. It has a Guid key, ShortCode and TeamName, a
 * non-null FK_SubDepartment Guid, audit fields, and sub-department, department, branch and
 * organization columns.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRTeam
    /// </summary>
    [Serializable]
    public class view_HRTeam
    {
        public Guid TeamId { get; set; }
        public string ShortCode { get; set; }
        public string TeamName { get; set; }
        /// <summary>
        /// FK_SubDepartment is a plain Guid while SubDepartmentID below is Guid?; they are separate
        /// properties, and nothing here keeps them equal.
        /// </summary>
        public Guid FK_SubDepartment { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// CreateDate is non-nullable and ModifyDate nullable, so an unset CreateDate reads
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string CRFullName { get; set; }
        public Guid? SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public Guid? DepartmentID { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentName { get; set; }
        public int? BranchId { get; set; }
        public string BranchShortCode { get; set; }
        public string BranchName { get; set; }
        public string ORShortCode { get; set; }
        public string ShortName { get; set; }
        public Guid? OrganizationID { get; set; }
        public string OrganizationName { get; set; }
    }
}
