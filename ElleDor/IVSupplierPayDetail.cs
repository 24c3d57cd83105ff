/*
 * A serializable detail line keyed by a Guid. It holds two non-nullable Guid references, nullable
 * amounts in plain and NT pairs, a currency code and an exchange rate. Nothing here converts one
 * member of a pair into the other.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class IVSupplierPayDetail
    {
        public Guid DetailId { get; set; }
        public Guid FK_SupplierPayId { get; set; }
        public Guid FK_SupplierDebitId { get; set; }
        public Nullable<decimal> NeedToPay { get; set; }
        public Nullable<decimal> NeedToPayNT { get; set; }
        public Nullable<decimal> Pay { get; set; }
        public Nullable<decimal> PayNT { get; set; }
        public string CurrencyCode { get; set; }
        public Nullable<decimal> ExchangeRate { get; set; }
        public string Note { get; set; }
    }
}
