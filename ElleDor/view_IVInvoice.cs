/*
 * Carries one supplier invoice header with its amounts, currency, payment state, payment and debit
 * notes, and the supplier's name and code. Every figure is a stored field, so totals arrive
 * already worked out; the class computes nothing.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVInvoice
    {
        public System.Guid APInvoiceId { get; set; }
        public System.Guid FK_SupplierId { get; set; }
        public string InvoiceNumber { get; set; }
        public System.DateTime InvoiceDate { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        /// <summary>
        /// InvoiceType and Status are plain ints whose values are not defined in this class.
        /// TransactionStatusText is a separate stored string.
        /// </summary>
        public int InvoiceType { get; set; }
        public string CurrencyCode { get; set; }
        public Nullable<decimal> ExchangeRate { get; set; }
        /// <summary>
        /// SubTotal, VATAmount and TotalAmount are independent non-nullable decimals; nothing here
        /// enforces that the total equals the subtotal plus VAT.
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal VATAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public Nullable<bool> LinkedReceipt { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
        public string CreatedUser { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedUser { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        /// <summary>
        /// PaidAmount and RemainingAmount are nullable and stored apart from TotalAmount, so no
        /// relation between the three is kept here.
        /// </summary>
        public Nullable<decimal> PaidAmount { get; set; }
        public Nullable<decimal> RemainingAmount { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string SupplierName { get; set; }
        public string SupplierCode { get; set; }
        /// <summary>
        /// Stored beside TotalAmount and ExchangeRate, but no conversion between these amounts
        /// happens in this class.
        /// </summary>
        public Nullable<decimal> TotalAmountNT { get; set; }
        public string TransactionStatusText { get; set; }
        public string MethodPay { get; set; }
        public string NotePay { get; set; }
        public string NoteDebit { get; set; }

    }
}
