/*
 * Holds a payment header and its detail lines as one input object. Each detail carries amount
 * pairs (a plain value and an NT value) plus its own currency code and exchange rate. Required
 * appears only on Guid members here, so none of those checks can fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// IVSupplierPayLogicInputDto
    /// </summary>
    public class childIVSupplierPayLogicInputDto
    {
        /// <summary>
        /// Required on a non-nullable Guid always passes; an omitted id arrives as Guid.Empty.
        /// </summary>
        [Required(ErrorMessage = "DetailId Not Empty")]
        public Guid DetailId { get; set; }
        [Required(ErrorMessage = "FK_SupplierPayId Not Empty")]
        public Guid FK_SupplierPayId { get; set; }
        [Required(ErrorMessage = "FK_SupplierDebitId Not Empty")]
        public Guid FK_SupplierDebitId { get; set; }
        /// <summary>
        /// No attribute constrains these amounts, so 0 and negative values pass validation
        /// unchanged.
        /// </summary>
        public decimal NeedToPay { get; set; }
        public decimal NeedToPayNT { get; set; }
        public decimal Pay { get; set; }
        public decimal PayNT { get; set; }
        public string CurrencyCode { get; set; }
        public decimal ExchangeRate { get; set; }
        public string Note { get; set; }
    }
    public class IVSupplierPayLogicInputDto
    {
        [Required(ErrorMessage = "SupplierPayId Not Empty")]
        public Guid SupplierPayId { get; set; }
        public string SupplierPayCode { get; set; }
        /// <summary>
        /// Unlike FK_SupplierId below, this link carries no Required, though both fall back to
        /// Guid.Empty when omitted.
        /// </summary>
        public Guid FK_SupplierDebit { get; set; }
        [Required(ErrorMessage = "FK_SupplierId Not Empty")]
        public Guid FK_SupplierId { get; set; }
        public string BookNumber { get; set; }
        public string DebitAccount { get; set; }
        public string CreditAccount { get; set; }
        public string ReasonForPay { get; set; }
        public decimal TotalPay { get; set; }
        public string TotalPayText { get; set; }
        public string CurrencyCode { get; set; }
        public decimal ExchangeRate { get; set; }
        public DateTime PayDate { get; set; }
        /// <summary>
        /// Defaults to false when omitted, so a record is active unless the caller sets this
        /// explicitly.
        /// </summary>
        public bool Inactive { get; set; }
        public string Manager { get; set; }
        public string Accountant { get; set; }
        public string Treasurer { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// Defaults to 0 when omitted; no range is enforced here.
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Starts as an empty list, so a payment without lines still has an iterable collection.
        /// </summary>
        public List<childIVSupplierPayLogicInputDto> lsIVSupplierPayDetail { get; set; } =
        new List<childIVSupplierPayLogicInputDto>();
    }
}
