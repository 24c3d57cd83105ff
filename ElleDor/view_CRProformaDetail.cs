/*
 * One proforma line as a serializable record. Quantity, UnitPriceFOB and TotalAmount are all
 * nullable and stored separately, so nothing here computes TotalAmount from the other two or keeps
 * the three consistent.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRProformaDetail
    {
        public System.Guid ProformaDetailId { get; set; }
        public string NameOfGoods { get; set; }
        public string Specification { get; set; }
        public Nullable<int> Quantity { get; set; }
        public Nullable<decimal> UnitPriceFOB { get; set; }
        public Nullable<decimal> TotalAmount { get; set; }
        public string Remark { get; set; }
        public Nullable<System.Guid> FK_CRProformaId { get; set; }

        public string ProformaTypeName { get; set; }
    }
}
