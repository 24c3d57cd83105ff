/*
 * A serializable app record with a Guid key, name, version and link text, two int type references
 * and an inactive flag. Every property is a plain auto-property with no validation.
 */
using System;

namespace ElleDor
{
    [Serializable()]

    public class MDApp
    {
        public Guid AppId { get; set; }
        public string AppName { get; set; }
        public string BundleId { get; set; }
        public string BundleIdentifier { get; set; }
        public string Version { get; set; }
        public string DownloadLink { get; set; }
        public string StoreLink { get; set; }
        public string License { get; set; }
        public int FK_MDPlatformType { get; set; }
        public int FK_MDAppType { get; set; }
        public bool Inactive { get; set; }
    }
}
