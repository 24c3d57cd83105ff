/*
 * Holds a serializable flat record linking a group, an account and an employee with the employee's
 * department, sub-department and branch.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysFunctionGroupAccount
    {
        public string FK_group { get; set; }
        public string FK_AccountObject { get; set; }
        public System.DateTime JoinDate { get; set; }
        public string FullName { get; set; }
        public string EmployeeCode { get; set; }
        public System.Guid EmployeeID { get; set; }
        public string SubDepartmentName { get; set; }
        public System.Guid SubDepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public System.Guid DepartmentID { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// FK_OrganizationID is the only nullable key, and BranchId is a plain int, so an unset
        /// branch reads as 0 rather than null.
        /// </summary>
        public Guid? FK_OrganizationID { get; set; }

        public int BranchId { get; set; }

        public string BranchName { get; set; }

       

        /// <summary>
        /// This empty constructor leaves every property at its type default.
        /// </summary>
        public view_SysFunctionGroupAccount()
        {
    
    
        }
    }
}
