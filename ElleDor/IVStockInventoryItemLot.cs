/*
 * A serializable lot-level row with required stock and item Guids and a Lot string with LotDate.
 * Its Init, In and Out quantities and amounts are all nullable, and it also holds status, RefId,
 * period fields, RowVersion, a supplier Guid, InvoiceQuantity, TransactionDate and PiNumber.
 */
using System;

namespace ElleDor
{
    #region [Bang IVStockInventoryItemLot]
    [Serializable]
    public class IVStockInventoryItemLot
    {
        public Guid StockInventoryLotId { get; set; }
        public Guid FK_StockId { get; set; }
        public Guid FK_InventoryItemId { get; set; }
        public string Lot { get; set; }
        public DateTime? LotDate { get; set; }
        /// <summary>
        /// Unlike the quantities on IVStockInventoryItem, these are nullable, so code that sums
        /// across both types must treat null separately from zero.
        /// </summary>
        public decimal? InitQuantity { get; set; }
        public decimal? InQuantity { get; set; }
        public decimal? OutQuantity { get; set; }
        public string DataPeriod { get; set; }
        public int? FK_StockInventoryStatusId { get; set; }
        public Guid? RefId { get; set; }
        public DateTime? CreateDate { get; set; }
        public decimal? InitAmount { get; set; }
        public decimal? InAmount { get; set; }
        public decimal? OutAmount { get; set; }
        public string SourcePeriod { get; set; }
        public byte[] RowVersion { get; set; }
        public Guid? FK_SupplierId { get; set; }
        public decimal? InvoiceQuantity { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string PiNumber { get; set; }

    }
    #endregion
}
