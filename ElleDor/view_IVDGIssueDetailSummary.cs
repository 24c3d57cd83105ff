/*
 * Serializable record of auto-properties with no logic. The totals, average, count and joined
 * lists are stored values, so nothing here recomputes AvgPrice from TotalPrice and TotalQuantity,
 * or POCount from POList.
 */
using ElleDor;
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVDGIssueDetailSummary
    {
        public System.Guid FK_IssueId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        public string InventoryItemCode { get; set; }
        public string InventoryItemName { get; set; }
        public string UnitName { get; set; }
        public Nullable<decimal> TotalQuantity { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> AvgPrice { get; set; }
        public Nullable<int> POCount { get; set; }
        public string POList { get; set; }
        public string LotNoList { get; set; }
        public string NoteList { get; set; }
        /// <summary>
        /// Nullable, so it can be absent.
        /// </summary>
        public Nullable<int> MinLineNumber { get; set; }
    }
}
