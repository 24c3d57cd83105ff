/*
 * A serializable count line tied to an FK_StockTakeId. It holds item and optional unit Guids, lot
 * data, a required BookQuantity and UnitCost, nullable actual and difference figures, CountedBy,
 * Note and LineNumber.
 */
using System;

namespace ElleDor
{
    #region [Bang IVStockTakeDetail]
    [Serializable]
    public class IVStockTakeDetail
    {
        public Guid StockTakeDetailId { get; set; }
        public Guid FK_StockTakeId { get; set; }
        public Guid FK_InventoryItemId { get; set; }
        public Guid? FK_UnitId { get; set; }
        public string LotNo { get; set; }
        public DateTime? LotDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public decimal BookQuantity { get; set; }
        /// <summary>
        /// ActualQuantity is nullable, so it can be unset while BookQuantity always holds a value;
        /// DiffQuantity and the amounts are stored, not derived here.
        /// </summary>
        public decimal? ActualQuantity { get; set; }
        public decimal? DiffQuantity { get; set; }
        public decimal UnitCost { get; set; }
        public decimal? BookAmount { get; set; }
        public decimal? ActualAmount { get; set; }
        public decimal? DiffAmount { get; set; }
        public string CountedBy { get; set; }
        public string Note { get; set; }
        public int? LineNumber { get; set; }
    }
    #endregion
}
