/*
 * Pairs a customer Guid with a product category number. InvateDate and InvateBy are always present
 * by type, while SaleDate and SaleBy are optional.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRProductCategoryCustomer
    {
        public Guid FK_CustomerId { get; set; }
        public int FK_ProductCategoryId { get; set; }
        public DateTime InvateDate { get; set; }
        public string InvateBy { get; set; }
        public Nullable<DateTime> SaleDate { get; set; }
        public string SaleBy { get; set; }
    }
}
