/*
 * Serializable login record: its Guid, the last login time, the computer name, a user login
 * string, an optional machine Guid, and public and private IP strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysLogin
    {
        public System.Guid Id { get; set; }
        public System.DateTime LastLogin { get; set; }
        public string ComputerLogin { get; set; }
        public string FK_UserLogin { get; set; }
        public Nullable<System.Guid> FK_SysMachine { get; set; }
        public string PublicIP { get; set; }
        public string PrivateIP { get; set; }
    }
}
