/*
 * A serializable order holder keyed by a long ProductionOrderId rather than a Guid. It carries
 * line code and name, date, DataPeriod, a required FK_Stock Guid, optional FK_StockBTP and
 * FK_SemiFinishedItem Guids, planned and actual quantities, cost, status, audit fields and a
 * RowVersion byte array.
 */
using System;

namespace ElleDor
{
    #region [Bang IVProductionOrder]
    [Serializable]
    public class IVProductionOrder
    {
        public long ProductionOrderId { get; set; }
        public string ProductionOrderCode { get; set; }
        public string ProductionLineCode { get; set; }
        public string ProductionLineName { get; set; }
        public DateTime TransactionDate { get; set; }
        public string DataPeriod { get; set; }
        public Guid FK_Stock { get; set; }
        public Guid? FK_StockBTP { get; set; }
        public Guid? FK_SemiFinishedItem { get; set; }
        /// <summary>
        /// PlannedTotalQty is a required int; PlannedSemiQty and ActualSemiQty are nullable
        /// decimals and may be unset.
        /// </summary>
        public int PlannedTotalQty { get; set; }
        public decimal? PlannedSemiQty { get; set; }
        public decimal? ActualSemiQty { get; set; }
        public decimal? MaterialTotalCost { get; set; }
        public int OrderStatus { get; set; }
        public string Note { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public byte[] RowVersion { get; set; }
    }
    #endregion
}
