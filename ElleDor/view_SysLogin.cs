/*
 * Holds a serializable flat record of a login: the user, the time, the computer, both IP strings
 * and the user's name and employee code.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysLogin
    {
        public System.Guid Id { get; set; }
        public System.DateTime LastLogin { get; set; }
        public string ComputerLogin { get; set; }
        public string FK_UserLogin { get; set; }
        /// <summary>
        /// Both IPs are plain strings with no format check here, so any text, an empty string or
        /// null can be stored.
        /// </summary>
        public string PublicIP { get; set; }
        public string PrivateIP { get; set; }
        public string FullName { get; set; }
        public string UserName { get; set; }
        public string EmployeeCode { get; set; }
        public view_SysLogin()
        {
    
    
        }
    }
}
