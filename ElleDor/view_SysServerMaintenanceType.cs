/*
 * Holds a serializable flat record for a maintenance type, keyed by an int and carrying its name,
 * inactive flag and creator fields.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysServerMaintenanceType
    {
        public int MaintenenanceType { get; set; }
        public string TypeName { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string CreateFullName { get; set; }
    }
}
