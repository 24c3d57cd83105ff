/*
 * A serializable record that links one Guid key to another, with an optional Guid, a nullable
 * amount and audit text. It holds no logic.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class IVSupplierDebitLedger
    {
        public IVSupplierDebitLedger()
        {
        }
        public Guid DebitLedgerId { get; set; }
        public Guid FK_SupplierDebitId { get; set; }
        public Guid? FK_SupplierPayDetailID { get; set; }
        public decimal? PayAmount { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ActionType { get; set; }
    }
}
