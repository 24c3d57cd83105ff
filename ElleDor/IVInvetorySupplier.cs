/*
 * A serializable bag of auto-properties with no logic of its own. It holds a Guid key, free-text
 * contact, tax, bank and payment-term strings, audit user and date fields, and two flags, and
 * callers set and read every value directly.
 */
using System;

namespace ElleDor
{
    #region [Bang IVInvetorySupplier]
    [Serializable]
    public class IVInvetorySupplier
    {
        public Guid SupplierId { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public string ContactName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string TaxCode { get; set; }
        public string BankAccount { get; set; }
        public string PaymentTerms { get; set; }
        /// <summary>
        /// Inactive is nullable, unlike IsDefault, so null is a third state that callers must treat
        /// apart from false.
        /// </summary>
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool IsDefault { get; set; }

    }
    #endregion
}
