/*
 * Serializable IP entry keyed by its address string, with an optional organization Guid, an
 * inactive flag, audit fields, a provider string, a service id, login user name and password
 * strings, a location and an optional NgayHetHan date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SystemIp
    {
        public string IpAddress { get; set; }
        public Nullable<System.Guid> FK_Organization { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string FK_IpProvider { get; set; }
        public string ServiceId { get; set; }
        public string UserName { get; set; }
        public string PasswordLogin { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Nullable, so an entry may carry no NgayHetHan value.
        /// </summary>
        public Nullable<DateTime> NgayHetHan { get; set; }
    }
}
