/*
 * Describes one factory, keyed by a Guid, with an optional organization link and creation and
 * modification stamps.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Factory, optionally tied to an organization.
    /// </summary>
    [Serializable]
    public class GLFactory
    {
        public System.Guid FactoryId { get; set; }
        public string FactoryName { get; set; }
        /// <summary>
        /// Nullable, so a factory may have no organization.
        /// </summary>
        public Nullable<System.Guid> FK_OrgranizationId { get; set; }
        public string Location { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// A nullable flag: null, false and true are three distinct states.
        /// </summary>
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string MofifyUser { get; set; }
        public Nullable<System.DateTime> MofifyDate { get; set; }
    }
}
