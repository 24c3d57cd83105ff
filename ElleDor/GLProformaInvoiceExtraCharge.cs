/*
 * Serializable extra-charge line of a proforma invoice, ordered by Stt. Its required Amount is
 * stored as given and is not computed from the optional Quantity and Price.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProformaInvoiceExtraCharge
    {
        public Guid Id { get; set; }
        public Guid FK_PI { get; set; }
        public int Stt { get; set; }
        public string ChargeType { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public int? Quantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? DepositPercent { get; set; }
        public decimal? DepositAmount { get; set; }
    }
}
