/*
 * Binds a USB serial to a user id with an ExpiresDate; the date is non-nullable, so every token
 * carries one.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// SysUsbTokenLogicInputDto
    /// </summary>
    public class SysUsbTokenLogicInputDto
    {
        public string UsbSerial { get; set; }
        public string UserId { get; set; }
        public DateTime ExpiresDate { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
