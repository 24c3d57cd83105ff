/*
 * Holds one proforma line: goods name, specification, optional quantity, FOB unit price, total and
 * remark, with an optional FK_CRProformaId Guid.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRProformaDetail
    {
        public Guid ProformaDetailId { get; set; }
        public string NameOfGoods { get; set; }
        public string Specification { get; set; }
        public Nullable<int> Quantity { get; set; }
        public Nullable<decimal> UnitPriceFOB { get; set; }
        /// <summary>
        /// TotalAmount is stored, not computed. Setting Quantity 10 and UnitPriceFOB 2.5 leaves it
        /// unchanged until code assigns 25 itself.
        /// </summary>
        public Nullable<decimal> TotalAmount { get; set; }
        public string Remark { get; set; }
        public Nullable<Guid> FK_CRProformaId { get; set; }
    }
}
