/*
 * Carries a server's name, type, operation, IP address, location and spec text, a login user name
 * and password, and the users who create and modify it.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// SysServerLogicInputDto
    /// </summary>
    public class SysServerLogicInputDto
    {
        public string ServerName { get; set; }
        public Guid FK_ServerType { get; set; }
        /// <summary>
        /// FK_Operation is a nullable int, so a server may have none, while FK_ServerType is a
        /// required Guid.
        /// </summary>
        public int? FK_Operation { get; set; }
        public string IpAddress { get; set; }
        public string Location { get; set; }
        public string SpecDetail { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public string UserName { get; set; }
        public string PasswordLogin { get; set; }

    }
}
