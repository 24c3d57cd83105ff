/*
 * Carries one issue header: issue number and date, data period and shift, the stock issued from
 * and an optional stock received into. It also holds posting details, a total and display names
 * from the joined fields. It has no behavior.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVNVLIssue
    {
        public System.Guid IssueId { get; set; }
        public string IssueNo { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string DataPeriod { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// FK_StockOut is required while FK_StockIn is nullable, so an issue always has a source
        /// stock but may have no destination.
        /// </summary>
        public System.Guid FK_StockOut { get; set; }
        public Nullable<System.Guid> FK_StockIn { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Status is an int whose values are not defined here. PostedBy and PostedDate are filled
        /// independently of it.
        /// </summary>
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

        // Joined
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public string PBFullName { get; set; }

        /// <summary>
        /// A single string rather than a collection; this class does not fix how the entries inside
        /// it are separated.
        /// </summary>
        public string SoPiList { get; set; }

        /// <summary>
        /// Nullable, so besides true and false a row can leave this unset.
        /// </summary>
        public Nullable<bool> IsCompensation { get; set; }
    }
}
