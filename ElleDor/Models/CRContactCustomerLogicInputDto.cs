using System;

namespace ElleDor.Models
{
    /// <summary>
    /// Input for a contact person of a customer; the id and dates are set by CRContactCustomerLogic.
    /// </summary>
    public partial class CRContactCustomerLogicInputDto
    {
        public Nullable<Guid> FK_CustomerId { get; set; } 
        public string ContactName { get; set; } 
        public string ContactPosition { get; set; } 
        public string ContactEmail { get; set; } 
        public string ContactPhoneNumber { get; set; } 
        public string ContactAddress { get; set; } 
        public Nullable<int> FK_CountryId { get; set; } 
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
    }
}
