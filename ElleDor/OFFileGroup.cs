/*
 * A serializable record that links a file Guid to a group Guid, with an int role, an access mode
 * string and flags. LimitTime is non-nullable, so it defaults to DateTime.MinValue.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class OFFileGroup
    {
        public Guid FK_FileId { get; set; }
        public Guid FK_Group { get; set; }
        public int RoleFile { get; set; }
        public string AddByUser { get; set; }
        public Nullable<System.DateTime> AddTime { get; set; }
        public string ModeAccess { get; set; }
        public System.DateTime LimitTime { get; set; }
        public bool IsAllowAddGroup { get; set; }
    }
}
