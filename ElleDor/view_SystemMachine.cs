/*
 * Holds a serializable flat record for a registered machine, with its mainboard and disk serials,
 * lock and remember flags, and the employee and organization unit it is tied to.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SystemMachine
    {
        public System.Guid MachineId { get; set; }
        public string ComputerName { get; set; }
        public string SerialMainBoard { get; set; }
        public string SerialHDD { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// IsLock and IsRemember are nullable while Inactive is a plain bool, so a test such as
        /// IsLock == true treats null the same as false.
        /// </summary>
        public Nullable<bool> IsLock { get; set; }
        public string ActiveUser { get; set; }
        public string RememberUser { get; set; }
        public Nullable<bool> IsRemember { get; set; }
        public string CreateFullName { get; set; }
        public string RequestFullName { get; set; }
        public Nullable<System.DateTime> ActiveDate { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public Nullable<int> CCCode { get; set; }
        /// <summary>
        /// The department, sub-department and organization ids are non-nullable Guids here, while
        /// view_TLPhone holds the same ids as nullable.
        /// </summary>
        public System.Guid SubDepartmentID { get; set; }
        public string SubDepartmentName { get; set; }
        public System.Guid DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public System.Guid OrganizationID { get; set; }
        public string ShortName { get; set; }
    }
}
