/*
 * Carries one production batch: number and type, the stocks taken from and received into, period
 * and status, cost and quantity totals, product and lot codes, expiry and target quantity. It also
 * tracks separate posting state for the out and in sides, declared quantities and notes, and
 * joined stock names and aggregates. It has no behavior.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVProductionBatch
    {
        public System.Guid BatchId { get; set; }
        public string BatchNo { get; set; }
        /// <summary>
        /// BatchType and BatchStatus are ints whose values are not defined in this class.
        /// </summary>
        public int BatchType { get; set; }
        public System.Guid FK_StockIdOut { get; set; }
        public System.Guid FK_StockIdIn { get; set; }
        public Nullable<System.DateTime> TransactionDate { get; set; }
        public string DataPeriod { get; set; }
        public string Note { get; set; }
        public int BatchStatus { get; set; }
        public Nullable<decimal> TotalOutCost { get; set; }
        public Nullable<decimal> TotalInQty { get; set; }
        public Nullable<int> AssemblyCount { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }

        /// <summary>
        /// A stored flag, not worked out from the quantities in this class.
        /// </summary>
        public bool IsOverrun { get; set; }
        public Nullable<decimal> TotalNetWeight { get; set; }
        public string ProductCode { get; set; }
        public string LotCode { get; set; }
        public Nullable<DateTime> ExpiredDate { get; set; }
        public Nullable<int> TotalTargetQuantity { get; set; }
        /// <summary>
        /// OutStatus and InStatus are bytes, each paired with its own posted-by user and date, so
        /// the out side and the in side are tracked apart.
        /// </summary>
        public byte OutStatus { get; set; }
        public byte InStatus { get; set; }
        public string OutPostedBy { get; set; }
        public Nullable<DateTime> OutPostedDate { get; set; }
        public string InPostedBy { get; set; }
        public Nullable<DateTime> InPostedDate { get; set; }
        /// <summary>
        /// The declared quantities sit beside the stored TotalOutCost and TotalInQty and the joined
        /// sums, but nothing here compares them.
        /// </summary>
        public Nullable<decimal> DeclaredOutQty { get; set; }
        public Nullable<decimal> DeclaredInQty { get; set; }
        public string DeclaredOutNote { get; set; }
        public string DeclaredInNote { get; set; }

        // ── Joined ──
        public string StockNameOut { get; set; }
        public string StockNameIn { get; set; }
        /// <summary>
        /// ActualCount and CompletedCount are non-nullable ints beside the nullable AssemblyCount;
        /// this class does not relate them.
        /// </summary>
        public int ActualCount { get; set; }
        public int CompletedCount { get; set; }
        public decimal SumOutCost { get; set; }
        public decimal SumInQty { get; set; }
    }
}
