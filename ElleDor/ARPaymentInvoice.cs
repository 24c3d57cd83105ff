/*
 * Serializable row pairing a payment Guid and an invoice Guid with a decimal AmountPaid; nothing
 * here limits that amount.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class ARPaymentInvoice
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_ARPaymentId { get; set; }
        public System.Guid FK_ARInvoiceId { get; set; }
        public decimal AmountPaid { get; set; }
    }
}
