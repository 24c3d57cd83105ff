/*
 * Serializable coupon line that points at a coupon by Guid and at a service by int, with a decimal
 * quantity and price.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHCouponDetail
    {
        [Key]
        public Guid Id { get; set; }
        public Guid FK_Coupon { get; set; }
        public int FK_Service { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Total is stored separately and may be null; for example, quantity 2 at price 150 does
        /// not set it to 300 here.
        /// </summary>
        public decimal? Total { get; set; }
        public string Note { get; set; }
    }
}
