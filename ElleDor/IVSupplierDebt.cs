/*
 * A serializable record with no logic: a Guid key, an invoice number, dates, currency text, status
 * text and audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class IVSupplierDebt
    {
        public IVSupplierDebt()
        {
        }

        public Guid DebtID { get; set; }
        public Guid FK_SupplierID { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// TotalAmount defaults to 0 and cannot be null. PaidAmount is nullable, so an unset amount
        /// stays distinguishable from a recorded 0.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal? PaidAmount { get; set; }
        public string Currency { get; set; }
        public string PaymentStatus { get; set; }
        public string Notes { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }
    }
}
