/*
 * Serializable holder for one extra-charge row, tied to its parent by FK_PI; it computes nothing.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Extra charge line of a proforma invoice (FK_PI).
    /// </summary>
    [Serializable]
    public class GLOrderExtraCharge
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_PI { get; set; }
        public Nullable<int> Stt { get; set; }
        public string ChargeType { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Amount is stored, not derived: setting Quantity 3 and Price 10 leaves Amount as it was
        /// unless the caller also sets it to 30.
        /// </summary>
        public Nullable<decimal> Amount { get; set; }
        public Nullable<int> Quantity { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> DepositAmount { get; set; }
        public Nullable<decimal> DepositPercent { get; set; }
    }
}
