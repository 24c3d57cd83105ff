/*
 * Serializable, logic-free holder for one record. It has a Guid key, a nullable department Guid, a
 * name and description, audit fields, a nullable Inactive and RowVersion bytes. It also carries
 * department, organization and branch columns plus SubDepartmentTokenName.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRSubDepartment
    /// </summary>
    [Serializable]
    public class view_HRSubDepartment
    {
        public Guid SubDepartmentID { get; set; }
        public Guid? FK_DepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public string SubDepartmentDescription { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        /// <summary>
        /// bool?: a test like Inactive == false skips rows where it is null, so null and false must
        /// be handled apart.
        /// </summary>
        public bool? Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentName { get; set; }
        public string ShortCode { get; set; }
        public string OrganizationName { get; set; }
        public string ShortName { get; set; }
        public string CreateFullname { get; set; }
        public string ModifyFullName { get; set; }
        public Guid? OrganizationID { get; set; }
        /// <summary>
        /// BranchId is int? and OrganizationID is Guid?; both stay null until set, unlike the
        /// non-null SubDepartmentID key.
        /// </summary>
        public int? BranchId { get; set; }
        public string BranchCode { get; set; }
        public string BranchName { get; set; }
        public string SubDepartmentTokenName { get; set; }
    }
}
