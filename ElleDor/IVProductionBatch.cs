/*
 * A serializable batch holder made only of auto-properties. It names an out stock and an in stock
 * by required Guids and carries batch number, type and status, period, cost and quantity totals,
 * and product and lot codes. It also has an out side and an in side, and each side has its own
 * status byte, posting user and date, and declared quantity and note. Nothing here links the two
 * sides or checks the totals.
 */
using System;

namespace ElleDor
{
    #region [Bang IVProductionBatch]
    [Serializable]
    public class IVProductionBatch
    {
        public Guid BatchId { get; set; }
        public string BatchNo { get; set; }
        public int BatchType { get; set; }
        /// <summary>
        /// Both stock Guids are non-nullable, so one that was never set is Guid.Empty.
        /// </summary>
        public Guid FK_StockIdOut { get; set; }
        public Guid FK_StockIdIn { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string DataPeriod { get; set; }
        public string Note { get; set; }
        public int BatchStatus { get; set; }
        public decimal? TotalOutCost { get; set; }
        public decimal? TotalInQty { get; set; }
        public int? AssemblyCount { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public bool IsOverrun { get; set; }
        public decimal? TotalNetWeight { get; set; }
        public string ProductCode { get; set; }
        public string LotCode { get; set; }
        public DateTime? ExpiredDate { get; set; }
        public int? TotalTargetQuantity { get; set; }
        public byte OutStatus { get; set; }
        public byte InStatus { get; set; }
        public string OutPostedBy { get; set; }
        public DateTime? OutPostedDate { get; set; }
        public string InPostedBy { get; set; }
        public DateTime? InPostedDate { get; set; }
        public decimal? DeclaredOutQty { get; set; }
        public decimal? DeclaredInQty { get; set; }
        public string DeclaredOutNote { get; set; }
        public string DeclaredInNote { get; set; }
    }
    #endregion
}
