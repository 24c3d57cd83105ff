/*
 * Carries one supplier record with contact, tax, bank and payment-term details, plus audit users,
 * dates and display names; it holds data only and runs no checks.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVInventorySupplier
    {
        public System.Guid SupplierId { get; set; }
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
        /// Inactive is a nullable bool, so it can be null as well as true or false; code testing it
        /// must decide how null counts.
        /// </summary>
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        /// <summary>
        /// A plain bool on each row; nothing here stops several suppliers from all having IsDefault
        /// set.
        /// </summary>
        public bool IsDefault { get; set; }
        public string BankName { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
