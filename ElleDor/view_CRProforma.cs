/*
 * Holds one proforma header in serializable form: a Guid key, PIno and ProformaCode, nullable keys
 * for organization, destination, country of origin, status, loading port and proforma type, a
 * delivery date, extra information, an Inactive flag and audit data, then display names for those
 * keys. view_CRProformaDetail carries a nullable Guid FK_CRProformaId of the same type as
 * ProformaId.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRProforma
    {
        public System.Guid ProformaId { get; set; }
        public string PIno { get; set; }
        public Nullable<System.Guid> FK_OrganizationId { get; set; }
        public Nullable<int> FK_DestinationId { get; set; }
        public Nullable<int> FK_CountryOfOriginId { get; set; }
        public string MoreInformation { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public string ProformaCode { get; set; }
        public Nullable<System.DateTime> DeliveryDate { get; set; }
        public Nullable<int> FK_StatusId { get; set; }
        public Nullable<int> FK_LoadingPortId { get; set; }

        public string OrganizationName { get; set; }

        public string Destination { get; set; }

        public string CountryOrOrigin { get; set; }
        public string LoadingPortName { get; set; }

        public string ProformaStatusName { get; set; }
        /// <summary>
        /// ProformaTypeId is a nullable Guid while the other lookup keys are nullable ints, so code
        /// reading them must match each type.
        /// </summary>
        public Nullable<System.Guid> ProformaTypeId { get; set; }
        public string ProformaTypeName { get; set; }
    }
}
