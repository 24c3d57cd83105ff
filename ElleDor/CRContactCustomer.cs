/*
 * Serializable contact person record with a name, position, email, phone, address and country,
 * plus audit fields and an Inactive flag.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRContactCustomer
    {
        public System.Guid ContactCustomerId { get; set; }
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
        /// The record holds both a nullable Guid FK_CustomerId and a string FK_CustomerCode; either
        /// or both may be set, and nothing here checks that they agree.
        /// </summary>
        public string FK_CustomerCode { get; set; }
    }
}
