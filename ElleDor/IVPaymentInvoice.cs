/*
 * A serializable join row that pairs an FK_PaymentId with an FK_APInvoiceId and records the
 * AmountPaid for that pair.
 */
using System;

namespace ElleDor
{
    #region [Bang IVPaymentInvoice]
    [Serializable]
    public class IVPaymentInvoice
    {
        public Guid Id { get; set; }
        public Guid FK_PaymentId { get; set; }
        public Guid FK_APInvoiceId { get; set; }
        public decimal AmountPaid { get; set; }
    }
    #endregion
}
