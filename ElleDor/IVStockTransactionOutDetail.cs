/*
 * A serializable data class of public auto-properties with no logic or validation, so each value
 * is stored exactly as assigned. All amounts are decimal, keeping them exact in base-ten
 * arithmetic, while identifiers mix Guid and long types.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class IVStockTransactionOutDetail
    {
        public Guid DetailId { get; set; }
        public Guid? FK_TransactionOutId { get; set; }
        public Guid? FK_InventoryItem { get; set; }
        /// <summary>
        /// Quantity, Price and TotalPrice are non-nullable and start at 0. None is computed from
        /// the others, so a caller that changes one must update the rest itself.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal TotalPrice { get; set; }
        public string Note { get; set; }
        public string LotNo { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public Guid? TransactionRefId { get; set; }
        public Nullable<int> LineNumber { get; set; }
        public decimal? VAT { get; set; }
        public decimal? VATAmount { get; set; }
        public decimal? TotalPriceNotVAT { get; set; }
        public decimal? PriceNT { get; set; }
        public decimal? TotalPriceNT { get; set; }
        public Nullable<decimal> NetWeight { get; set; }
        public Nullable<decimal> GrossWeight { get; set; }

        public Guid? FK_TransactionInDetailId { get; set; }
        public Guid? FK_ReturnItem { get; set; }
        public Nullable<decimal> RecoveryRate { get; set; }
        public string PiNumber { get; set; }
        public Guid? FK_GLOrderId { get; set; }
        public long? FK_OrderId { get; set; }
      
    }
}
