/*
 * A serializable detail record with Guid keys, a long reference, a lot number, quantities, prices
 * and a line number. It computes nothing.
 */
using System;
namespace ElleDor
{
    [Serializable()]
    public class IVTPReceiptDetail
    {
        public Guid DetailId { get; set; }
        
        public Guid FK_ReceiptId { get; set; }
        
        public long FK_GLProductionOrder { get; set; }
        
        public Guid FK_InventoryItem { get; set; }
        
        public string LotNo { get; set; }
        
        /// <summary>
        /// The four quantity fields are nullable int, so they hold whole numbers only and null
        /// stays distinct from 0. Price and TotalPrice, by contrast, are nullable decimal.
        /// </summary>
        public Nullable<int> PlannedTargetQty { get; set; }
        
        public Nullable<int> PlannedDetailQty { get; set; }
        
        public Nullable<int> ActualTargetQty { get; set; }
        
        public Nullable<int> ActualDetailQty { get; set; }
        
        public decimal? Price { get; set; }
        
        public decimal? TotalPrice { get; set; }
        
        public Guid? FK_TransactionInDetailId { get; set; }
        
        public string Note { get; set; }

        public Nullable<int> LineNumber { get; set; }
    }
}
