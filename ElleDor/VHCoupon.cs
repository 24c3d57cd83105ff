/*
 * Serializable vehicle coupon header that ties a vehicle string key to a coupon date, an odometer
 * reading, an optional total, optional invoice data and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHCoupon
    {
        [Key]
        public Guid Id { get; set; }
        public string FK_Vihcle { get; set; }
        public DateTime CouponDate { get; set; }
        /// <summary>
        /// ODO is a non-nullable int, so a reading that was never set is stored as 0.
        /// </summary>
        public int ODO { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// TotalCash is a nullable decimal, and nothing here sums it from the detail rows.
        /// </summary>
        public decimal? TotalCash { get; set; }
        public string
         InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
    }
}
