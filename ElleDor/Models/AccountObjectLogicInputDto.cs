/*
 * Holds the fields submitted to create or edit an account, checked through DataAnnotations
 * attributes, and declares an output type that derives from view_AccountObject and has an empty
 * body here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class AccountObjectLogicInputDto
    {
        public Guid EmloyeeID { get; set; } 
        /// <summary>
        /// Required rejects only null for a non-nullable int, so an omitted AccountType binds as 0
        /// and still passes validation.
        /// </summary>
        [Required(ErrorMessage = "AccountType Not Empty")]
        public int AccountType { get; set; } 
        [Required(ErrorMessage = "Code Not Empty")]
        public string Code { get; set; } 
        [Required(ErrorMessage = "FullName Not Empty")]
        public string FullName { get; set; } 
        [Required(ErrorMessage = "UserName Not Empty")]
        public string UserName { get; set; } 
        [Required(ErrorMessage = "PassWord Not Empty")]
        public string PassWord { get; set; } 
        public string Phone { get; set; } 
        public string Email { get; set; } 
        [Required(ErrorMessage = "AtCreatedBy Not Empty")]
        public string AtCreatedBy { get; set; } 
        public string AtLastModifiedBy { get; set; } 
        public string Note { get; set; } 
    }

    public partial class AccountObjectLogicOutputDto : view_AccountObject
    {
    }
}
