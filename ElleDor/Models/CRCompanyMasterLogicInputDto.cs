using System;

namespace ElleDor.Models
{
    /// <summary>
    /// Input for a company master record; the id is set by CRCompanyMasterLogic.
    /// </summary>
    public partial class CRCompanyMasterLogicInputDto
    {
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
    }
}
