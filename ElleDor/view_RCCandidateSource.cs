/*
 * Serializable record of a candidate source with an int SourceId, audit fields, an Inactive flag
 * and the resolved creator and modifier names.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_RCCandidateSource
    {
        public int SourceId { get; set; }
        public string SourceName { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }

        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
