/*
 * Holds one map image record: its name, organization id, stored file path and file name, creation
 * data, an Inactive flag, and the organization's short and full names.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CSCameraMap
    {
        public System.Guid MapId { get; set; }
        public string MapName { get; set; }
        public System.Guid FK_OrganizationId { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        public string CreateFullName { get; set; }
        public string ShortName { get; set; }
        public string OrganizationName { get; set; }
}
}
