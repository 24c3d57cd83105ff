/*
 * Describes one company with email, address, city, country, score, owner, phone and website, plus
 * customer, country and owner names for display.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable]
    public class view_CRCompanyMaster
    {
        /// <summary>
        /// Empty constructor: CompanyMasterId starts as Guid.Empty and every other property as
        /// null.
        /// </summary>
        public view_CRCompanyMaster()
        {
        }
        public System.Guid CompanyMasterId { get; set; }
        /// <summary>
        /// Nullable, so a company need not be linked to customer data.
        /// </summary>
        public Nullable<System.Guid> FK_CustomerDataId { get; set; }
        public string CompanyName { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyAddress1 { get; set; }
        public string CompanyAddress2 { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public Nullable<int> FK_CountryId { get; set; }
        public Nullable<int> Score { get; set; }
        public string CompanyOwner { get; set; }
        public string Phone { get; set; }
        public string Website { get; set; }

        // view
        public string CustomerName { get; set; }
        public string CountryName { get; set; }
        public string CompanyOwnerName { get; set; }
    }
}
