/*
 * Serializable server record: a Guid key and name, a server type Guid, an optional operation id,
 * and IP address, location and spec text. It also holds create and modify audit fields, an
 * optional inactive flag, and login user name and password strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysServer
    {
        public System.Guid ServerId { get; set; }
        public string ServerName { get; set; }
        public Guid FK_ServerType { get; set; }
        public Nullable<int> FK_Operation { get; set; }
        public string IpAddress { get; set; }
        public string Location { get; set; }
        public string SpecDetail { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        /// <summary>
        /// Nullable bool, so null must be handled apart from false, for example with
        /// GetValueOrDefault().
        /// </summary>
        public Nullable<bool> InActive { get; set; }
        public string UserName { get; set; }
        public string PasswordLogin { get; set; }
    }
}
