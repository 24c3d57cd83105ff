/*
 * Serializable, logic-free holder with the same identity and personal fields as view_HRSignName,
 * plus PositionName and a non-null FK_OrganizationId Guid.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRSignNameCompany
    /// </summary>
    [Serializable]
    public class view_HRSignNameCompany
    {
        public Guid SignId { get; set; }
        public string SigName { get; set; }
        public DateTime? BirthDate { get; set; }
        public string CCCD { get; set; }
        public DateTime? CCCDDate { get; set; }
        public string CCCDAuthority { get; set; }
        public string Contry { get; set; }
        public string Address { get; set; }
        public DateTime CreatDate { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// A plain bool here but bool? in view_HRSignName, so copying from that class needs a
        /// choice for null; e.g. GetValueOrDefault() turns null into false.
        /// </summary>
        public bool Inactive { get; set; }
        public string PositionName { get; set; }
        public Guid FK_OrganizationId { get; set; }
    }
}
