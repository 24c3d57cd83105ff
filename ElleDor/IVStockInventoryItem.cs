/*
 * A serializable row keyed by a Guid. It carries optional stock and item Guids, a DataPeriod, and
 * quantity and amount figures in Init, In and Out form, plus status, RefId, SourcePeriod,
 * RowVersion and InvoiceQuantity.
 */
using System;

namespace ElleDor
{
    #region [Bang IVStockInventoryItem]
    [Serializable]
    public class IVStockInventoryItem
    {
        public Guid StockInventoryId { get; set; }
        public Guid? FK_StockId { get; set; }
        public Guid? FK_InventoryItemId { get; set; }
        /// <summary>
        /// The quantities are non-nullable decimals while the matching amounts are nullable;
        /// InitQUantity keeps that spelling, so refer to it exactly.
        /// </summary>
        public decimal InitQUantity { get; set; }
        public decimal InQuantity { get; set; }
        public decimal OutQuantity { get; set; }
        public string DataPeriod { get; set; }
        public int? FK_StockInventoryStatusId { get; set; }
        public Guid? RefId { get; set; }
        public decimal? InitAmount { get; set; }
        public decimal? InAmount { get; set; }
        public decimal? OutAmount { get; set; }
        public string SourcePeriod { get; set; }
        public byte[] RowVersion { get; set; }
        public decimal? InvoiceQuantity { get; set; }
    }
    #endregion
}
