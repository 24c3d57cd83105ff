/*
 * Represents one contact person of a customer, with position, email, phone, address and country,
 * plus audit fields. It also carries the customer's name, code and company, the country name and a
 * sale nickname for display.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable]
    public class view_CRContactCustomer
    {
        /// <summary>
        /// Empty constructor: ContactCustomerId starts as Guid.Empty and every other property as
        /// null.
        /// </summary>
        public view_CRContactCustomer()
        {
        }
        public System.Guid ContactCustomerId { get; set; }
        /// <summary>
        /// FK_CustomerId and CustomerId are both nullable Guids and FK_CustomerCode is a string
        /// code; nothing here keeps them consistent.
        /// </summary>
        public Nullable<System.Guid> FK_CustomerId { get; set; }
        public string ContactName { get; set; }
        public string ContactPosition { get; set; }
        public string ContactEmail { get; set; }
        public string ContactPhoneNumber { get; set; }
        public string ContactAddress { get; set; }
        public Nullable<int> FK_CountryId { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public Nullable<bool> Inactive { get; set; }
        /// <summary>
        /// new
        /// </summary>
        public string CustomerName { get; set; }
        public string FK_CustomerCode { get; set; }
        public Nullable<System.Guid> CustomerId { get; set; }
        public string CompanyName { get; set; }

        //View
        public string CountryName { get; set; }
        public string SaleNickName { get; set; }
    }
}
