/*
 * Unit of measure row keyed by a Guid, with a name, a description, an Inactive flag and audit
 * fields.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Unit of measure.
    /// </summary>
    [Serializable]
    public class IVUnit
    {
        public System.Guid UnitId { get; set; }
        public string UnitName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        /// <summary>
        /// ModifyDate is nullable while CreateDate is not, so a row can carry no modification time.
        /// </summary>
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string Description { get; set; }
    }
}
