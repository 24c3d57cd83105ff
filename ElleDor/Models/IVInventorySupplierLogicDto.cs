/*
 * Defines input and output shapes for a supplier. The input carries codes, contact, tax and bank
 * details, an IsDefault flag and a list of IVInventorySupplierEmailLogicInputDto entries. The
 * output reuses view_IVInventorySupplier unchanged.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVInventorySupplier
    public class IVInventorySupplierLogicInputDto
    {
        [Required(ErrorMessage="SupplierCode Not Empty")]
        public string SupplierCode { get; set; }
        [Required(ErrorMessage="SupplierName Not Empty")]
        public string SupplierName { get; set; }
        public string ContactName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string TaxCode { get; set; }
        public string BankName { get; set; }
        public string BankAccount { get; set; }
        public string PaymentTerms { get; set; }
        [Required(ErrorMessage="CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        /// <summary>
        /// A bool is never null, so Required here passes for both true and false, including an
        /// omitted value.
        /// </summary>
        [Required(ErrorMessage="IsDefault Not Empty")]
        public bool IsDefault { get; set; }
        #region child
        /// <summary>
        /// This is a public field, not a property, and each instance starts it as an empty list.
        /// </summary>
        public List<IVInventorySupplierEmailLogicInputDto> lsIVInventorySupplierEmail = new List<IVInventorySupplierEmailLogicInputDto>();
        #endregion
    }
    public class IVInventorySupplierLogicOutputDto : view_IVInventorySupplier
    {
        public IVInventorySupplierLogicOutputDto()
        {
        }
    }
    #endregion
}
