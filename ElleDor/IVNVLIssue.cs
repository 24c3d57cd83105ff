/*
 * A serializable header holder of auto-properties: number, date, DataPeriod and Shift strings,
 * stock Guids, status, posting and audit fields, and a nullable TotalAmount. No property enforces
 * anything, so callers write the posting data and totals.
 */
using System;

namespace ElleDor
{
    #region [Bang IVNVLIssue]
    [Serializable]
    public class IVNVLIssue
    {
        public Guid IssueId { get; set; }
        public string IssueNo { get; set; }
        public DateTime IssueDate { get; set; }
        public string DataPeriod { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// FK_StockOut is required and FK_StockIn is optional; an FK_StockOut that was never set is
        /// Guid.Empty.
        /// </summary>
        public Guid FK_StockOut { get; set; }
        public Guid? FK_StockIn { get; set; }
        public string Note { get; set; }
        public int Status { get; set; }
        public string PostedBy { get; set; }
        public DateTime? PostedDate { get; set; }
        public Guid? FK_TransactionOutId { get; set; }
        public decimal? TotalAmount { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public bool? IsCompensation { get; set; }
    }
    #endregion
}
