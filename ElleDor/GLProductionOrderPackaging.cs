/*
 * Serializable lookup row that pairs an int PackagingId with a name and an EN name, plus a
 * nullable Inactive flag and creation audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrderPackaging
    {
        public int PackagingId { get; set; }
        public string PackagingName { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string PackagingNameEN { get; set; }
    }
}
