/*
 * Serializable record of seven auto-properties with no logic; unlike its sibling records, it has
 * no modify fields.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVBOMGroup
    {
        public System.Guid BOMGroupId { get; set; }
        public string GroupCode { get; set; }
        public string GroupName { get; set; }
        public string Description { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }

    }
}
