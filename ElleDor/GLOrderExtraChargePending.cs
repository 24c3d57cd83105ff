using System;

namespace ElleDor
{
    /// <summary>
    /// Pending copy of an extra charge inside an order revision; OriginalId is null for a new charge.
    /// </summary>
    [Serializable]
    public class GLOrderExtraChargePending
    {
        public System.Guid PendingId { get; set; }
        public System.Guid FK_Revision { get; set; }
        public string PendingState { get; set; }
        public Nullable<System.Guid> OriginalId { get; set; }
        public System.Guid Id { get; set; }
        public System.Guid FK_PI { get; set; }
        public Nullable<int> Stt { get; set; }
        public string ChargeType { get; set; }
        public string Description { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<int> Quantity { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> DepositAmount { get; set; }
        public Nullable<decimal> DepositPercent { get; set; }
    }
}
