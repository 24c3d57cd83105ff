/*
 * Serializable invoice record holding a Guid key, a customer Guid, invoice and due dates, currency
 * and rate, money totals, a status and audit fields. It carries no logic, so any consistency
 * between its amounts depends on the code that fills it.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class ARInvoice
    {
        public System.Guid ARInvoiceId { get; set; }
        public System.Guid FK_CustomerId { get; set; }
        public System.Nullable<System.Guid> FK_GLOrder { get; set; }
        public string InvoiceNumber { get; set; }
        public System.DateTime InvoiceDate { get; set; }
        public System.Nullable<System.DateTime> DueDate { get; set; }
        public int InvoiceType { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// This and the other nullable decimals can hold no value, which is distinct from zero, so
        /// readers must handle null before doing arithmetic.
        /// </summary>
        public Nullable<decimal> ExchangeRate { get; set; }
        public decimal SubTotal { get; set; }
        public decimal VATAmount { get; set; }
        /// <summary>
        /// SubTotal, VATAmount and TotalAmount are set independently, and nothing here keeps
        /// TotalAmount equal to SubTotal plus VATAmount.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public Nullable<decimal> TotalAmountNT { get; set; }
        public Nullable<decimal> PaidAmount { get; set; }
        public Nullable<decimal> RemainingAmount { get; set; }
        public Nullable<System.Guid> FK_StockTransactionOutId { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
        public string CreatedUser { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedUser { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}
