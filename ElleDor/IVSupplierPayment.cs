/*
 * A serializable record of one dated amount with no logic. PaymentDate is non-nullable, so it
 * holds DateTime.MinValue until set, and PaymentAmount likewise starts at 0.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class IVSupplierPayment
    {
        public IVSupplierPayment()
        {
        }

        public Guid PaymentID { get; set; }
        public Guid FK_SupplierDebtID { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal PaymentAmount { get; set; }
        public string PaymentMethod { get; set; }
        public string ReferenceNo { get; set; }
        public string Notes { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
    }
}
