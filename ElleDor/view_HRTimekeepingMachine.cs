/*
 * Serializable, logic-free holder for one record. It has a Guid key, codes and names, a Location,
 * an IPAddress string with a nullable Port and MachineNumber, further text values, audit fields,
 * and the flags Inactive and IsComming.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRTimekeepingMachine
    /// </summary>
    [Serializable]
    public class view_HRTimekeepingMachine
    {
        public Guid MachineID { get; set; }
        public string ShortCode { get; set; }
        public Guid? FK_OrganizationID { get; set; }
        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Stored as plain text and not parsed here, so a consumer needing an address parses it
        /// itself, e.g. with IPAddress.TryParse, which returns false on text that is not an
        /// address.
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// int?: a null Port must be resolved before use, since Port.Value throws
        /// InvalidOperationException when null.
        /// </summary>
        public int? Port { get; set; }
        public string PasswordMachine { get; set; }
        public int? MachineNumber { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public Byte[] RowVersion { get; set; }
        public string OrganizationName { get; set; }
        public string CreateUserFullName { get; set; }
        public string ModifyUserFullname { get; set; }
        public string ShortName { get; set; }
        public bool IsComming { get; set; }
    }
}
