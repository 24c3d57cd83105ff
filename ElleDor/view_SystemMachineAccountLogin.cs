/*
 * Holds a serializable record that repeats a machine's fields and adds one login on it: the user,
 * the time and that user's name.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SystemMachineAccountLogin
    {
        public System.Guid MachineId { get; set; }
        public string ComputerName { get; set; }
        public string SerialMainBoard { get; set; }
        public string SerialHDD { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        public Nullable<bool> IsLock { get; set; }
        public string ActiveUser { get; set; }
        public Nullable<System.DateTime> ActiveDate { get; set; }
        public string FK_UserLogin { get; set; }
        /// <summary>
        /// LastLogin is non-nullable, so a row built without a login reads DateTime.MinValue
        /// instead of null.
        /// </summary>
        public System.DateTime LastLogin { get; set; }
        public string LoginFullName { get; set; }
    }
}
