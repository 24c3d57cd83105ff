/*
 * Defines the row shape for an order's extra charges, plus dictionary helpers that read loosely
 * typed column values and treat a missing key and DBNull alike.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using ElleDor.Models;
using System.ComponentModel;
using Dapper;
using MongoDB.Driver;

namespace TalneTor.Logic
{
    /// <summary>
    /// DTO cho Chi phí phát sinh
    /// </summary>
    public class GLOrderExtraChargeDto
    {
        public Guid Id { get; set; }
        public Guid FK_GLOrder { get; set; }
        public int Stt { get; set; }
        public string ChargeType { get; set; }
        public string Description { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
        public decimal? DepositPercent { get; set; }
        public decimal? DepositAmount { get; set; }
    }

    internal static class DictExtensions
    {
        /// <summary>
        /// Returns null for a missing key instead of throwing, which the other helpers build on.
        /// </summary>
        public static object Get(this IDictionary<string, object> d, string key)
        {
            return d.TryGetValue(key, out object value) ? value : null;
        }

        public static string GetStr(this IDictionary<string, object> d, string key)
        {
            object value = d.Get(key);
            // A missing key and DBNull both become an empty string, so callers cannot tell them
            // from a stored empty value.
            return (value == null || value == DBNull.Value) ? string.Empty : value.ToString();
        }

        public static int? GetInt(this IDictionary<string, object> d, string key)
        {
            object value = d.Get(key);
            if (value == null || value == DBNull.Value)
                return null;
            // Convert.ToInt32 rounds fractional numbers to the nearest even integer (2.5 gives 2)
            // and throws on text that is not a number.
            return Convert.ToInt32(value);
        }

        public static decimal GetDec(this IDictionary<string, object> d, string key)
        {
            object value = d.Get(key);
            // A missing key or DBNull gives 0m, the same as a stored zero.
            if (value == null || value == DBNull.Value)
                return 0m;
            return Convert.ToDecimal(value);
        }
    }
}
