/*
 * Serializable record of auto-properties with no behaviour that parallels view_IVBTPReceipt. It
 * uses Issue-named id, number and date members, a required FK_StockOut, an optional FK_StockIn,
 * and FK_TransactionOutId in place of FK_TransactionInId, and it has no ShortCode.
 */
using System;
using ElleDor;


namespace ElleDor
{
    [Serializable]
    public class view_IVDGIssue
    {
        public System.Guid IssueId { get; set; }
        public string IssueNo { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string DataPeriod { get; set; }
        public string Shift { get; set; }
        public System.Guid FK_StockOut { get; set; }
        /// <summary>
        /// Nullable, whereas FK_StockOut is required. Only one StockCode and StockName pair exists,
        /// and nothing here says which stock it describes.
        /// </summary>
        public Nullable<System.Guid> FK_StockIn { get; set; }
        public string Note { get; set; }
        public int Status { get; set; }
        public string PostedBy { get; set; }
        public Nullable<System.DateTime> PostedDate { get; set; }
        public Nullable<System.Guid> FK_TransactionOutId { get; set; }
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
        public string PBFullName { get; set; }
        public string SoPiList { get; set; }
    }
}
