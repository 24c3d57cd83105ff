/*
 * Carries an IP address record: its organization, provider, service id, login user name and
 * password, location and an optional NgayHetHan date, with the creating and modifying users.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// SystemIpLogicInputDto
    /// </summary>
    public class SystemIpLogicInputDto
    {
        public string IpAddress { get; set; }
        /// <summary>
        /// FK_Organization is a nullable Guid, while FK_IpProvider is a string key.
        /// </summary>
        public Guid? FK_Organization { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public string FK_IpProvider { get; set; }
        public string ServiceId { get; set; }
        public string UserName { get; set; }
        public string PasswordLogin { get; set; }
        public string Location { get; set; }
        public DateTime? NgayHetHan { get; set; }

    }
}
