/*
 * Defines the input shape for one email entry of a supplier, keyed by ID and tied to its supplier
 * by FK_SupplierId; the Required marks on these Guids never fail, since a Guid is never null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVInventorySupplierEmail
    public class IVInventorySupplierEmailLogicInputDto
    {
        [Required(ErrorMessage="ID Not Empty")]
        public Guid ID { get; set; }
        [Required(ErrorMessage="FK_SupplierId Not Empty")]
        public Guid FK_SupplierId { get; set; }
        public string Email { get; set; }
        public string MailType { get; set; }
        public string Note { get; set; }
    }
    #endregion
}
