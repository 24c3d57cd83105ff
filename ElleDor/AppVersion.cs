/*
 * Serializable record of one app release: a string Version next to an int VersionCode, a Url and
 * Checksum string, release notes, and ForceUpdate and IsActive flags, both of which default to
 * false.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class AppVersion
    {
        public System.Guid Id { get; set; }
        public int FK_App { get; set; }
        public string Version { get; set; }
        public int VersionCode { get; set; }
        public string Url { get; set; }
        public string Checksum { get; set; }
        public string ReleaseNote { get; set; }
        public bool ForceUpdate { get; set; }
        public DateTime CreateAt { get; set; }
        public string CreateBy { get; set; }
        public bool IsActive { get; set; }
    }
}
