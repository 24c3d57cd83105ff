/*
 * Carries a coupon header for an FK_Vihcle, with its date, ODO reading, note, invoice number and
 * date and an optional TotalCash, plus its detail lines.
 */
using System;
using System.Collections.Generic;

namespace ElleDor.Models
{
    /// <summary>
    /// VHCouponLogicInputDto
    /// Coupon header with its detail lines.
    /// </summary>
    public class VHCouponLogicInputDto
    {
        public string FK_Vihcle { get; set; }
        public DateTime CouponDate { get; set; }
        public int ODO { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public decimal? TotalCash { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// lsVHCouponDetail starts as an empty list, so a header without lines holds an empty list
        /// rather than null, unless a caller sets null; TotalCash is not summed from it here.
        /// </summary>
        public List<childVHCouponLogicInputDto> lsVHCouponDetail { get; set; } = new List<childVHCouponLogicInputDto>();

    }
}
