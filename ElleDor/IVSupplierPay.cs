/*
 * A serializable header record with no constructor or logic. It holds a Guid key, code and account
 * text, a decimal total plus its text form, currency data, and approval and audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class IVSupplierPay
    {
        public Guid SupplierPayId { get; set; }
        public string SupplierPayCode { get; set; }
        /// <summary>
        /// FK_SupplierDebit is nullable while FK_SupplierId is not, so the latter always holds some
        /// Guid, Guid.Empty until it is assigned.
        /// </summary>
        public Guid? FK_SupplierDebit { get; set; }
        public Guid FK_SupplierId { get; set; }
        public string BookNumber { get; set; }
        public string DebitAccount { get; set; }
        public string CreditAccount { get; set; }
        public string ReasonForPay { get; set; }
        public decimal? TotalPay { get; set; }
        public string TotalPayText { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? ExchangeRate { get; set; }


        public DateTime? PayDate { get; set; }
        public bool? Inactive { get; set; }
        public string Manager { get; set; }
        public string Accountant { get; set; }
        public string Treasurer { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int? Status { get; set; }
    }
}
