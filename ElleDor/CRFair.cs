/*
 * Describes one fair with code, name, links, optional country, notes, optional start and end
 * dates, a nullable Inactive flag and audit fields. An optional FK_FairCatalogId Guid matches the
 * key type of CRFairCatalog.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRFair
    {
        public Guid FairId { get; set; }
        public string FairCode { get; set; }
        public string FairName { get; set; }
        public string Links { get; set; }
        public Nullable<int> FK_CountryId { get; set; }
        public string Notes { get; set; }
        public Nullable<DateTime> StartDate { get; set; }
        public Nullable<DateTime> EndDate { get; set; }
        /// <summary>
        /// Inactive is nullable here, unlike the plain bool in CRDestination, so readers have a
        /// null case to handle.
        /// </summary>
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public Nullable<Guid> FK_FairCatalogId { get; set; }
    }
}
