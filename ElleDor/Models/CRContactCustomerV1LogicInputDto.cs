using System;

namespace ElleDor.Models
{
    /// <summary>
    /// Input for a contact person in CRContactCustomerV1Logic, which takes no customer id.
    /// </summary>
    public partial class CRContactCustomerV1LogicInputDto
    {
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
