/*
 * Shapes an invoice for input and output as a header plus item lines. The input header names the
 * supplier, invoice number, dates, type, currency and exchange rate, totals, status and payment
 * notes, and holds childIVInvoiceLogicInputDto items. The output extends view_IVInvoice and
 * view_IVInvoiceItem and adds the same kind of item list. Each item refers back to its header
 * through FK_IVInvoiceId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVInvoice
    public class childIVInvoiceLogicInputDto
    {
        public Guid APInvoiceItemId { get; set; }
        public Guid FK_IVInvoiceId { get; set; }
        /// <summary>
        /// Both item references are nullable, so a line can name an inventory item, a vendor item,
        /// both or neither; no code here enforces a choice.
        /// </summary>
        public Guid? FK_InventoryItemId { get; set; }
        public Guid? FK_IVVendorItemId { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal UnitPriceNT { get; set; }
        /// <summary>
        /// VATRate and VATAmount are nullable on lines but the header VATAmount is not, so an
        /// omitted line value stays null while an omitted header value becomes 0.
        /// </summary>
        public decimal? VATRate { get; set; }
        public decimal? VATAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalAmountNT { get; set; }
        public string Note { get; set; }
        public string VendorItemName { get; set; }
    }
    public class IVInvoiceLogicInputDto
    {
        [Required(ErrorMessage="FK_SupplierId Not Empty")]
        public Guid FK_SupplierId { get; set; }
        [Required(ErrorMessage="InvoiceNumber Not Empty")]
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// A DateTime is never null, so an omitted date passes Required as DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage="InvoiceDate Not Empty")]
        public DateTime InvoiceDate { get; set; }
        public DateTime DueDate { get; set; }
        [Required(ErrorMessage="InvoiceType Not Empty")]
        public int InvoiceType { get; set; }
        public string CurrencyCode { get; set; }
        public decimal ExchangeRate { get; set; }
        [Required(ErrorMessage="SubTotal Not Empty")]
        public decimal SubTotal { get; set; }
        [Required(ErrorMessage="VATAmount Not Empty")]
        public decimal VATAmount { get; set; }
        [Required(ErrorMessage="TotalAmount Not Empty")]
        public decimal TotalAmount { get; set; }
        public bool LinkedReceipt { get; set; }
        public string Description { get; set; }
        [Required(ErrorMessage="Status Not Empty")]
        public int Status { get; set; }
        public string CreatedUser { get; set; }
        public string ModifiedUser { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal RemainingAmount { get; set; }
        public decimal TotalAmountNT { get; set; }
        public string MethodPay { get; set; }
        public string NotePay { get; set; }
        public string NoteDebit { get; set; }
        #region child
        /// <summary>
        /// Each new instance starts this as an empty list.
        /// </summary>
        public List<childIVInvoiceLogicInputDto> lsIVInvoiceItem { get; set; } = new List<childIVInvoiceLogicInputDto>();
        #endregion
    }
    public class IVInvoiceLogicOutputDto : view_IVInvoice
    {
        #region child
        public List<childIVInvoiceLogicOutputDto> lsIVInvoiceItem { get; set; } = new List<childIVInvoiceLogicOutputDto>();
        #endregion
        public IVInvoiceLogicOutputDto()
        {
        }
    }
    public class childIVInvoiceLogicOutputDto : view_IVInvoiceItem
    {
        public childIVInvoiceLogicOutputDto()
        {
        }
    }
    #endregion
}
