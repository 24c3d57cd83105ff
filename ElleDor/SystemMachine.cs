/*
 * Serializable machine record: a Guid key, the computer name, mainboard and disk serials, the
 * creator and create date, an inactive flag, an optional lock flag, and the active user with an
 * optional date. It also holds remembered user and password strings with an optional remember
 * flag, and an optional IT asset Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SystemMachine
    {
        public System.Guid MachineId { get; set; }
        public string ComputerName { get; set; }
        public string SerialMainBoard { get; set; }
        public string SerialHDD { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// IsLock and IsRemember are bool?, so null must be handled apart from false.
        /// </summary>
        public Nullable<bool> IsLock { get; set; }
        public string ActiveUser { get; set; }
        public Nullable<System.DateTime> ActiveDate { get; set; }
        public string RememberUser { get; set; }
        public string RememberPassword { get; set; }
        public Nullable<bool> IsRemember { get; set; }
        public Nullable<System.Guid> FK_ITAsset { get; set; }
    }
}
