/*
 * Carries a summary of issue lines for one issue and one item: total quantity and price, average
 * price, the count and list of production orders, joined lot numbers and notes, and the smallest
 * line number.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVNVLIssueDetailSummary
    {
        public System.Guid FK_IssueId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// Every figure is nullable and stored as given; AvgPrice is not recomputed here from
        /// TotalPrice and TotalQuantity.
        /// </summary>
        public Nullable<decimal> TotalQuantity { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> AvgPrice { get; set; }
        public Nullable<int> POCount { get; set; }
        public string POList { get; set; }
        public string LotNoList { get; set; }
        public string NoteList { get; set; }
        public Nullable<int> MinLineNumber { get; set; }
    }
}
