/*
 * Serializable payment record holding a Guid key, a customer Guid, an amount, currency, method and
 * audit fields. ARPaymentInvoice has a field, FK_ARPaymentId, of the same Guid type as this
 * ARPaymentId.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class ARPayment
    {
        public System.Guid ARPaymentId { get; set; }
        public System.Guid FK_CustomerId { get; set; }
        public string PaymentNumber { get; set; }
        public System.DateTime PaymentDate { get; set; }
        public decimal Amount { get; set; }
        public Nullable<decimal> AmountNT { get; set; }
        public string CurrencyCode { get; set; }
        public Nullable<decimal> ExchangeRate { get; set; }
        public string Method { get; set; }
        public string BankAccount { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// CreateDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue,
        /// while ModifyDate stays null until it is assigned.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
    }
}
