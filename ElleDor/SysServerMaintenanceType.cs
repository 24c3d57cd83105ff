/*
 * Serializable maintenance type lookup: an integer key in MaintenenanceType, a type name, an
 * optional inactive flag and optional audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SysServerMaintenanceType
    {
        public int MaintenenanceType { get; set; }
        public string TypeName { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
    }
}
