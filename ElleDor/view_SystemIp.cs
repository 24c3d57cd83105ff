/*
 * Holds a serializable flat record for an IP address entry, joined with its organization,
 * provider, and creator and editor names.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SystemIp
    {
        /// <summary>
        /// There is no Id property, and IpAddress is a plain string with no format check here.
        /// </summary>
        public string IpAddress { get; set; }
        /// <summary>
        /// FK_Organization is nullable while OrganizationID is a plain Guid, so the two can differ
        /// when the key is null, and nothing here keeps them equal.
        /// </summary>
        public Nullable<System.Guid> FK_Organization { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string ShortName { get; set; }
        public string OrganizationName { get; set; }
        public string FK_IpProvider { get; set; }
        public string UserName { get; set; }
        public string PasswordLogin { get; set; }
        public string ServiceId { get; set; }
        public string Location { get; set; }
        public Nullable<System.DateTime> NgayHetHan { get; set; }
        public string ProdiverName { get; set; }
        public System.Guid OrganizationID { get; set; }
    }
}
