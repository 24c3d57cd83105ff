/*
 * Serializable catalog entry keyed by the Guid FairCatalogId, with code, name, a nullable Inactive
 * flag and nullable audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRFairCatalog
    {
        public Guid FairCatalogId { get; set; }
        public string FairCatalogCode { get; set; }
        public string FairCatalogName { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
    }
}
