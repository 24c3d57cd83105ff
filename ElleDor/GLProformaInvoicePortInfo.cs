/*
 * Serializable row that splits a nullable decimal Quantity of one proforma invoice item to a port
 * string. It is keyed by required Guids for both the invoice and the item.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProformaInvoicePortInfo
    {
        public Guid Id                { get; set; }
        public Guid FK_ProformaInvoice { get; set; }
        public Guid FK_ProformaInvoiceItem{ get; set; }
        public decimal? Quantity      { get; set; }
        public string FK_ToPort       { get; set; }
        public string Note            { get; set; }
    }
}
