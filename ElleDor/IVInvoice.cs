/*
 * A serializable invoice-header holder made only of auto-properties: a Guid key, a required
 * FK_SupplierId Guid, number, dates, type and status ints, currency and amount figures, and
 * payment notes. Nothing here computes or checks the amounts, so whoever fills the object must
 * keep any relation among them.
 */
using System;

namespace ElleDor
{
    #region [Bang IVInvoice]
    [Serializable]
    public class IVInvoice
    {
        public Guid APInvoiceId { get; set; }
        public Guid FK_SupplierId { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// DueDate is nullable but InvoiceDate is not, so an InvoiceDate that was never set reads
        /// as DateTime.MinValue.
        /// </summary>
        public DateTime? DueDate { get; set; }
        public int InvoiceType { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? ExchangeRate { get; set; }
        public decimal SubTotal { get; set; }
        public decimal VATAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public bool? LinkedReceipt { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
        public string CreatedUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public decimal? PaidAmount { get; set; }
        public decimal? RemainingAmount { get; set; }
        public decimal? TotalAmountNT { get; set; }
        public string MethodPay { get; set; }
        public string NotePay { get; set; }
        public string NoteDebit { get; set; }
    }
    #endregion
}
