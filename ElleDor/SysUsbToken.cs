/*
 * Serializable record that binds a USB serial to a user id, with an expiry time, a nullable
 * Inactive flag and nullable audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class SysUsbToken
    {
        public Guid UsbId { get; set; }
        public string UsbSerial { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// ExpiresDate is non-nullable, so if it is never set it reads DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime ExpiresDate { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
