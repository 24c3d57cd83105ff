/*
 * Carries one supplier payment with its number, date, amount, method and note, plus the creator's
 * name and the supplier's name and code; it holds data only.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVPayment
    {
        public System.Guid PaymentId { get; set; }
        public System.Guid FK_SupplierId { get; set; }
        public string PaymentNumber { get; set; }
        public System.DateTime PaymentDate { get; set; }
        /// <summary>
        /// A required decimal that this class does not tie to any invoice.
        /// </summary>
        public decimal Amount { get; set; }
        public string Method { get; set; }
        public string Note { get; set; }
        public System.DateTime CreateDate { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string CRFullName { get; set; }
        public string SupplierName { get; set; }
        public string SupplierCode { get; set; }
    }
}
