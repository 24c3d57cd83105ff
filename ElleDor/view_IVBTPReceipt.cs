/*
 * Serializable record of auto-properties with no behaviour, holding a number, date, status,
 * posting stamps, total and joined display strings as assigned.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVBTPReceipt
    {
        public System.Guid ReceiptId { get; set; }
        public string ReceiptNo { get; set; }
        public System.DateTime ReceiptDate { get; set; }
        public string DataPeriod { get; set; }
        public string Shift { get; set; }
        public System.Guid FK_StockIn { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Plain int with no range check. PostedBy and PostedDate are set independently of it, so
        /// the class does not tie a status value to their presence.
        /// </summary>
        public int Status { get; set; }
        public string PostedBy { get; set; }
        public Nullable<System.DateTime> PostedDate { get; set; }
        public Nullable<System.Guid> FK_TransactionInId { get; set; }
        /// <summary>
        /// Nullable and stored; nothing here sums it from any detail lines.
        /// </summary>
        public Nullable<decimal> TotalAmount { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public string ShortCode { get; set; }
        public string PBFullName { get; set; }
        public string SoPiList { get; set; }
    }
}
