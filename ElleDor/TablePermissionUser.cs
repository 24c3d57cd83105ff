/*
 * Serializable per-user grant on one table column, named by table, column and user strings, with
 * an AllowDeny flag, an IsDeleted flag and audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class TablePermissionUser
    {
        public string FkTableName { get; set; }
        public string FkColumnName { get; set; }
        public string FkUserId { get; set; }
        /// <summary>
        /// Row version bytes are held as given, and this class places no attribute or rule on them.
        /// </summary>
        public Byte[] RowVersion { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public bool IsDeleted { get; set; }
        public bool AllowDeny { get; set; }
    }
}
