/*
 * A serializable line holder made only of auto-properties. It carries optional transaction and
 * item Guids, a required Quantity, Price and TotalPrice, lot and expiry, and VAT figures. It also
 * holds a line number, order references of mixed Guid and long types, an int AllocationType, an
 * OrderIds string, ActualDate and PiNumber.
 */
using System;

namespace ElleDor
{
    #region [Bang IVStockTransactionInDetail]
    [Serializable]
    public class IVStockTransactionInDetail
    {
        public Guid DetailId { get; set; }
        public Guid? FK_TransactionId { get; set; }
        /// <summary>
        /// FK_MaterialID
        /// </summary>
        public Guid? FK_InventoryItem { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal TotalPrice { get; set; }
        public string Note { get; set; }
        public string LotNo { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public Guid? TransactionRefId { get; set; }
        public decimal? VAT { get; set; }
        public decimal? TotalPriceNotVAT { get; set; }
        public int? LineNumber { get; set; }
        public decimal? VATAmount { get; set; }
        /// <summary>
        /// FK_GLOrder and FK_UseDGForDH are Guids while FK_GLProductionOrder and FK_UseDGForSP are
        /// Int64, so the two pairs refer to keys of different types.
        /// </summary>
        public Guid? FK_GLOrder { get; set; }
        public Int64? FK_GLProductionOrder { get; set; }
        public int AllocationType { get; set; }
        public string OrderIds { get; set; }
        public DateTime? ActualDate { get; set; }
        public string PiNumber { get; set; }
        public Guid? FK_UseDGForDH { get; set; }
        public Int64? FK_UseDGForSP { get; set; }
    }
    #endregion
}
