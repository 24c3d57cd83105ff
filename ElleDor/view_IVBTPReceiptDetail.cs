/*
 * Serializable record of auto-properties with no logic; planned and actual values come as separate
 * nullable pairs, so either can be missing.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVBTPReceiptDetail
    {
        public System.Guid DetailId { get; set; }
        public System.Guid FK_ReceiptId { get; set; }
        /// <summary>
        /// Non-nullable long, unlike the nullable FK_GLProductionOrder in view_IVDGIssueDetail, so
        /// an unset instance reads 0.
        /// </summary>
        public long FK_GLProductionOrder { get; set; }
        public System.Guid FK_BanThanhPham { get; set; }
        public string LotNo { get; set; }
        public Nullable<decimal> PlannedNetWeight { get; set; }
        /// <summary>
        /// Quantities are whole ints, while weights are decimals.
        /// </summary>
        public Nullable<int> PlannedQty { get; set; }
        public Nullable<decimal> ActualNetWeight { get; set; }
        public Nullable<int> ActualQty { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<System.Guid> FK_TransactionInDetailId { get; set; }
        public string Note { get; set; }
        public Nullable<int> LineNumber { get; set; }
        public string ProductName { get; set; }
    }
}
