/*
 * Holds a serializable flat record for a USB token: its serial, the user it belongs to, its
 * expiry, and creator, editor and user names.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysUsbToken
    {
        public System.Guid UsbId { get; set; }
        public string UsbSerial { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// ExpiresDate is non-nullable, so every token carries a date, and nothing here compares it
        /// with the current time.
        /// </summary>
        public System.DateTime ExpiresDate { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string UsingFullName { get; set; }
        public string UsingCode { get; set; }
    }
}
