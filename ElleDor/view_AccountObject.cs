/*
 * Serializable flattened account row keyed by the string Id. It joins account fields such as user
 * name, contact details, login data, balance and points with employee, department, organization,
 * branch, team and sales grouping values, and with the full names of the users who created and
 * last modified it. Most of the organizational Guids and ints are nullable, so an account without
 * those links still fits this shape.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class view_AccountObject
    {
        [Key]
        public string Id { get; set; }
        /// <summary>
        /// EmloyeeID is nullable, so an account with no employee holds null, and binding by name
        /// must use this exact spelling.
        /// </summary>
        public Guid? EmloyeeID { get; set; }
        /// <summary>
        /// AccountType and MasterSource are non-nullable ints, so either one reads 0 when unset.
        /// </summary>
        public int AccountType { get; set; }
        public string Code { get; set; }
        public string FullName { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// PassWord and PasswordCap2 are plain strings, and this class stores them without
        /// transforming them.
        /// </summary>
        public string PassWord { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// AtCreatedDate is required, while the last modified date and LastLogin are nullable.
        /// </summary>
        public DateTime AtCreatedDate { get; set; }
        public string AtCreatedBy { get; set; }
        public DateTime? AtLastModifiedDate { get; set; }
        public string AtLastModifiedBy { get; set; }
        public DateTime? LastLogin { get; set; }
        public string ComputerLogin { get; set; }
        public string Note { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// Balance and RewardPoint are nullable, so null is distinct from a value of 0.
        /// </summary>
        public int? Balance { get; set; }
        public int? RewardPoint { get; set; }
        public string CreatedByFullName { get; set; }
        public string LastModifiedByFullName { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        public Guid? FK_SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public Guid? DepartmentID { get; set; }
        public string CompanyShortcode { get; set; }
        public string ShortName { get; set; }
        public Guid? OrganizationID { get; set; }
        public string PasswordCap2 { get; set; }
        public string TeamName { get; set; }
        public string BranchName { get; set; }
        public int? BranchId { get; set; }
        public int? MarketingGroupFilter { get; set; }
        public string CompanyGroup { get; set; }
        public string SalesTeam { get; set; }
        public string NickName { get; set; }
        /// <summary>
        /// CompnayWorking is spelled this way here and in view_AccountObjectListAll, so name-based
        /// binding must match it exactly.
        /// </summary>
        public string CompnayWorking { get; set; }
        public int MasterSource { get; set; }
        public string MasterSourceReport { get; set; }
        public string SignatureImage { get; set; }
    }
}
