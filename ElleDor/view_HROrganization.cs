/*
 * Serializable record for an organization, with codes, OrganizationName and OrganizationNameEN,
 * contact details, tax code, logo, manager, a parent link with the parent's name, and audit
 * fields.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HROrganization
    /// </summary>
    [Serializable]
    public class view_HROrganization
    {
        /// <summary>
        /// OrganizationID is Guid? here, so an instance can carry no id at all;
        /// FK_ParentOrganizationID is also nullable.
        /// </summary>
        public Guid? OrganizationID { get; set; }
        public string ShortCode { get; set; }
        public string ShortName { get; set; }
        public Guid? FK_ParentOrganizationID { get; set; }
        public string OrganizationName { get; set; }
        public string Address { get; set; }
        public string TaxCode { get; set; }
        public string Phone { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        /// <summary>
        /// Inactive is a plain bool and is false by default.
        /// </summary>
        public bool Inactive { get; set; }
        public Byte[] RowVersion { get; set; }
        public string OrganizationNameEN { get; set; }
        public string Website { get; set; }
        public string Logo { get; set; }
        public string Manager { get; set; }
        public string ParrentName { get; set; }
        public string FullName { get; set; }
        public string ModifyUserFullName { get; set; }
        public string Fax { get; set; }
        public string Hotline { get; set; }
        public string Email { get; set; }
    }
}
