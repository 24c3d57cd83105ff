/*
 * Holds one detail line of VHCouponLogicInputDto.lsVHCouponDetail: its FK_Coupon, int FK_Service,
 * Quantity, Price, optional Total and a note.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// childVHCouponLogicInputDto
    /// </summary>
    public class childVHCouponLogicInputDto
    {
        public Guid FK_Coupon { get; set; }
        public int FK_Service { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Total is nullable, and this class does not compute it from Quantity and Price.
        /// </summary>
        public decimal? Total { get; set; }
        public string Note { get; set; }

    }
}
