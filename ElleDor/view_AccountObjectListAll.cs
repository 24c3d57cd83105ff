/*
 * Serializable employee listing keyed by the Guid EmployeeID, with codes, nicknames, names,
 * organization, department and subdepartment Guids and names, branch, team and sales grouping
 * strings, and a signature image string.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class view_AccountObjectListAll
    {
        [Key]
        public Guid EmployeeID { get; set; }
        public string EMCODE { get; set; }
        public string EmployeeCode { get; set; }
        public string NICKNAME { get; set; }
        public string NICKNAMECODE { get; set; }
        public string UnsignName { get; set; }
        public string OBFullName { get; set; }
        /// <summary>
        /// Id is a plain string column here; EmployeeID is the key, so a mapper tracks one entity
        /// per employee Guid.
        /// </summary>
        public string Id { get; set; }
        public string ShortName { get; set; }
        public string DepartmentName { get; set; }
        public string SubDepartmentName { get; set; }
        /// <summary>
        /// The three organizational Guids are nullable, so an employee can appear without them.
        /// </summary>
        public Guid? OrganizationID { get; set; }
        public Guid? DepartmentID { get; set; }
        public Guid? SubDepartmentID { get; set; }
        public string FK_DepartmentType { get; set; }
        public int? MarketingGroupFilter { get; set; }
        /// <summary>
        /// Inactive is a non-nullable bool, so it defaults to false when unset.
        /// </summary>
        public bool Inactive { get; set; }
        public string BranchName { get; set; }
        public string TeamName { get; set; }
        public string CompanyGroup { get; set; }
        public string SalesTeam { get; set; }
        public string CompanyGroupName { get; set; }
        public string EMPNickName { get; set; }
        public string SignatureImage { get; set; }
        public string CompnayWorking { get; set; }
    }
}
