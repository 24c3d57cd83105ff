/*
 * Holds one proforma header with PIno, ProformaCode, extra text, an optional delivery date, audit
 * fields and a plain Inactive flag. Optional organization, destination, origin, status, loading
 * port and type links complete it.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRProforma
    {
        public Guid ProformaId { get; set; }
        public string PIno { get; set; }
        public Nullable<Guid> FK_OrganizationId { get; set; }
        public Nullable<int> FK_DestinationId { get; set; }
        public Nullable<int> FK_CountryOfOriginId { get; set; }
        public string MoreInformation { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public string ProformaCode { get; set; }
        public Nullable<DateTime> DeliveryDate { get; set; }
        public Nullable<int> FK_StatusId { get; set; }
        /// <summary>
        /// This FK_LoadingPortId is a nullable int, while CROrder's property of the same name is a
        /// nullable Guid, so values cannot be copied between the two types directly.
        /// </summary>
        public Nullable<int> FK_LoadingPortId { get; set; }
        public Nullable<Guid> FK_ProformaTypeId { get; set; }
    }
}
