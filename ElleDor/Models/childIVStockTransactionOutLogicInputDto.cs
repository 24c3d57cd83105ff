/*
 * Defines the input shape for one line of an outgoing stock transaction, linked to its header by
 * FK_TransactionOutId. It carries item, quantity, prices with and without VAT, NT price fields,
 * lot and expiry data, and optional links to a return item and orders.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVStockTransactionOut
    public class childIVStockTransactionOutLogicInputDto
    {
        public Guid DetailId { get; set; }
        public Guid FK_TransactionOutId { get; set; }
        public Guid FK_InventoryItem { get; set; }
        [Required(ErrorMessage="Quantity Not Empty")]
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal VAT { get; set; }
        public decimal TotalPrice { get; set; }
        public string Note { get; set; }
        public string LotNo { get; set; }
        public DateTime ExpiryDate { get; set; }
        public Guid TransactionRefId { get; set; }
        public string ItemName { get; set; }
        public decimal PriceNT { get; set; }
        public decimal TotalPriceNT { get; set; }
        public decimal VATAmount { get; set; }
        public decimal TotalPriceNotVAT { get; set; }
        /// <summary>
        /// All three links are nullable and may be null; the last one uses a long key, not a Guid.
        /// </summary>
        public Guid? FK_ReturnItem { get; set; }
        public Guid? FK_GLOrderId { get; set; }
        public long? FK_OrderId { get; set; }
    }
    #endregion
}
