/*
 * Holds one factory record as plain auto-properties. FactoryId is a Guid, like
 * view_GLGateway.FK_FactoryId. FK_OrgranizationId is Guid?, so it may be null.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GLFactory
    {
        public Guid FactoryId { get; set; }
        public string FactoryName { get; set; }
        public Guid? FK_OrgranizationId { get; set; }
        public string Location { get; set; }
        public string Note { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// CreateDate is a plain DateTime but MofifyDate is nullable, so a modify time that was
        /// never set reads null.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string MofifyUser { get; set; }
        public DateTime? MofifyDate { get; set; }

        public String CRFullName { get; set; }
        public String MDFullName { get; set; }
        public String ShortName { get; set; }
        public String ShortCode { get; set; }
        public string OrganizationName { get; set; }
    }
}
