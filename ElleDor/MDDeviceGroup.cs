/*
 * A serializable lookup record with an int key, a group name, a non-nullable inactive flag that
 * defaults to false, and nullable audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MDDeviceGroup
    {
        public int Id { get; set; }
        public string GroupName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
