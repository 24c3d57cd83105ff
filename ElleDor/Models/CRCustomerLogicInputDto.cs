/*
 * Carries the full set of customer fields for create or update, covering contact data, several
 * Guid and int foreign-key fields, assigned sales users and evaluation. It has no validation
 * attributes and declares an output type deriving from view_CRCustomer.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CRCustomerLogicInputDto
    {
        public string CustomerCode { get; set; } 
        public string CustomerName { get; set; } 
        public string Address { get; set; } 
        public string Notes { get; set; } 
        public string Describe { get; set; } 
        public string Email { get; set; } 
        public string PhoneNumbers { get; set; } 
        /// <summary>
        /// The Guid keys are non-nullable, so a key left out of the input binds as Guid.Empty
        /// rather than null.
        /// </summary>
        public Guid FK_StateExchangingId { get; set; } 
        public Guid FK_RegularCareId { get; set; } 
        public Guid FK_StatusId { get; set; } 
        public Guid FK_CustomerSourceId { get; set; } 
        public Guid FK_TypeRFQId { get; set; } 
        public string CreateUser { get; set; } 
        public string ModifyUser { get; set; } 
        public DateTime InquiryDate { get; set; } 
        public string FK_UserSales { get; set; } 
        public string FK_AdminSales { get; set; } 
        public string CustomerWeb { get; set; } 
        public int FK_CountryId { get; set; } 
        public int FK_ContinentId { get; set; } 
        public Guid FK_OrganizationId { get; set; } 
        /// <summary>
        /// IsCustomer is nullable, which gives it three states: true, false, or null when the input
        /// omits it.
        /// </summary>
        public Nullable<bool> IsCustomer { get; set; } 
        public Guid FK_FairId { get; set; } 
        public string Company { get; set; } 
        public string TestProducts { get; set; } 
        public int FK_EvaluateId { get; set; } 
    }

    public partial class CRCustomerLogicOutputDto : view_CRCustomer
    {
    }
}
