/*
 * A serializable record with no logic, keyed by a Guid and holding an invoice number, dates,
 * amounts, status values and audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable()]

    public class IVSupplierDebit
    {
        public IVSupplierDebit()
        {
        }

        public Guid DebitID { get; set; }
        public Guid FK_SupplierID { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// TotalAmount is non-nullable and starts at 0, while PaidAmount and ExtraAmount may be
        /// null. Nothing here derives a balance, so a reader must treat null as unset rather than
        /// as zero.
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

        public int? DebitStatus { get; set; }
        public Nullable<decimal> ExtraAmount { get; set; }
    }
}
