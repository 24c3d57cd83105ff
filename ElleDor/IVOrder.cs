/*
 * A serializable order-header holder made only of auto-properties: code, order-type and status
 * ints, a required supplier Guid, invoice number and date, note, audit fields and converted
 * totals. Nothing here ties the totals to detail rows or to ExchangeRate.
 */
using System;

namespace ElleDor
{
    #region [Bang IVOrder]
    [Serializable]
    public class IVOrder
    {
        public Guid OrderId { get; set; }
        public string OrderCode { get; set; }
        public int FK_IVOrderTypeId { get; set; }
        public Guid FK_SupplierId { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal? TotalItem { get; set; }
        public string Note { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// This status id is nullable, unlike FK_IVOrderTypeId, so an order may carry no status.
        /// </summary>
        public int? FK_IVOrderStatusId { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? TotalPriceNT { get; set; }
        public decimal? TotalPrice { get; set; }
        public decimal? ExchangeRate { get; set; }
        public string InvoiceNCC { get; set; }

    }
    #endregion

}
