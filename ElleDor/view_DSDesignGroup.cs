/*
 * Holds one design group with its name, a nullable Inactive flag, and the create and modify users,
 * dates and full names.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_DSDesignGroup
    {
        public System.Guid GroupId { get; set; }
        public string GroupName { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
}
}
