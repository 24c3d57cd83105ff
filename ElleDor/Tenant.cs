/*
 * Serializable tenant with a string Id, a name, created and updated audit fields, an IsDeleted
 * flag and row version bytes.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class Tenant
    {
        public string Id { get; set; }
        public Byte[] RowVersion { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Only the updated pair is nullable, so a tenant that was never updated keeps null in
        /// both.
        /// </summary>
        public DateTime? UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public bool IsDeleted { get; set; }
        public string Ten { get; set; }
    }
}
