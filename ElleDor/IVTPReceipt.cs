/*
 * A serializable header record of plain auto-properties. It holds a Guid key, number, date, period
 * and shift text, a required Guid reference, a status, and posting and audit fields, with no
 * logic.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class IVTPReceipt
    {
        public Guid ReceiptId { get; set; }
        public string ReceiptNo { get; set; }
        public DateTime ReceiptDate { get; set; }
        public string DataPeriod { get; set; }
        public string Shift { get; set; }
        public Guid FK_StockIn { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Status is a plain int with no enum or range check, so any integer can be stored; it
        /// defaults to 0.
        /// </summary>
        public int Status { get; set; }
        public string PostedBy { get; set; }
        public DateTime? PostedDate { get; set; }
        public Guid? FK_TransactionInId { get; set; }
        public decimal? TotalAmount { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        public bool Inactive { get; set; }
    }
}
