/*
 * Holds one order with a Guid OrderId, an integer OrderCode, name, PIno and extra text. Optional
 * organization, loading port, destination and origin links and audit fields complete it, all as
 * serializable properties.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CROrder
    {
        public Guid OrderId { get; set; }
        /// <summary>
        /// OrderCode is a plain int next to the Guid key; nothing in this class assigns it or
        /// checks that it is unique.
        /// </summary>
        public int OrderCode { get; set; }
        public string OrderName { get; set; }
        public string PIno { get; set; }
        public Nullable<Guid> FK_OrganizationId { get; set; }
        public Nullable<Guid> FK_LoadingPortId { get; set; }
        public Nullable<int> FK_DestinationId { get; set; }
        public Nullable<int> FK_CountryOfOriginId { get; set; }
        public string MoreInformation { get; set; }
        public string CreateUser { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
    }
}
