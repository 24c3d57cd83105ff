/*
 * Serializable proforma invoice line, ordered by Stt within FK_PI, with non-nullable Quantity,
 * UnitPrice and TotalPrice stored as given.
 */
using System;
namespace ElleDor
{
    [Serializable]
    public partial class GLProformaInvoiceItem
    {
        public Guid Id { get; set; }
        public Guid FK_PI { get; set; }
        public int Stt { get; set; }
        public string ProductName { get; set; }
        public string Brand { get; set; }
        public string HSCode { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Setting Quantity to 10 and UnitPrice to 2.5 leaves TotalPrice unchanged until it is
        /// assigned, for example to 25.
        /// </summary>
        public decimal TotalPrice { get; set; }
        public string Remark { get; set; }
        public Guid? FK_PackingMasterId { get; set; }
        public int? FK_Packing { get; set; }
    }
}
