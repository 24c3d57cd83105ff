/*
 * Assigns a sale user to a customer with a status and an evaluation, with four fields marked
 * Required, and declares an output type deriving from view_CRCustomerSale.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CRCustomerSaleLogicInputDto
    {
        [Required(ErrorMessage = "FK_CustomerId Not Empty")]
        public Guid FK_CustomerId { get; set; } 
        [Required(ErrorMessage = "FK_Sale Not Empty")]
        public string FK_Sale { get; set; } 
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; } 
        /// <summary>
        /// CreateDate comes from the input rather than being set here, and because it is a
        /// non-nullable DateTime an omitted value is DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage = "CreateDate Not Empty")]
        public DateTime CreateDate { get; set; } 
        public int FK_CustomerStatus { get; set; } 
        public int FK_Evaluated { get; set; } 
    }

    public partial class CRCustomerSaleLogicOutputDto : view_CRCustomerSale
    {
    }
}
