/*
 * Serializable record of auto-properties with no logic. Quantity is required, while Price,
 * TotalPrice and the references are nullable, and no calculation relates them.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVDGIssueDetail
    {
        public System.Guid DetailId { get; set; }
        public System.Guid FK_IssueId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public string LotNo { get; set; }
        public Nullable<DateTime> ExpiryDate { get; set; }
        public decimal Quantity { get; set; }
        public string UnitName { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        /// <summary>
        /// Nullable long, so a line may carry no FK_GLProductionOrder value at all.
        /// </summary>
        public Nullable<long> FK_GLProductionOrder { get; set; }
        public Nullable<System.Guid> FK_TransactionOutDetailId { get; set; }
        public string Note { get; set; }
        public Nullable<int> LineNumber { get; set; }
    }
}
