/*
 * Serializable exchange rate entry: a Guid key, a currency code, an optional rate date, and
 * optional buy, sell and transfer rates as decimals. It also holds a source string and optional
 * create audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SYExchangeRate
    {
        public System.Guid ExchangeRateId { get; set; }
        public string CurrencyCode { get; set; }
        public Nullable<System.DateTime> RateDate { get; set; }
        /// <summary>
        /// Each rate is nullable on its own, so one may be present while the others are null.
        /// </summary>
        public Nullable<decimal> BuyRate { get; set; }
        public Nullable<decimal> SellRate { get; set; }
        public Nullable<decimal> TransferRate { get; set; }
        public string Source { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
    }
}
