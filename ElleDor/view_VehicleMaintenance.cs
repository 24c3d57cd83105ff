/*
 * Holds two serializable flat records for a vehicle service coupon and its detail lines, linked by
 * the detail's FK_Coupon matching the coupon's Guid Id. Both records carry FK_Vihcle, CouponDate
 * and ODO, and nothing here keeps those copies equal.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_VHCoupon
    {
        public System.Guid Id { get; set; }
        public string FK_Vihcle { get; set; }
        public System.DateTime CouponDate { get; set; }
        /// <summary>
        /// ODO is a plain int with no range check, so negative or decreasing readings can be
        /// stored.
        /// </summary>
        public int ODO { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// TotalCash is a nullable stored value, and nothing here sums it from detail Total values.
        /// </summary>
        public Nullable<decimal> TotalCash { get; set; }
        public string InvoiceNumber { get; set; }
        public Nullable<System.DateTime> InvoiceDate { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string BienSo { get; set; }
        public string TenXe { get; set; } 
    }
    
    [Serializable]
    public class view_VHCouponDetail
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_Coupon { get; set; }
        public int FK_Service { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Total is stored, not computed: Quantity 2 and Price 150 have a product of 300, but Total
        /// may hold any value or null, since nothing here multiplies them.
        /// </summary>
        public Nullable<decimal> Total { get; set; }
        public string Note { get; set; }
        public string ServiceName { get; set; }
        public string FK_Vihcle { get; set; }
        public System.DateTime CouponDate { get; set; }
        public int ODO { get; set; }
    }
}
