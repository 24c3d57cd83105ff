/*
 * Input for an organization: short code, short, full and English names, parent organization,
 * address, phone, hotline, fax, email and website, tax code, logo, manager, audit users and row
 * version bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HROrganizationLogicInputDto
    {

        public string ShortCode { get; set; }

        /// <summary>
        /// FK_ParentOrganizationID is nullable, so an organization can have no parent.
        /// </summary>
        public Guid? FK_ParentOrganizationID { get; set; }

        public string ShortName { get; set; }

        public string OrganizationName { get; set; }

        public string Address { get; set; }

        public string TaxCode { get; set; }

        public string Phone { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

        public string OrganizationNameEN { get; set; }

        public string Website { get; set; }

        public string Logo { get; set; }

        public string Manager { get; set; }

        public string Hotline { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

    }
}
