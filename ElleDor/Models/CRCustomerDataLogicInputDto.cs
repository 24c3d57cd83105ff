/*
 * Gathers the fields of a customer data record for create or update, covering contact and company
 * details, source, assigned sale, country, status and social identity; DataAnnotations mark five
 * fields required, and an output type deriving from view_CRCustomerData is declared.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CRCustomerDataLogicInputDto
    {
        public string CustomerDataCode { get; set; } 
        public string CustomerCode { get; set; } 
        public string CustomerName { get; set; } 
        public string CustomerAddress { get; set; } 
        public string Phone { get; set; } 
        public string Email { get; set; } 
        public string Note { get; set; } 
        [Required(ErrorMessage = "IsCustomer Not Empty")]
        public bool IsCustomer { get; set; } 
        public string CompanyName { get; set; } 
        public string CompanyTaxCode { get; set; } 
        public string CompanyAddress { get; set; } 
        /// <summary>
        /// Of the required fields only CreateUser is a reference type, so the bool, Guid and int
        /// ones cannot be rejected and arrive as false, Guid.Empty or 0 when omitted.
        /// </summary>
        [Required(ErrorMessage = "FK_CustomerDataSource Not Empty")]
        public Guid FK_CustomerDataSource { get; set; } 
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
        public string FK_Sale { get; set; } 
        public int FK_CustomerContry { get; set; } 
        public string FK_SaleContry { get; set; } 
        public int ContactCount { get; set; } 
        [Required(ErrorMessage = "FK_CustomerStatus Not Empty")]
        public int FK_CustomerStatus { get; set; } 
        public int FK_EvaluateId { get; set; } 
        [Required(ErrorMessage = "FK_SocialType Not Empty")]
        public int FK_SocialType { get; set; } 
        public string SocialId { get; set; } 
        public int FK_ApiProvider { get; set; } 
        public string MarketCountry { get; set; } 
        public string CompanyGroup { get; set; } 
        /// <summary>
        /// DataType is nullable, so unlike the other int fields it can tell an omitted value, which
        /// is null, from an explicit 0.
        /// </summary>
        public Nullable<int> DataType { get; set; } 
    }

    public partial class CRCustomerDataLogicOutputDto : view_CRCustomerData
    {
    }
}
