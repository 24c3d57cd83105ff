/*
 * A serializable count-document header with a Guid key, ShortCode, stock Guid, date, DataPeriod,
 * and type and status ints. It also holds an item count, nullable book, actual and difference
 * totals, the counted, approved and adjusted users with their dates, audit fields and a RowVersion
 * byte array.
 */
using System;

namespace ElleDor
{
    #region [Bang IVStockTake]
    [Serializable]
    public class IVStockTake
    {
        public Guid StockTakeId { get; set; }
        public string ShortCode { get; set; }
        public Guid FK_StockId { get; set; }
        public DateTime StockTakeDate { get; set; }
        public string DataPeriod { get; set; }
        public int StockTakeType { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// TotalItem is a required int, while the quantity and amount totals are nullable; nothing
        /// here computes them from detail rows.
        /// </summary>
        public int TotalItem { get; set; }
        public decimal? TotalBookQty { get; set; }
        public decimal? TotalActualQty { get; set; }
        public decimal? TotalDiffQty { get; set; }
        public decimal? TotalDiffAmount { get; set; }
        public string CountedBy { get; set; }
        public string Note { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string AdjustedBy { get; set; }
        public DateTime? AdjustedDate { get; set; }
        public byte[] RowVersion { get; set; }
    }
    #endregion
}
