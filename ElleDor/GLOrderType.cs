/*
 * Serializable lookup row for an order type, with properties only.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Order type lookup.
    /// </summary>
    [Serializable]
    public class GLOrderType
    {
        public System.Guid Id { get; set; }
        public string OrderTypeCode { get; set; }
        public string OrderTypeName { get; set; }
        public bool IsFund { get; set; }
        /// <summary>
        /// LastUpdate is nullable while CreateDate is not, so a row never edited can have no update
        /// date.
        /// </summary>
        public Nullable<System.DateTime> LastUpdate { get; set; }
        public string UserUpdate { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
    }
}
