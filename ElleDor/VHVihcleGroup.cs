/*
 * Serializable vehicle group lookup with a name, a key string and a nullable Inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVihcleGroup
    {
        [Key]
        public int GroupId { get; set; }
        public string GroupName { get; set; }
        public string GroupKey { get; set; }
        public bool? Inactive { get; set; }
    }
}
