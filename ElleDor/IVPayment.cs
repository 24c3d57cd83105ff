/*
 * A serializable payment-header holder with a Guid key, a required supplier Guid, number, date,
 * Amount, Method and Note, plus audit fields.
 */
using System;

namespace ElleDor
{
    #region [Bang IVPayment]
    [Serializable]
    public class IVPayment
    {
        public Guid PaymentId { get; set; }
        public Guid FK_SupplierId { get; set; }
        public string PaymentNumber { get; set; }
        public DateTime PaymentDate { get; set; }
        /// <summary>
        /// Amount is a non-nullable decimal, so a value that was never set reads as 0.
        /// </summary>
        public decimal Amount { get; set; }
        public string Method { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
    #endregion
}
