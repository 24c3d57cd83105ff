/*
 * Serializable app release row. It combines a version string and an int code, a download URL, a
 * checksum, a release note and a force-update flag with the app key, package and display names, a
 * description and the creator's full name.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class view_AppVersion
    {
        [Key]
        public Guid Id { get; set; }
        public int FK_App { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Being an int, VersionCode compares numerically, so 12 sorts above 9, whereas the Version
        /// strings 12 and 9 would sort the other way as text.
        /// </summary>
        public int VersionCode { get; set; }
        public string Url { get; set; }
        public string Checksum { get; set; }
        public string ReleaseNote { get; set; }
        /// <summary>
        /// ForceUpdate and IsActive are non-nullable bools, so each one defaults to false when
        /// unset.
        /// </summary>
        public bool ForceUpdate { get; set; }
        public string CreateBy { get; set; }
        public DateTime CreateAt { get; set; }
        public bool IsActive { get; set; }
        public string AppKey { get; set; }
        public string PackageName { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string CreatorFullName { get; set; }
    }
}
