/*
 * Serializable, logic-free holder pairing two non-null Guids, FK_OrganizationId and FK_SignNameId,
 * with PositionName and Inactive. It also carries organization text, the personal fields also
 * found on view_HRSignName, and Email and Fax.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRSignNameOrganization
    /// </summary>
    [Serializable]
    public class view_HRSignNameOrganization
    {
        /// <summary>
        /// Both Guid keys are non-nullable and read Guid.Empty when unset, so a check for a missing
        /// key must compare against Guid.Empty, not null.
        /// </summary>
        public Guid FK_OrganizationId { get; set; }
        public Guid FK_SignNameId { get; set; }
        public string PositionName { get; set; }
        public bool Inactive { get; set; }
        public string OrganizationName { get; set; }
        public string SigName { get; set; }
        public string Address { get; set; }
        public string CCCD { get; set; }
        public string CCCDAuthority { get; set; }
        public DateTime? BirthDate { get; set; }
        public DateTime? CCCDDate { get; set; }
        public string Contry { get; set; }
        public string ShortCode { get; set; }
        public string ShortName { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
    }
}
