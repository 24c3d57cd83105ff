/*
 * Serializable maintenance service lookup with a name, an int maintenance type, required and
 * inactive flags, a note and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHMaintenanceService
    {
        [Key]
        public int ServiceId { get; set; }
        public string ServiceName { get; set; }
        public int MaintenanceType { get; set; }
        public bool IsRequired { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// CreateDate is nullable in this record, so a row may carry no creation time.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public string Note { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
