/*
 * Serializable department row keyed by a Guid. It holds an optional organization Guid, a name,
 * code strings, audit fields, a RowVersion and an optional int AttendanceBonus.
 */
using System;
namespace ElleDor
{
    [Serializable]
    public partial class HRDepartment
    {
        public Guid DepartmentID { get; set; }
        public string ShortCode { get; set; }
        public Guid? FK_OrganizationID { get; set; }
        public string DepartmentName { get; set; }
        /// <summary>
        /// FK_DepartmentType is a string, matching HRDepartmentType.Id. FK_Branch is an int?,
        /// matching HRBranch.BranchId.
        /// </summary>
        public string FK_DepartmentType { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool? Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        public int? AttendanceBonus { get; set; }
        public int? FK_Branch { set; get; }

        public string MitaCode { get; set; }
    }
}
